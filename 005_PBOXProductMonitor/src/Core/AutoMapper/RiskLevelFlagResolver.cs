/*
 * Maps a product record's raw trigger flag to a RiskLevelFlags value. It works either as an
 * AutoMapper member resolver or directly through GetRiskLevelFlag, which other resolvers call once
 * per unpacked row.
 */
using AutoMapper;
using PBOX.ProductMonitor.Models;

namespace PBOX.ProductMonitor.Core.AutoMapper
{
    /// <summary>
    /// 预警线疑似标识转换器
    /// </summary>
    public class RiskLevelFlagResolver : IValueResolver<MC2ProductInfo, ProductInfo, RiskLevelFlags>
    {
        /// <summary>
        /// 重写源信息到目标信息的转换方法
        /// </summary>
        /// <param name="source">合同信息</param>
        /// <returns>预警线疑似标识</returns>
        public RiskLevelFlags Resolve(MC2ProductInfo source, ProductInfo destination, RiskLevelFlags destMember, ResolutionContext context)
        {
            return GetRiskLevelFlag(source.TriggerFlag);
        }

        /// <summary>
        /// 获取预警线疑似标识
        /// </summary>
        /// <param name="flag">原始标识：a代表预警线要疑以下；b代表止损线要疑及以下</param>
        /// <returns>风控预警标识</returns>
        public RiskLevelFlags GetRiskLevelFlag(string flag)
        {
            // Matching is exact and case-sensitive: "a" gives Warning and "b" gives Stop.
            switch (flag)
            {
                case "a":
                    {
                        return RiskLevelFlags.Warning;
                    }
                case "b":
                    {
                        return RiskLevelFlags.Stop;
                    }
                // Any other value, including null, an empty string or "A", falls back to Normal.
                default:
                    {
                        return RiskLevelFlags.Normal;
                    }
            }
        }
    }
}
