/*
 * AutoMapper value resolvers turn product fields into display text, and turn an SDK record's
 * one-character source flag into BusinSourceType. The product-type and business-source resolvers
 * hard-code their labels. ProductManagerResolver instead looks up the manager code in the
 * framework's system dictionary.
 */
using AutoMapper;
using PBOX.FOFMgr.Models.FOFProduct;
using PBOX.FOFMgr.Sdk.Model;
using PBOX.FOFMgr.Core.Models;
using PBOX.FOFMgr.Core.Type;

namespace PBOX.FOFMgr.Core.AutoMapper
{
    /// <summary>
    /// 产品信息转换器
    /// </summary>
    public static partial class AutoMapping
    { 
    }
    /// <summary>
    /// 产品类型
    /// </summary>
    public class FOFTypeExcelResolver : ValueResolver<ProductInfoBase, string>
    {
        protected override string ResolveCore(ProductInfoBase source)
        {
            // MasterAccount shares the value of FOF, so it also gets the parent-fund label. Any
            // unlisted value gets the sub-fund label.
            switch (source.FOFType)
            {
                case FOFTypes.FOF:
                    return "母基金";
                case FOFTypes.Fund:
                default:
                    return "子基金";
            }
        }
    }
    /// <summary>
    /// 业务来源列名解析-字典用
    /// </summary>
    public class BusinSourceDictResolver : ValueResolver<ProductInfoBase, string>
    {
        protected override string ResolveCore(ProductInfoBase source)
        {
            try
            {
                // Parent funds get an empty business-source column, whatever BusinSource holds.
                if (source.FOFType == FOFTypes.FOF) return "";
                switch (source.BusinSource)
                {
                    case BusinSourceType.Internal: return "内部系统";
                    case BusinSourceType.External:
                    default: return "外部业务系统";
                }
            }
            catch
            {
                return source.BusinSource.ToString();
            }
        }
    }
    /// <summary>
    /// 业务来源解析
    /// </summary>
    public class BusinSourceResolver : ValueResolver<F363503_Info, BusinSourceType>
    {
        protected override BusinSourceType ResolveCore(F363503_Info source)
        {
            // Only '0' means Internal. '1' and any other character, such as a blank, give
            // External.
            switch (source.AasbusinSource)
            {
                case '0': return BusinSourceType.Internal;
                case '1':
                default: return BusinSourceType.External;
            }
        }
    }
    /// <summary>
    /// 产品经理解析器-字典转换
    /// </summary>
    public class ProductManagerResolver : ValueResolver<ProductInfoBase, string>
    {
        protected override string ResolveCore(ProductInfoBase source)
        {
            try
            {
                // Looks up the manager code as an entry of dictionary "100". Any exception falls
                // back to the raw code.
                var item = HSUF.Framework.HsufContext.UfcDic.GetSysDictionaryByDictEntry("100", source.ProductManager.ToString());
                #region 字典转化
                // With no dictionary entry the raw code is shown, even if ProductManagerInfo holds
                // text.
                if (item == null) return source.ProductManager.ToString();
                // Free text in ProductManagerInfo wins over the dictionary prompt once an entry
                // exists.
                if (!string.IsNullOrEmpty(source.ProductManagerInfo)) return source.ProductManagerInfo;   //产品经理为其它时，取自已输入的值
                return item.DictPrompt;
                #endregion
            }
            catch
            {
                return source.ProductManager.ToString();
            }
        }
    }
}
