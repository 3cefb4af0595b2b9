/*
 * Registers four maps on AutoMapper's process-wide static Mapper, one CreateMap chain each: a
 * self-copy of F112028_Info, a name-only map from F405025_InfoModel to QTFenZuOutput, a map from
 * StockCodeModel to F864001_Info, and a map that turns a CB09IN_Info quote into an F130901_Info
 * order. Each listed rule copies a member straight across, converts a date member through
 * IntParse.ToDate, keeps the first character of a string, or marks a destination member as
 * ignored. Members that no rule names are left to AutoMapper's name matching. These registrations
 * are separate from the CodeModelConfig instance in this class, so maps added here are not visible
 * through that configuration.
 */
using AutoMapper;
using PBOX.SysCodeInfoQuery.Models;
using PBOX.SysCodeInfoQuery.Sdk.Model;
using HSUCF.WPF.Core.Logger;
using PBOX.SysCodeInfoQuery.Sdk.Model.rt;
using PBOX.SysCodeInfoQuery.Common.Utils;

namespace PBOX.SysCodeInfoQuery.Common
{
    /// <summary>
    /// AutoMapping 帮助类
    /// </summary>
    public static partial class AutoMapping
    {
        /// <summary>
        /// Registers every mapping on AutoMapper's static Mapper, so it must run once at startup
        /// before any Mapper.Map call. The maps are global for the whole process. Each chained
        /// ForMember only configures the map created by the CreateMap call it hangs off.
        /// </summary>
        public static void Initialize()
        {
            // Maps F112028_Info onto its own type so a record can be copied field by field.
            // Members not listed here are still filled by AutoMapper's same-name convention. The
            // MapFrom entries spell out that convention, apart from the date conversion below.
            AutoMapper.Mapper.CreateMap<F112028_Info, F112028_Info>()
                .ForMember(o => o.HoldAmount, o =>
                {
                    // Same-name copy, listed explicitly along with the neighbouring members.
                    // Removing one of these entries still leaves the member copied by convention.
                    o.MapFrom(s => s.HoldAmount);
                })
                .ForMember(o => o.EligRiskLevel, o =>
                {
                    // Each ForMember names the destination member in its first lambda and the
                    // source in the MapFrom lambda. Both point at the same property here because
                    // source and destination share one type.
                    o.MapFrom(s => s.EligRiskLevel);
                }).ForMember(o => o.BuyClient, o =>
                {
                    // BuyClient and SellClient, then BuyHolder and SellHolder, are configured as
                    // buy/sell pairs, with no conversion between the sides.
                    o.MapFrom(s => s.BuyClient);
                })
                .ForMember(o => o.SellClient, o =>
                {
                    o.MapFrom(s => s.SellClient);
                })
                .ForMember(o => o.BuyHolder, o =>
                {
                    o.MapFrom(s => s.BuyHolder);
                })
                .ForMember(o => o.SellHolder, o =>
                {
                    o.MapFrom(s => s.SellHolder);
                })
                 .ForMember(o => o.LowAmount, o =>
                 {
                     // LowAmount pairs with HighAmount further down. The map copies both ends
                     // without checking that the low value does not exceed the high one.
                     o.MapFrom(s => s.LowAmount);
                 })

                .ForMember(o => o.TransPrice, o =>
                {
                    // TransPrice is copied unchanged, with no rounding or adjustment of any kind.
                    o.MapFrom(s => s.TransPrice);

                })
                .ForMember(o => o.HighAmount, o =>
                {
                    o.MapFrom(s => s.HighAmount);
                })
                .ForMember(o => o.LowBalance, o =>
                {
                    // LowBalance and HighBalance, like the amount pair above, are copied
                    // independently, so a copy keeps whatever range the source record had.
                    o.MapFrom(s => s.LowBalance);
                })
                .ForMember(o => o.HighBalance, o =>
                {
                    o.MapFrom(s => s.HighBalance);
                })
                .ForMember(o => o.CancelLowBalance, o =>
                {
                    // CancelLowBalance and CancelHighBalance follow the same low/high pattern as
                    // the other balance members and are copied without checks.
                    o.MapFrom(s => s.CancelLowBalance);
                })
                .ForMember(o => o.CancelHighBalance, o =>
                {
                    // CancelHighBalance, Trustee, Overdraw, AssetFlag, FundRealback,
                    // StockRealBack, ReportUnit and StoreUnit are also mapped explicitly in
                    // CodeModelConfig's StockCodeModel to F360464_Info map. That map lives in its
                    // own MapperConfiguration, not on the static Mapper.
                    o.MapFrom(s => s.CancelHighBalance);
                })
                .ForMember(o => o.DelistFlag, o =>
                {
                    // DelistFlag is copied as is, while the DelistDate next to it is converted, so
                    // only the date of that pair goes through a conversion.
                    o.MapFrom(s => s.DelistFlag);
                })
                .ForMember(o => o.DelistDate, o =>
                {
                    // Unlike the other members, DelistDate goes through IntParse.ToDate instead of
                    // being copied as is. A copy of a record therefore carries the converted
                    // value. Mapping the result again runs the conversion a second time.
                    o.MapFrom(s => IntParse.ToDate(s.DelistDate));
                })
                .ForMember(o => o.Trustee, o =>
                {
                    // Trustee and Overdraw pass through without any check or conversion.
                    o.MapFrom(s => s.Trustee);
                })
                .ForMember(o => o.Overdraw, o =>
                {
                    o.MapFrom(s => s.Overdraw);
                })
                .ForMember(o => o.AssetFlag, o =>
                {
                    o.MapFrom(s => s.AssetFlag);
                })
                .ForMember(o => o.FundRealback, o =>
                {
                    o.MapFrom(s => s.FundRealback);
                })
                .ForMember(o => o.StockRealBack, o =>
                {
                    o.MapFrom(s => s.StockRealBack);
                })
                .ForMember(o => o.ReportUnit, o =>
                {
                    // ReportUnit and StoreUnit are copied while ReportSecKind and StoreSecKind
                    // below are ignored. A copy into a new instance therefore gets the units but
                    // default values for those two members.
                    o.MapFrom(s => s.ReportUnit);
                })
                .ForMember(o => o.StoreUnit, o =>
                {
                    o.MapFrom(s => s.StoreUnit);
                })
                .ForMember(o => o.RegisterDate, o =>
                {
                    // Ignored members are never written by this map. Mapping onto an existing
                    // instance keeps that instance's own values. Mapping into a new instance
                    // leaves the type's defaults.
                    o.Ignore();
                })
                .ForMember(o => o.ReportSecKind, o =>
                {
                    // Because both sides are F112028_Info, every member would match by name.
                    // Ignore is the only thing that keeps ReportSecKind and the members after it
                    // out of the copy.
                    o.Ignore();
                })
                .ForMember(o => o.StoreSecKind, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.QuantityUnit, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.BuyPriceFlag, o =>
                {
                    // BuyPriceFlag and SellPriceFlag are ignored together, the same as the BuyUnit
                    // and SellUnit pair below.
                    o.Ignore();
                })
                .ForMember(o => o.SellPriceFlag, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.Increment, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.BuyUnit, o =>
                {
                    // BuyUnit and SellUnit are ignored, so mapping a record into a new
                    // F112028_Info leaves both at the type's defaults. A caller that needs them
                    // must set them separately or map onto an instance that already holds them.
                    o.Ignore();
                })
                .ForMember(o => o.SellUnit, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.LowPrice, o =>
                {
                    // LowPrice and HighPrice are ignored as a pair, unlike the amount and balance
                    // ranges above, which are copied.
                    o.Ignore();
                })
                .ForMember(o => o.HighPrice, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.EntrustWay, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.RecessMarket, o =>
                {
                    // RecessMarket and ClientKind are ignored, like every member from RegisterDate
                    // down to NoFundSwap.
                    o.Ignore();
                })
                .ForMember(o => o.ClientKind, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.AccNoQtyOpen, o =>
                {
                    // AccNoQtyOpen, AccNoQtySwap, NoFundOpen and NoFundSwap close the ignore list.
                    // Any F112028_Info member not listed anywhere in this chain is copied by name,
                    // not ignored.
                    o.Ignore();
                })
                .ForMember(o => o.AccNoQtySwap, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.NoFundOpen, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.NoFundSwap, o =>
                {
                    // This last Ignore finishes the self-copy map. Every rule above it applies
                    // only to the F112028_Info to F112028_Info pair.
                    o.Ignore();
                });

            // No members are configured, so every property is filled purely by matching names
            // between F405025_InfoModel and QTFenZuOutput. Renaming a property on either side
            // silently stops it being copied.
            AutoMapper.Mapper.CreateMap<F405025_InfoModel, QTFenZuOutput>();

            // Only StockCode and Market are spelled out. Any other F864001_Info member that shares
            // a name with a StockCodeModel member is still filled by convention.
            AutoMapper.Mapper.CreateMap<StockCodeModel, F864001_Info>()
                .ForMember(o => o.StockCode, o =>
                {
                    // The explicit entry ties StockCode to StockCodeModel.StockCode. If either
                    // side renames the property, this line fails to compile instead of the member
                    // silently going unmapped.
                    o.MapFrom(s => s.StockCode);
                })
                 .ForMember(o => o.Market, o =>
                 {
                     // Market is copied unchanged, so the value passes through in whatever form
                     // StockCodeModel holds it.
                     o.MapFrom(s => s.Market);
                 });
            //行情转为委托
            AutoMapper.Mapper.CreateMap<CB09IN_Info, F130901_Info>()
                .ForMember(o => o.Amount, o =>
                {
                    // Amount and the numbered members Amount1 to Amount3 each need their own
                    // entry. None of them is converted.
                    o.MapFrom(s => s.Amount);
                })
                .ForMember(o => o.Amount1, o =>
                {
                    o.MapFrom(s => s.Amount1);
                })
                .ForMember(o => o.Amount2, o =>
                {
                    o.MapFrom(s => s.Amount2);
                })
                .ForMember(o => o.Amount3, o =>
                {
                    o.MapFrom(s => s.Amount3);
                })
                .ForMember(o => o.Bonus, o =>
                {
                    // Bonus and Bonus1 are copied as is, while BonusDate between them goes through
                    // IntParse.ToDate. In each value/date group of this map, only the date member
                    // is converted.
                    o.MapFrom(s => s.Bonus);
                })
                .ForMember(o => o.BonusDate, o =>
                {
                    // BonusDate, like the other dates in this map, is converted with
                    // IntParse.ToDate. A change to that helper changes every converted date field
                    // here.
                    o.MapFrom(s => IntParse.ToDate(s.BonusDate));
                })
                .ForMember(o => o.Bonus1, o =>
                {
                    o.MapFrom(s => s.Bonus1);
                })
                .ForMember(o => o.Capital, o =>
                {
                    // Capital, Capital1 and Capital2 are plain copies with no date member to
                    // convert.
                    o.MapFrom(s => s.Capital);
                })
                .ForMember(o => o.Capital1, o =>
                {
                    o.MapFrom(s => s.Capital1);
                })
                .ForMember(o => o.Capital2, o =>
                {
                    o.MapFrom(s => s.Capital2);
                })
                .ForMember(o => o.CashSurpley, o =>
                {
                    // CashSurpley and CashSurpley1 are copied unchanged, and the CashSurpleyDate
                    // entry between them is the converted one.
                    o.MapFrom(s => s.CashSurpley);
                })
                .ForMember(o => o.CashSurpleyDate, o =>
                {
                    // If IntParse.ToDate throws for a source value, the whole Mapper.Map call for
                    // the quote fails, not just this member.
                    o.MapFrom(s => IntParse.ToDate(s.CashSurpleyDate));
                })
                .ForMember(o => o.CashSurpley1, o =>
                {
                    o.MapFrom(s => s.CashSurpley1);
                }).ForMember(o => o.Coupon, o =>
                {
                    // Coupon, CouponDate and Coupon1 follow the same value, date, value layout as
                    // the Bonus and CashSurpley groups.
                    o.MapFrom(s => s.Coupon);
                }).ForMember(o => o.CouponDate, o =>
                {
                    // CouponDate is the only converted member of the coupon group.
                    o.MapFrom(s => IntParse.ToDate(s.CouponDate));
                }).ForMember(o => o.Coupon1, o =>
                {
                    o.MapFrom(s => s.Coupon1);
                })
                 .ForMember(o => o.ExerPrice, o =>
                 {
                     // ExerPrice is copied directly, while ExerPriceDate after it is converted.
                     o.MapFrom(s => s.ExerPrice);
                 })

                .ForMember(o => o.ExerPriceDate, o =>
                {
                    o.MapFrom(s => IntParse.ToDate(s.ExerPriceDate));
                })
                .ForMember(o => o.Expire, o =>
                {
                    // Expire is a date too and goes through IntParse.ToDate like the *Date
                    // members, even though its name does not end in Date.
                    o.MapFrom(s => IntParse.ToDate(s.Expire));

                })
                .ForMember(o => o.ExpireFlag, o =>
                {
                    // ExpireFlag and ExpirePrice are copied unchanged. Only Expire itself goes
                    // through the date helper.
                    o.MapFrom(s => s.ExpireFlag);
                })
                .ForMember(o => o.ExpirePrice, o =>
                {
                    o.MapFrom(s => s.ExpirePrice);
                })
                .ForMember(o => o.ExRightExrate1, o =>
                {
                    // ExRightExrate1, ExRightHead, ExRightKind and ExRightTail are copied member
                    // by member, and none of them is converted.
                    o.MapFrom(s => s.ExRightExrate1);
                })
                .ForMember(o => o.ExRightHead, o =>
                {
                    o.MapFrom(s => s.ExRightHead);
                })
                .ForMember(o => o.ExRightKind, o =>
                {
                    o.MapFrom(s => s.ExRightKind);
                })
                .ForMember(o => o.ExRightTail, o =>
                {
                    o.MapFrom(s => s.ExRightTail);
                })
                .ForMember(o => o.FullBillProp, o =>
                {
                    o.MapFrom(s => s.FullBillProp);
                })
                .ForMember(o => o.Interest, o =>
                {
                    // Interest, InterestDate and Interest1 repeat the value, date, value pattern,
                    // with InterestDate converted.
                    o.MapFrom(s => s.Interest);
                })
                .ForMember(o => o.InterestDate, o =>
                {
                    o.MapFrom(s => IntParse.ToDate(s.InterestDate));
                })
                .ForMember(o => o.Interest1, o =>
                {
                    o.MapFrom(s => s.Interest1);
                })
                .ForMember(o => o.QuantityUnit, o =>
                {
                    // QuantityUnit is copied in this map, though the F112028_Info self-copy
                    // ignores its own QuantityUnit.
                    o.MapFrom(s => s.QuantityUnit);
                })
                .ForMember(o => o.ReqBond, o =>
                {
                    // ReqBond is copied even though the other bond members, such as BondCode and
                    // BondName, are ignored below.
                    o.MapFrom(s => s.ReqBond);
                })
                .ForMember(o => o.StartDate, o =>
                {
                    // StartDate is converted with the same helper as the other dates in this map.
                    o.MapFrom(s => IntParse.ToDate(s.StartDate));
                })
                .ForMember(o => o.StockCode, o =>
                {
                    // StockCode is copied unchanged from the quote and is the only code field that
                    // reaches the order. InstrCode, BondCode, IndexCode and TradeCode are all
                    // ignored below.
                    o.MapFrom(s => s.StockCode);
                })
                .ForMember(o => o.StockStatus, o =>
                {
                    // StockStatus is copied directly, unlike StockStatusAttr after it, which is
                    // cut to one character.
                    o.MapFrom(s => s.StockStatus);
                })
                .ForMember(o => o.StockStatusAttr, o =>
                {
                    // Only the first character of StockStatusAttr is kept. For example, "AB"
                    // becomes 'A'. A null or empty string becomes (char)0 instead of throwing on
                    // the index.
                    o.MapFrom(s => !string.IsNullOrEmpty(s.StockStatusAttr) ? s.StockStatusAttr[0] : (char)0);
                })
                .ForMember(o => o.StockType, o =>
                {
                    // StockType passes through unchanged from the quote.
                    o.MapFrom(s => s.StockType);
                })
                .ForMember(o => o.UpDown, o =>
                {
                    // UpDown and UpDownRatio are copied as they stand, and neither is recomputed
                    // here.
                    o.MapFrom(s => s.UpDown);
                })
                .ForMember(o => o.UpDownRatio, o =>
                {
                    o.MapFrom(s => s.UpDownRatio);
                })
                .ForMember(o => o.Weight, o =>
                {
                    // Weight, Weight1, WindFlag and WindFlag1 are the last members copied from the
                    // quote. Every entry after WindFlag1 is an Ignore.
                    o.MapFrom(s => s.Weight);
                })
                .ForMember(o => o.Weight1, o =>
                {
                    o.MapFrom(s => s.Weight1);
                })
                .ForMember(o => o.WindFlag, o =>
                {
                    o.MapFrom(s => s.WindFlag);
                })
                .ForMember(o => o.WindFlag1, o =>
                {
                    o.MapFrom(s => s.WindFlag1);
                })
                .ForMember(o => o.InstrCode, o =>
                {
                    // From here on, the order record's members are ignored. They are not taken
                    // from the quote, so after mapping they keep the destination's existing
                    // values, or defaults on a new object. To fill one from the quote, replace its
                    // Ignore with a MapFrom.
                    o.Ignore();
                })
                .ForMember(o => o.BondCode, o =>
                {
                    // BondCode, BondCodeRate, BondName and BondTypeFlag are all ignored, so on an
                    // existing order these values come only from the destination instance.
                    o.Ignore();
                })
                .ForMember(o => o.BondCodeRate, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.BondName, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.BondTypeFlag, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.ConvertionRate, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.ExpireRate, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.FlagCal, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.IndexCode, o =>
                {
                    // IndexCode, IndexName and IndexProportion are ignored together.
                    o.Ignore();
                })
                .ForMember(o => o.IndexName, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.IndexProportion, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.IntervalType, o =>
                {
                    // IntervalType and the three members after it are ignored, so none of them is
                    // read from the quote.
                    o.Ignore();
                })
                .ForMember(o => o.InteestParan, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.InteestRate, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.InteestRate1, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.IsCouponHurdle, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.IsInterestTax, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.IsRightFlag, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.MaturityCharge, o =>
                {
                    // MaturityCharge is ignored, as is MaturityExempt further down.
                    o.Ignore();
                })
                .ForMember(o => o.MinInCrease, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.NetPrice, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.OldStockStatus, o =>
                {
                    // OldStockStatus is ignored while StockStatus above is copied from the quote.
                    // After mapping onto an existing order, the two therefore come from different
                    // sources.
                    o.Ignore();
                })
                .ForMember(o => o.PrefStockFlag, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.PrefStockPrice, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.RuleType, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.StockName, o =>
                {
                    // StockName is not taken from the quote, so a freshly mapped order has no name
                    // unless it is set elsewhere.
                    o.Ignore();
                })
                .ForMember(o => o.StockTax, o =>
                {
                    o.Ignore();
                }).ForMember(o => o.Rate, o =>
                {
                    // Rate and RateDate are both ignored, so no date conversion runs for RateDate.
                    o.Ignore();
                })
                .ForMember(o => o.RateDate, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.PlacingNum, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.ReserDec, o =>
                {
                    // All Reser* members are ignored and keep the destination's values.
                    o.Ignore();
                })
                .ForMember(o => o.ReserNum1, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.ReserNum2, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.Reserinst, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.ReserStr, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.ReserStr1, o =>
                {
                    o.Ignore();
                }).ForMember(o => o.ReserStr2, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.BondExpAssignDistAppaRatio, o =>
                {
                    // BondExpAssignDistAppaRatio and every member listed after it are ignored, one
                    // after another, to the end of the chain.
                    o.Ignore();
                })
                 .ForMember(o => o.YieldType, o =>
                 {
                     o.Ignore();
                 })
                .ForMember(o => o.BondInterestCeil, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.BondInterestTax, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.BondJfbc, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.CashPriceFont, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.CouponLastReceive, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.CutOffDate, o =>
                {
                    // CutOffDate is a date-named member that is ignored. Unlike BonusDate or
                    // InterestDate, it never passes through IntParse.ToDate.
                    o.Ignore();
                })
                .ForMember(o => o.DueDatePoint, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.ForwardConcessions, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.IpoFirstLimit, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.IpoNft, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.IpoWay, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.LpFestFirstRemnant, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.LpFestRemnantNum, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.LpFestReportStatus, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.MaturityExempt, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.NewToruleFlag, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.PayStyle, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.PledgeCeil, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.PledgeFloor, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.PledgeMakeCount, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.PublicFirstRemnant, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.PublicRemnantPatam, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.RepaymentPattern, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.ReportOtherStatus, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.ReturnDays, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.RuleTypeDetail, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.RuleValue, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.Seat, o =>
                {
                    // Seat is ignored, so an order mapped onto an existing instance keeps the seat
                    // already set on it.
                    o.Ignore();
                })
                .ForMember(o => o.SellBenchmarkYield, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.SellGuarMargin, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.SellPublish, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.SortKind, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.SubscriptionKind, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.SupPriceMinSpace, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.TaskInfoItem, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.TaiDate, o =>
                {
                    // TaiDate, like CutOffDate, is ignored and so is not converted.
                    o.Ignore();
                })
                .ForMember(o => o.TradeCode, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.UnderwritingFlag, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.UnderwritingRate, o =>
                {
                    o.Ignore();
                })
                .ForMember(o => o.YieldCalRange, o =>
                {
                    // This final Ignore ends the quote-to-order chain. An F130901_Info member not
                    // listed in this chain is filled by name from the quote if CB09IN_Info has a
                    // member with the same name.
                    o.Ignore();
                });
        }
    }
}
