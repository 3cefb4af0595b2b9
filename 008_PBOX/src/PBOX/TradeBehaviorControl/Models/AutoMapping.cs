using AutoMapper;
using HSUF.Framework.Models;

namespace PBOX.TradeBehaviorControl.Models
{
    public static class AutoMapping
    {
        /// <summary>
        /// 本模块自己的映射（AutoMapper 8：各模块各持一份配置，互不覆盖）
        /// </summary>
        public static IMapper Mapper { get; private set; }

        public static void CreateMapping()
        {
            #region DictionaryItem
            // Parent is derived from the code by the resolver; Id is ignored because the parent
            // category sets it when the list is assigned, and so is ParentObj.
            var config = new MapperConfiguration(cfg => cfg.CreateMap<NameValue, AssetCategoryItem.SubCategoryItem>()
                .ForMember(s => s.Parent, o => o.MapFrom<AssetSubCategoryResolver>())
                .ForMember(s => s.Id, o => o.Ignore())
                .ForMember(s => s.ParentObj, o => o.Ignore())
                      );
            Mapper = config.CreateMapper();
            #endregion
            // Throws on startup if any destination member is left unmapped.
            config.AssertConfigurationIsValid();
        }
    }
}
