using AutoMapper;
using HSUF.Framework.Models;

namespace PBOX.TradeBehaviorControl.Models
{
    public static class AutoMapping
    {
        public static void CreateMapping()
        {
            #region DictionaryItem
            // Parent is derived from the code by the resolver; Id is ignored because the parent
            // category sets it when the list is assigned.
            Mapper.CreateMap<NameValue, AssetCategoryItem.SubCategoryItem>()
                .ForMember(s => s.Parent, o => o.ResolveUsing<AssetSubCategoryResolver>())
                .ForMember(s => s.Id, o => o.Ignore())
                      ;
            #endregion
            // Throws on startup if any destination member is left unmapped.
            Mapper.AssertConfigurationIsValid();
        }
    }
}
