/*
 * Registers a two-way AutoMapper map between StockCodeModel and QueryStockMarketModel on the
 * configuration expression passed to ObjectMapStockCode. Most members are copied one to one, with
 * a few renamed along the way, such as StockBackN to Stock_back_no and AmountPerHand to
 * Amount_per_hand. The issue and delist dates are the only members converted, through
 * DateTimeParse.ToIntFromDate, which the name suggests turns them into integer dates. The method
 * only adds the map to cfg, so it must run while that configuration is still being built.
 */
using AutoMapper;
using PBOX.SysCodeInfoQuery.Common.Utils;
using PBOX.SysCodeInfoQuery.Models;

namespace PBOX.SysCodeInfoQuery.Common
{
    /// <summary>
    /// AutoMapping自动映射
    /// </summary>
    public static partial class AutoMapping
    {

        /// <summary>
        /// 股票代码详细信息表映射
        /// </summary>
        static void ObjectMapStockCode(IProfileExpression cfg)
        {
            // Many ForMember calls here pair members whose names already match, so they do what
            // AutoMapper's name convention would do anyway; destination members not listed still
            // fall back to that convention. ReverseMap also registers the QueryStockMarketModel to
            // StockCodeModel direction, where AutoMapper can invert only the plain member paths.
            // The two ToIntFromDate expressions are method calls, so the reverse direction gets no
            // conversion back from them.
            cfg.CreateMap<StockCodeModel, QueryStockMarketModel>()
                .ForMember(D => D.Stock_back_no, O => O.MapFrom(S => S.StockBackN))
                .ForMember(D => D.Fund_back_no, O => O.MapFrom(S => S.FundBackN))
                .ForMember(D => D.Amount_per_hand, O => O.MapFrom(S => S.AmountPerHand))
                .ForMember(D => D.BasepriceType, O => O.MapFrom(S => S.BasepriceType))
                .ForMember(D => D.TnType, O => O.MapFrom(S => S.TnType))
                .ForMember(D => D.LimitpriceType, O => O.MapFrom(S => S.LimitpriceType))
                .ForMember(D => D.Limit_valueUp, O => O.MapFrom(S => S.LimitValueUp))
                .ForMember(D => D.Limit_valueLow, O => O.MapFrom(S => S.LimitValueLow))
                .ForMember(D => D.DefaultPrice, O => O.MapFrom(S => S.DefaultPrice))
                .ForMember(D => D.BasePrice, O => O.MapFrom(S => S.BasePrice))
                .ForMember(D => D.IssueDate, O => O.MapFrom(S => DateTimeParse.ToIntFromDate(S.IssueDate)))
                .ForMember(D => D.DelistDate, O => O.MapFrom(S => DateTimeParse.ToIntFromDate(S.DelistDate)))
                .ForMember(D => D.BondTerm, O => O.MapFrom(S => S.BondTerm))
                .ForMember(D => D.PriceGrade, O => O.MapFrom(S => S.PriceGrade))
                .ForMember(D => D.LastPrice, O => O.MapFrom(S => S.LastPrice))
                .ForMember(D => D.ClosepPrice, O => O.MapFrom(S => S.ClosepPrice))
                .ForMember(D => D.HoldAmount, O => O.MapFrom(S => S.HoldAmount))
                .ForMember(D => D.EligRiskLevel, O => O.MapFrom(S => S.EligRiskLevel))
                .ForMember(D => D.BuyClient, O => O.MapFrom(S => S.BuyClient))
                .ForMember(D => D.SellClient, O => O.MapFrom(S => S.SellClient))
                .ForMember(D => D.BuyHolder, O => O.MapFrom(S => S.BuyHolder))
                .ForMember(D => D.SellHolder, O => O.MapFrom(S => S.SellHolder))
                .ForMember(D => D.LowAmount, O => O.MapFrom(S => S.LowAmount))
                .ForMember(D => D.HighAmount, O => O.MapFrom(S => S.HighAmount))
                .ForMember(D => D.LowBalance, O => O.MapFrom(S => S.LowBalance))
                .ForMember(D => D.HighBalance, O => O.MapFrom(S => S.HighBalance))
                .ForMember(D => D.CancelLowBalance, O => O.MapFrom(S => S.CancelLowBalance))
                .ForMember(D => D.CancelHighBalance, O => O.MapFrom(S => S.CancelHighBalance))
                .ForMember(D => D.DelistFlag, O => O.MapFrom(S => S.DelistFlag))
                .ForMember(D => D.Trustee, O => O.MapFrom(S => S.Trustee))
                .ForMember(D => D.Overdraw, O => O.MapFrom(S => S.Overdraw))
                .ForMember(D => D.AssetFlag, O => O.MapFrom(S => S.AssetFlag))
                .ForMember(D => D.FundRealback, O => O.MapFrom(S => S.FundRealback))
                .ForMember(D => D.StockRealBack, O => O.MapFrom(S => S.StockRealBack))
                .ForMember(D => D.ReportUnit, O => O.MapFrom(S => S.ReportUnit))
                .ForMember(D => D.StoreUnit, O => O.MapFrom(S => S.StoreUnit))
                .ForMember(D => D.TransPrice, O => O.MapFrom(S => S.TransPrice))
                .ReverseMap();
        }

    }


}
