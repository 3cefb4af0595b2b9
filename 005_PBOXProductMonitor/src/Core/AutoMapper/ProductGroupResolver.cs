/*
 * Expands one contract-level record into a collection of per-product rows for AutoMapper. The
 * packed ProductClob is unpacked only when the record's union type is '1'. Each unpacked row
 * becomes a ProductInfo that is tagged as a single product and linked back to the record through
 * its ProdAccount, stored as the group number. Any other union type yields an empty collection.
 */
using System.Collections.ObjectModel;
using AutoMapper;
using HSUCF.Communication;
using PBOX.ProductMonitor.Models;

namespace PBOX.ProductMonitor.Core.AutoMapper
{
    /// <summary>
    /// MC2产品组资源转换器类
    /// </summary>
    public class ProductGroupResolver : IValueResolver<MC2ProductInfo, ProductInfo, ObservableCollection<ProductInfo>>
    {
        /// <summary>
        /// 重写源信息到目标信息的转换方法
        /// </summary>
        /// <param name="source">合同信息</param>
        /// <returns>产品信息集合</returns>
        public ObservableCollection<ProductInfo> Resolve(MC2ProductInfo source, ProductInfo destination, ObservableCollection<ProductInfo> destMember, ResolutionContext context)
        {
            var proList = new ObservableCollection<ProductInfo>();

            // One resolver instance serves every row. Only its GetRiskLevelFlag mapping is used
            // here, not its AutoMapper entry point.
            var resolver = new RiskLevelFlagResolver();

            // 单产品
            if (source.UnionType == '1')
            {
                // The using block disposes the unpacker after the last row, and also when a field
                // read throws.
                using (var upacker = new T2UnPacker(source.ProductClob))
                {
                    while (!upacker.IsEOF)
                    {
                        // Each row's trigger_flag goes through the same "a"/"b" mapping as the
                        // standalone resolver, so an unknown flag becomes Normal.
                        var proInfo = new ProductInfo
                        {
                            BranchNo = upacker.GetInt("branch_no"),                           // 营业部代码
                            Exposure = upacker.GetDouble("market_value"),                     // 市值
                            FundAsset = upacker.GetDouble("fund_asset"),                      // 资产
                            AssetNetValue = upacker.GetDouble("asset_net_value", 0),          // 资产净值
                            ProdAccount = upacker.GetStr("prod_account"),                     // 计划编号
                            ProductName = upacker.GetStr("product_name"),                     // 计划名称
                            TotalAsset = upacker.GetDouble("total_asset"),                    // 总资产
                            BranchType = upacker.GetChar("branch_type"),                      // 上报营业部标识
                            UnitNetValue = upacker.GetDouble("unit_net_value", 0),            // 单位净值
                            RiskLevelFlag = resolver.GetRiskLevelFlag(upacker.GetStr("trigger_flag")),// 预警线疑似标识
                            UnionType = UnionType.Product,
                            GroupNo = source.ProdAccount
                        };

                        proList.Add(proInfo);
                        // Advancing here is what lets IsEOF become true and end the loop. Without
                        // this call the same row would be read forever.
                        upacker.Next();
                    }
                }
            }

            return proList;
        }
    }
}
