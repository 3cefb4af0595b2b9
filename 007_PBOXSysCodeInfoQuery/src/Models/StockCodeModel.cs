/*
 * Holds one security's code-table record as a bindable model in which every property setter stores
 * its value and then raises a change notification. Each coded field is kept as a list of
 * dictionary items plus the item or items selected from it. Typed properties such as
 * Exchange_type, ReportDirection or BuyClient convert between the stored code and that selection,
 * so the lists must be filled, as the constructor does, before any code is read or written through
 * them. Single-choice codes map to one NameValue whose Value equals the code. Multi-choice codes
 * map to a collection and a string of Values, joined with commas or, for the holder fields, with
 * no separator. The seven flag options work differently: InitFlagTypes turns the Trustee to
 * StoreUnit fields into a selection, and SpiltFlagTypes writes a selection back into those fields.
 */
using HSUF.Framework;
using HSUF.Framework.Models;
using HSUF.Wpf.Core.Sdk;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml.Serialization;

namespace PBOX.SysCodeInfoQuery.Models
{
    /// <summary>
    /// Derives from ObservableObject and passes RaisePropertyChanged a lambda naming the property.
    /// Every setter assigns the backing field before notifying, so a listener that reads the
    /// property in its handler sees the new value.
    /// </summary>
    public class StockCodeModel : ObservableObject
    {
        /// <summary>
        /// 证券交易所
        /// 1=上海证券交易所
        /// 2=深圳证券交易所
        /// J=沪B
        /// K=深B
        /// </summary>
        public ObservableCollection<NameValue> ExchangeTypeList
        {
            get => exchangeTypeList;
            set
            {
                // Replacing the list does not touch ExchangeTypeSelected, so the selection can
                // point at an item outside the new list until it is set again.
                exchangeTypeList = value;
                this.RaisePropertyChanged(() => ExchangeTypeList);
            }
        }

        /// <summary>
        /// The chosen exchange item; Exchange_type reads its code from here and writes a code by
        /// choosing an item here.
        /// </summary>
        public NameValue ExchangeTypeSelected
        {
            get => exchangeTypeSelected;
            set
            {
                exchangeTypeSelected = value;
                this.RaisePropertyChanged(() => ExchangeTypeSelected);
            }
        }

        /// <summary>
        /// Has no backing field of its own: the code is always derived from ExchangeTypeSelected,
        /// so the text and the selection cannot disagree.
        /// </summary>
        public string Exchange_type
        {
            // There is no null check here, unlike in SubStockType, so reading while nothing is
            // selected throws NullReferenceException.
            get => ExchangeTypeSelected.Value;
            set
            {
                // A non-blank code selects the first item whose Value matches exactly, so "2"
                // picks the item with Value "2". A code missing from the list, such as "J" after
                // the constructor's filter, yields null and clears the selection.
                if (!string.IsNullOrWhiteSpace(value))
                {
                    ExchangeTypeSelected = ExchangeTypeList?.FirstOrDefault(p => p.Value == value);
                }
                else
                {
                    // A blank or null code falls back to the first entry. This branch has no ?.
                    // operator, so ExchangeTypeList must already be assigned.
                    ExchangeTypeSelected = ExchangeTypeList.FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// Stored as given; nothing here checks its format or ties it to the exchange code.
        /// </summary>
        public string StockCode
        {
            get => stock_code;
            set
            {
                stock_code = value;
                this.RaisePropertyChanged(() => StockCode);
            }
        }

        public string StockName
        {
            get => stock_name;
            set
            {
                stock_name = value;
                this.RaisePropertyChanged(() => StockName);
            }
        }

        /// <summary>
        /// i.e.
        /// 000006.SZ  510050.SH
        /// FPQQQQ    000001
        /// FPQQQQ    000016
        /// FPQQQQ    000012
        /// FPQQQQ    000068
        /// </summary>
        public string InternalCode
        {
            // Plain text with no validation and no link to StockCode in this class.
            get => internal_code;
            set
            {
                internal_code = value;
                this.RaisePropertyChanged(() => InternalCode);
            }
        }

        /// <summary>
        /// 证券类型
        /// 1股票
        /// 2基金
        /// 3权证
        /// 4债券
        /// </summary>
        public ObservableCollection<NameValue> StockTypeList
        {
            get => stockTypeList;
            set
            {
                // As with the exchange list, replacing the list leaves StockTypeSelected as it
                // was.
                stockTypeList = value;
                this.RaisePropertyChanged(() => StockTypeList);
            }
        }

        public NameValue StockTypeSelected
        {
            get => stockTypeSelected;
            set
            {
                stockTypeSelected = value;
                this.RaisePropertyChanged(() => StockTypeSelected);
            }
        }

        /// <summary>
        /// Uses the same conversion as Exchange_type. Reading requires a selection, an unknown code
        /// clears it, and a blank code picks the first StockTypeList entry.
        /// </summary>
        public string StockType
        {
            get => StockTypeSelected.Value;
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    StockTypeSelected = StockTypeList?.FirstOrDefault(p => p.Value == value);
                }
                else
                {
                    StockTypeSelected = StockTypeList.FirstOrDefault();
                }
            }
        }

        public ObservableCollection<NameValue> SubStockTypeList
        {
            get => subStockTypeList;
            set
            {
                subStockTypeList = value;
                this.RaisePropertyChanged(() => SubStockTypeList);
            }
        }

        public NameValue SubStockTypeSelected
        {
            get => subStockTypeSelected;
            set
            {
                subStockTypeSelected = value;
                this.RaisePropertyChanged(() => SubStockTypeSelected);
            }
        }

        /// <summary>
        /// Uses the same pattern as StockType, but the getter below tolerates an empty selection.
        /// </summary>
        public string SubStockType
        {
            // The ?. operator makes this return null instead of throwing when SubStockTypeSelected
            // is empty. That is the state after construction, because the constructor sets no
            // sub-type selection.
            get => SubStockTypeSelected?.Value;
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    SubStockTypeSelected = SubStockTypeList?.FirstOrDefault(p => p.Value == value);
                }
                else
                {
                    // A blank code selects the first entry, which is the "默认" item with Value "!"
                    // that the constructor inserts, unless the list has since been replaced.
                    SubStockTypeSelected = SubStockTypeList.FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// 报盘方向
        /// 0 不允许报盘
        /// 1 只允许买
        /// 2 只允许买
        /// </summary>
        public ObservableCollection<NameValue> ReportDirectionList
        {
            get => reportDirectionList;
            set
            {
                reportDirectionList = value;
                this.RaisePropertyChanged(() => ReportDirectionList);
            }
        }

        public NameValue ReportDirectionSelected
        {
            get => reportDirectionSelected;
            set
            {
                reportDirectionSelected = value;
                this.RaisePropertyChanged(() => ReportDirectionSelected);
            }
        }

        /// <summary>
        /// This is a single-character code. The getter parses the selected Value with char.Parse,
        /// which throws when the Value is null or not exactly one character, so reading needs a
        /// selection with a one-character Value.
        /// </summary>
        public char ReportDirection
        {
            get => char.Parse(ReportDirectionSelected?.Value);
            set
            {
                // value.ToString() is always one character, so this test fails only for whitespace
                // characters such as ' '. The character '\0' is not whitespace, so it is looked up
                // like any other code.
                if (!string.IsNullOrWhiteSpace(value.ToString()))
                {
                    // The one-character string is compared with each Value, so '1' matches Value
                    // "1". A code that is not present yields null.
                    ReportDirectionSelected = ReportDirectionList?.FirstOrDefault(p => p.Value == value.ToString());
                }
                else
                {
                    // A whitespace character selects the first entry, and ReportDirectionList must
                    // be non-null on this path.
                    ReportDirectionSelected = ReportDirectionList.FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// 证券资金账户方向
        /// 1 就是发送一次借券申请，成功后 一条记录通过 pgid查询到对应的一条记录
        /// 2 就是对应一只股票
        /// </summary>
        public ObservableCollection<NameValue> FundDirectionList
        {
            get => fundDirectionList;
            set
            {
                fundDirectionList = value;
                this.RaisePropertyChanged(() => FundDirectionList);
            }
        }

        public NameValue FundDirectionSelected
        {
            get => fundDirectionSelected;
            set
            {
                fundDirectionSelected = value;
                this.RaisePropertyChanged(() => FundDirectionSelected);
            }
        }

        public char FundDirection
        {
            // Has the same precondition as ReportDirection: reading throws unless an item with a
            // one-character Value is selected.
            get => char.Parse(FundDirectionSelected?.Value);
            set
            {
                if (!string.IsNullOrWhiteSpace(value.ToString()))
                {
                    FundDirectionSelected = FundDirectionList?.FirstOrDefault(p => p.Value == value.ToString());
                }
                else
                {
                    // The blank branch differs from ReportDirection: the predicate p => false
                    // matches no item, so a whitespace character clears the selection to null.
                    // Reading FundDirection then throws until a code is set again.
                    FundDirectionSelected = FundDirectionList?.FirstOrDefault(p => false);
                }
            }
        }

        /// <summary>
        /// 证券仓位控制
        /// 1 就是发送一次借券申请，成功后 一条记录通过 pgid查询到对应的一条记录
        /// 2 就是对应一只股票
        /// </summary>
        public ObservableCollection<NameValue> StockDirectionList
        {
            get => stockDirectionList;
            set
            {
                stockDirectionList = value;
                this.RaisePropertyChanged(() => StockDirectionList);
            }
        }

        public NameValue StockDirectionSelected
        {
            get => stockDirectionSelected;
            set
            {
                stockDirectionSelected = value;
                this.RaisePropertyChanged(() => StockDirectionSelected);
            }
        }

        /// <summary>
        /// Converts the code the same way as FundDirection, against StockDirectionList; an unknown
        /// or whitespace code leaves no selection.
        /// </summary>
        public char StockDirection
        {
            get => char.Parse(StockDirectionSelected?.Value);
            set
            {
                if (!string.IsNullOrWhiteSpace(value.ToString()))
                {
                    StockDirectionSelected = StockDirectionList?.FirstOrDefault(p => p.Value == value.ToString());
                }
                else
                {
                    // The predicate never matches, so this always assigns null, or leaves null if
                    // the list itself is null.
                    StockDirectionSelected = StockDirectionList?.FirstOrDefault(p => false);
                }
            }
        }

        /// <summary>
        /// 合同类型(同上)
        /// 0 合同配对未到期
        /// 1 合同配对归还
        /// </summary>
        public ObservableCollection<NameValue> MatchTypeList
        {
            get => matchTypeList;
            set
            {
                matchTypeList = value;
                this.RaisePropertyChanged(() => MatchTypeList);
            }
        }

        public NameValue MatchTypeSelected
        {
            get => matchTypeSelected;
            set
            {
                matchTypeSelected = value;
                this.RaisePropertyChanged(() => MatchTypeSelected);
            }
        }

        /// <summary>
        /// The constructor gives MatchTypeList one item with Value "0", so only '0' selects
        /// anything and every other code clears the selection.
        /// </summary>
        public char MatchType
        {
            get => char.Parse(MatchTypeSelected?.Value);
            set
            {
                if (!string.IsNullOrWhiteSpace(value.ToString()))
                {
                    MatchTypeSelected = MatchTypeList?.FirstOrDefault(p => p.Value == value.ToString());
                }
                else
                {
                    MatchTypeSelected = MatchTypeList?.FirstOrDefault(p => false);
                }
            }
        }
        /// <summary>
        /// 证券状态
        /// 0 正常
        /// 1 暂停所有交易(ReportDirection=0)
        /// 2 只允许卖(ReportDirection=F)
        /// 3 暂停买(ReportDirection=0)
        /// 4 只允许撤单(ReportDirection=0)
        /// 9 全天停牌
        /// </summary>
        public ObservableCollection<NameValue> StkcodeStatusList
        {
            get => stkcodeStatusList;
            set
            {
                stkcodeStatusList = value;
                this.RaisePropertyChanged(() => StkcodeStatusList);
            }
        }

        public NameValue StkcodeStatusSelected
        {
            get => stkcodeStatusSelected;
            set
            {
                stkcodeStatusSelected = value;
                this.RaisePropertyChanged(() => StkcodeStatusSelected);
            }
        }

        /// <summary>
        /// Uses the single-character conversion shared with FundDirection; a code absent from
        /// StkcodeStatusList leaves no selection, and the getter then throws.
        /// </summary>
        public char StkcodeStatus
        {
            get => char.Parse(StkcodeStatusSelected?.Value);
            set
            {
                if (!string.IsNullOrWhiteSpace(value.ToString()))
                {
                    StkcodeStatusSelected = StkcodeStatusList?.FirstOrDefault(p => p.Value == value.ToString());
                }
                else
                {
                    StkcodeStatusSelected = StkcodeStatusList?.FirstOrDefault(p => false);
                }
            }
        }
        /// <summary>
        /// 资金冻结方式
        /// 0 不允许卖出 默认
        /// 1 用证券冻结
        /// 2 用货币冻结
        /// 3 信用指标冻结
        /// 4 即使融券标志为否，只要仍有融券合约(RelCode!=9999)，也要算融券标志为是
        /// 9 持券不足且有融券合约时，仍报盘
        /// </summary>
        public ObservableCollection<NameValue> FundFrozenList
        {
            get => fundFrozenList;
            set
            {
                fundFrozenList = value;
                this.RaisePropertyChanged(() => FundFrozenList);
            }
        }

        public NameValue FundFrozenSelected
        {
            get => fundFrozenSelected;
            set
            {
                fundFrozenSelected = value;
                this.RaisePropertyChanged(() => FundFrozenSelected);
            }
        }

        /// <summary>
        /// Follows the same lookup as the other char codes, against FundFrozenList.
        /// </summary>
        public char FundFrozen
        {
            get => char.Parse(FundFrozenSelected?.Value);
            set
            {
                if (!string.IsNullOrWhiteSpace(value.ToString()))
                {
                    // The match is exact and case-sensitive, so 'a' does not select an item whose
                    // Value is "A".
                    FundFrozenSelected = FundFrozenList?.FirstOrDefault(p => p.Value == value.ToString());
                }
                else
                {
                    FundFrozenSelected = FundFrozenList?.FirstOrDefault(p => false);
                }
            }
        }

        /// <summary>
        /// 申报价格类型
        /// 0: 不处理
        /// 1: 买方最优
        /// 2: 对手方最优
        /// 3: 本方最优
        /// 4. 设定价格
        /// 5：卖方最优
        /// 8: 连续成交
        ///9：本方或对手方最优
        /// 调用时：0自动利用1买方最优；1自动利用2对手方最优；2自动利用3本方最优；
        ///3自动利用5卖方最优；其余取送委托传过来的价格
        /// roudian_type调用时： 0 自动利用8连续成交; 8连续成交
        /// 其余取送委托传过来的价格
        /// </summary>
        public ObservableCollection<NameValue> DefaultpriceTypeList
        {
            get => defaultpriceTypeList;
            set
            {
                defaultpriceTypeList = value;
                this.RaisePropertyChanged(() => DefaultpriceTypeList);
            }
        }

        public NameValue DefaultpriceTypeSelected
        {
            get => defaultpriceTypeSelected;
            set
            {
                defaultpriceTypeSelected = value;
                this.RaisePropertyChanged(() => DefaultpriceTypeSelected);
            }
        }

        /// <summary>
        /// Follows the same lookup as the other char codes. Reading throws while no item with a
        /// one-character Value is selected.
        /// </summary>
        public char DefaultpriceType
        {
            get => char.Parse(DefaultpriceTypeSelected?.Value);
            set
            {
                if (!string.IsNullOrWhiteSpace(value.ToString()))
                {
                    DefaultpriceTypeSelected = DefaultpriceTypeList?.FirstOrDefault(p => p.Value == value.ToString());
                }
                else
                {
                    DefaultpriceTypeSelected = DefaultpriceTypeList?.FirstOrDefault(p => false);
                }
            }
        }

        /// <summary>
        /// 涨停价格，委托时来判断重新设定价格
        /// </summary>
        public decimal UpPrice
        {
            get => up_price;
            set
            {
                // Nothing here compares UpPrice with DownPrice or LastPrice; each price is stored
                // independently.
                up_price = value;
                this.RaisePropertyChanged(() => UpPrice);
            }
        }

        /// <summary>
        /// 跌停价格，委托时来判断重新设定价格
        /// </summary>
        public decimal DownPrice
        {
            get => down_price;
            set
            {
                // Any decimal is accepted, including zero or negative values.
                down_price = value;
                this.RaisePropertyChanged(() => DownPrice);
            }
        }

        /// <summary>
        /// 简拼
        /// </summary>
        public string SpellCode
        {
            get => spell_code;
            set
            {
                // Stored as given, with no check that it corresponds to StockName.
                spell_code = value;
                this.RaisePropertyChanged(() => SpellCode);
            }
        }

        /// <summary>
        /// 对应的融资或融券合约
        /// </summary>
        public string RelativeCode
        {
            get => relative_code;
            set
            {
                // Free text; this class does not look it up in any list.
                relative_code = value;
                this.RaisePropertyChanged(() => RelativeCode);
            }
        }

        /// <summary>
        /// Z级代码
        /// </summary>
        public string FrozenCode
        {
            get => frozen_code;
            set
            {
                // Free text, stored without validation.
                frozen_code = value;
                this.RaisePropertyChanged(() => FrozenCode);
            }
        }

        /// <summary>
        /// 买入证券报盘数量单位
        /// 目前【除B股】都为100或1000，B股为1
        /// </summary>
        public int BuyUnit
        {
            get => buy_unit;
            set
            {
                // Any int is accepted, including zero or negative values; the units listed above
                // are not enforced here.
                buy_unit = value;
                this.RaisePropertyChanged(() => BuyUnit);
            }
        }

        /// <summary>卖出证券报盘数量单位
        /// 目前【除B股】都为100或1000，B股为1
        /// </summary>
        public int SellUnit
        {
            get => sell_unit;
            set
            {
                // Independent of BuyUnit; setting one does not change the other.
                sell_unit = value;
                this.RaisePropertyChanged(() => SellUnit);
            }
        }

        /// <summary>
        /// 委托最小价格变动单位
        /// 以0.000001为单位
        /// </summary>
        public int PriceStep
        {
            get => price_step;
            set
            {
                // Held as an integer count of the stated unit; nothing in this class converts it
                // to a decimal price.
                price_step = value;
                this.RaisePropertyChanged(() => PriceStep);
            }
        }

        /// <summary>
        /// 证券面值，包括 0 股票、基金、商品 1 债券、回购债
        /// 除B股债券，通常是100
        /// </summary>
        public decimal ParValue
        {
            get => par_value;
            set
            {
                // Stored as given; no default of 100 is applied here.
                par_value = value;
                this.RaisePropertyChanged(() => ParValue);
            }
        }

        /// <summary>
        /// The full set of options; StkcodeCtrlstrsSelected holds the subset that StkcodeCtrlstr
        /// encodes.
        /// </summary>
        public ObservableCollection<NameValue> StkcodeCtrlstrList
        {
            get => stkcodeCtrlstrList;
            set
            {
                stkcodeCtrlstrList = value;
                this.RaisePropertyChanged(() => StkcodeCtrlstrList);
            }
        }

        /// <summary>
        /// Only replacing this collection raises a notification. StkcodeCtrlstr itself never
        /// announces a change, so listeners see changes through StkcodeCtrlstrsSelected.
        /// </summary>
        public ObservableCollection<NameValue> StkcodeCtrlstrsSelected
        {
            get => stkcodeCtrlstrsSelected;
            set
            {
                stkcodeCtrlstrsSelected = value;
                this.RaisePropertyChanged(() => StkcodeCtrlstrsSelected);
            }
        }

        /// <summary>
        /// Encodes the multi-selection as the selected Values joined by commas, in the order of
        /// StkcodeCtrlstrsSelected.
        /// </summary>
        public string StkcodeCtrlstr
        {
            get
            {
                if (StkcodeCtrlstrsSelected != null)
                {
                    return string.Join(",", StkcodeCtrlstrsSelected?.Select(p => p.Value));
                }
                // A null selection reads as an empty string, the same as an empty one.
                return "";

            }
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    // Splitting on commas keeps every part, including empty ones from ",," or a
                    // trailing comma.
                    var filter = value.Split(',');
                    // Keeps the list items whose Value equals one of the parts, so the result
                    // follows list order and drops unknown or repeated codes. With list Values 1,
                    // 2 and 3, setting "3,1,9" selects items 1 and 3 and reads back as "1,3".
                    // Parts are not trimmed, so "1, 3" matches only item 1. A null list makes the
                    // ObservableCollection constructor throw ArgumentNullException.
                    StkcodeCtrlstrsSelected = new ObservableCollection<NameValue>(StkcodeCtrlstrList?.Where(p => filter.Any(q => q == p.Value)));
                }
                else
                {
                    // Clears the selection with a new empty collection rather than null, so the
                    // getter then returns "".
                    StkcodeCtrlstrsSelected = new ObservableCollection<NameValue>();
                }
            }
        }

        public ObservableCollection<NameValue> EnNntrusWayList
        {
            get => enNntrusWayList;
            set
            {
                enNntrusWayList = value;
                this.RaisePropertyChanged(() => EnNntrusWayList);
            }
        }

        public ObservableCollection<NameValue> EnNntrusWaysSelected
        {
            get => enNntrusWaysSelected;
            set
            {
                enNntrusWaysSelected = value;
                this.RaisePropertyChanged(() => EnNntrusWaysSelected);
            }
        }

        /// <summary>
        /// Uses the same comma-joined encoding, exact matching and list-order result as
        /// StkcodeCtrlstr, against EnNntrusWayList.
        /// </summary>
        public string EnNntrusWay
        {
            get
            {
                if (EnNntrusWaysSelected != null)
                {
                    return string.Join(",", EnNntrusWaysSelected?.Select(p => p.Value));
                }
                return "";
            }
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    var filter = value.Split(',');
                    // With list Values "0" and "1", setting "1,1,0" selects both items and reads
                    // back as "0,1".
                    EnNntrusWaysSelected = new ObservableCollection<NameValue>(EnNntrusWayList?.Where(p => filter.Any(q => q == p.Value)));
                }
                else
                {
                    EnNntrusWaysSelected = new ObservableCollection<NameValue>();
                }
            }
        }

        public ObservableCollection<NameValue> FlagTypeList
        {
            get => flagTypeList;
            set
            {
                flagTypeList = value;
                this.RaisePropertyChanged(() => FlagTypeList);
            }
        }

        /// <summary>
        /// This is the selection that SpiltFlagTypes reads and InitFlagTypes rebuilds. Editing it
        /// does not change Trustee or the other flags until SpiltFlagTypes runs.
        /// </summary>
        public ObservableCollection<NameValue> FlagTypesSelected
        {
            get => flagTypesSelected;
            set
            {
                flagTypesSelected = value;
                this.RaisePropertyChanged(() => FlagTypesSelected);
            }
        }

        /// <summary>
        /// 1 证券托管
        /// 2 新指定可卖空
        /// 3 计算市值
        /// 4 回报资金
        /// 5 回报证券
        /// 6 按手申报
        /// 7 按手存放(暂不支持,留作扩展)
        /// </summary>
        public void SpiltFlagTypes()
        {
            // Every flag is reset first, so an option that is no longer selected ends up as '0' or
            // 0 instead of keeping its previous value.
            Trustee = '0';
            Overdraw = '0';
            AssetFlag = '0';
            FundRealback = '0';
            StockRealBack = '0';
            ReportUnit = 0;
            StoreUnit = 0;
            // FlagTypesSelected must be non-null; the constructor sets it to an empty collection.
            // Each Value is parsed with Int32.Parse, which throws on non-numeric text.
            foreach (NameValue nameValue in FlagTypesSelected)
            {
                // Values 1 to 5 set the char flags to '1', and values 6 and 7 set the int units to
                // 1; any other number falls through to default and is ignored. Selecting items 1
                // and 6, for example, gives Trustee '1', ReportUnit 1 and every other flag '0' or
                // 0.
                switch (Int32.Parse(nameValue.Value))
                {
                    case 1:
                        Trustee = '1';
                        break;
                    case 2:
                        Overdraw = '1';
                        break;
                    case 3:
                        AssetFlag = '1';
                        break;
                    case 4:
                        FundRealback = '1';
                        break;
                    case 5:
                        StockRealBack = '1';
                        break;
                    case 6:
                        ReportUnit = 1;
                        break;
                    case 7:
                        StoreUnit = 1;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 1 证券托管
        /// 2 新指定可卖空
        /// 3 计算市值
        /// 4 回报资金
        /// 5 回报证券
        /// 6 按手申报
        /// 7 按手存放(暂不支持,留作扩展)
        /// </summary>
        public void InitFlagTypes()
        {
            // Rebuilds the selection from the flag fields, the reverse of SpiltFlagTypes. Only
            // exactly '1', or 1 for the two units, counts as set, so values such as 'Y' or 2 are
            // treated as cleared.
            var filter = new List<string>();
            if (Trustee == '1')
            {
                filter.Add("1");
            }
            if (Overdraw == '1')
            {
                filter.Add("2");
            }
            if (AssetFlag == '1')
            {
                filter.Add("3");
            }
            if (FundRealback == '1')
            {
                filter.Add("4");
            }
            if (StockRealBack == '1')
            {
                filter.Add("5");
            }
            if (ReportUnit == 1)
            {
                filter.Add("6");
            }
            if (StoreUnit == 1)
            {
                filter.Add("7");
            }
            // Writes the backing field directly, so no change notification is raised for
            // FlagTypesSelected. Items come from flagTypeList in list order: Trustee '1' with
            // StoreUnit 1 gives the filter ["1","7"] and selects those two items. A null list
            // makes the constructor throw.
            flagTypesSelected = new ObservableCollection<NameValue>(flagTypeList?.Where(p => filter.Contains(p.Value)));
        }

        /// <summary>
        /// 证券归还期限(单位为自然日)
        /// 1-999
        /// </summary>
        public int StockBackN
        {
            // The 1 to 999 range above is not checked; any int is stored.
            get => stock_back_n;
            set
            {
                stock_back_n = value;
                this.RaisePropertyChanged(() => StockBackN);
            }
        }

        /// <summary>
        /// 资金归还期限(单位为自然日)
        /// 1-999
        /// </summary>
        public int FundBackN
        {
            // As with StockBackN, the range is not enforced.
            get => fund_back_n;
            set
            {
                fund_back_n = value;
                this.RaisePropertyChanged(() => FundBackN);
            }
        }

        public int AmountPerHand
        {
            // Stored without validation; nothing in this class relates it to BuyUnit, SellUnit or
            // ReportUnit.
            get => amount_per_hand;
            set
            {
                amount_per_hand = value;
                this.RaisePropertyChanged(() => AmountPerHand);
            }
        }

        public ObservableCollection<NameValue> BasepriceTypeList
        {
            get => basepriceTypeList;
            set
            {
                basepriceTypeList = value;
                this.RaisePropertyChanged(() => BasepriceTypeList);
            }
        }

        public NameValue BasepriceTypeSelected
        {
            get => basepriceTypeSelected;
            set
            {
                basepriceTypeSelected = value;
                this.RaisePropertyChanged(() => BasepriceTypeSelected);
            }
        }

        /// <summary>
        /// A single-character code chosen from BasepriceTypeList. An unknown or whitespace code
        /// leaves no selection, and the getter then throws.
        /// </summary>
        public char BasepriceType
        {
            get => char.Parse(BasepriceTypeSelected?.Value);
            set
            {
                if (!string.IsNullOrWhiteSpace(value.ToString()))
                {
                    BasepriceTypeSelected = BasepriceTypeList?.FirstOrDefault(p => p.Value == value.ToString());
                }
                else
                {
                    BasepriceTypeSelected = BasepriceTypeList?.FirstOrDefault(p => false);
                }
            }
        }

        public ObservableCollection<NameValue> TnTypeList
        {
            get => tnTypeList;
            set
            {
                tnTypeList = value;
                this.RaisePropertyChanged(() => TnTypeList);
            }
        }

        public NameValue TnTypeSelected
        {
            get => tnTypeSelected;
            set
            {
                tnTypeSelected = value;
                this.RaisePropertyChanged(() => TnTypeSelected);
            }
        }

        public char TnType
        {
            // Reads the backing field tnTypeSelected rather than the property, which returns the
            // same field, so the result is identical.
            get => char.Parse(tnTypeSelected?.Value);
            set
            {
                if (!string.IsNullOrWhiteSpace(value.ToString()))
                {
                    TnTypeSelected = TnTypeList?.FirstOrDefault(p => p.Value == value.ToString());
                }
                else
                {
                    // Like the other clearing branches, this predicate matches nothing and leaves
                    // TnTypeSelected null.
                    TnTypeSelected = TnTypeList?.FirstOrDefault(p => false);
                }
            }
        }

        public ObservableCollection<NameValue> LimitpriceTypeList
        {
            get => limitpriceTypeList;
            set
            {
                limitpriceTypeList = value;
                this.RaisePropertyChanged(() => LimitpriceTypeList);
            }
        }

        public NameValue LimitpriceTypeSelected
        {
            get => limitpriceTypeSelected;
            set
            {
                limitpriceTypeSelected = value;
                this.RaisePropertyChanged(() => LimitpriceTypeSelected);
            }
        }

        /// <summary>
        /// Follows the same lookup as the other char codes, against LimitpriceTypeList.
        /// </summary>
        public char LimitpriceType
        {
            get => char.Parse(LimitpriceTypeSelected?.Value);
            set
            {
                if (!string.IsNullOrWhiteSpace(value.ToString()))
                {
                    LimitpriceTypeSelected = LimitpriceTypeList?.FirstOrDefault(p => p.Value == value.ToString());
                }
                else
                {
                    LimitpriceTypeSelected = LimitpriceTypeList?.FirstOrDefault(p => false);
                }
            }
        }

        public int LimitValueUp
        {
            // Stored as an int with no unit conversion and no check against LimitValueLow.
            get => limit_value_up;
            set
            {
                limit_value_up = value;
                this.RaisePropertyChanged(() => LimitValueUp);
            }
        }

        public int LimitValueLow
        {
            // Can be set above LimitValueUp; neither setter compares the two.
            get => limit_value_low;
            set
            {
                limit_value_low = value;
                this.RaisePropertyChanged(() => LimitValueLow);
            }
        }

        /// <summary>
        /// 基准价,参考价，结算价
        /// </summary>
        public decimal DefaultPrice
        {
            // Independent of BasePrice, LastPrice and ClosepPrice; setting one never updates
            // another.
            get => default_price;
            set
            {
                default_price = value;
                this.RaisePropertyChanged(() => DefaultPrice);
            }
        }

        public DateTime MarketDate
        {
            // The constructor sets this to DateTime.Today, at midnight. IssueDate and DelistDate
            // start at DateTime.MinValue because the constructor leaves them unset.
            get => market_date;
            set
            {
                market_date = value;
                this.RaisePropertyChanged(() => MarketDate);
            }
        }

        public DateTime IssueDate
        {
            get => issue_date;
            set
            {
                issue_date = value;
                this.RaisePropertyChanged(() => IssueDate);
            }
        }

        public decimal BasePrice
        {
            // Stored as given; no price list or rounding step is applied.
            get => base_price;
            set
            {
                base_price = value;
                this.RaisePropertyChanged(() => BasePrice);
            }
        }

        /// <summary>
        /// 期限长度，单位为月,国债时支持5或10，企业债10
        /// 15为企业债，债券单利，freqncy=0
        /// </summary>
        public int BondTerm
        {
            // The term lengths described above are not checked.
            get => bond_term;
            set
            {
                bond_term = value;
                this.RaisePropertyChanged(() => BondTerm);
            }
        }

        /// <summary>
        /// 企业债的评级，根据评级来确定违约赔偿比率
        /// 取值0：3:A-AAA) 
        /// 取值1：6：AA-) 
        /// 其他：15%（A以下)
        /// </summary>
        public int PriceGrade
        {
            // Stored as an int; the mapping from grade to rate described above is not computed
            // here.
            get => price_grade;
            set
            {
                price_grade = value;
                this.RaisePropertyChanged(() => PriceGrade);
            }
        }

        public decimal LastPrice
        {
            get => last_price;
            set
            {
                // Stored as given, with no comparison to UpPrice or DownPrice.
                last_price = value;
                this.RaisePropertyChanged(() => LastPrice);
            }
        }

        public decimal ClosepPrice
        {
            get => close_price;
            set
            {
                // The property and field names differ, but they hold the same value.
                close_price = value;
                this.RaisePropertyChanged(() => ClosepPrice);
            }
        }

        public decimal HoldAmount
        {
            get => hold_amount;
            set
            {
                // A decimal, so fractional amounts are kept without rounding.
                hold_amount = value;
                this.RaisePropertyChanged(() => HoldAmount);
            }
        }


        /// <summary>
        /// 0 正常 1 退市
        /// </summary>
        public ObservableCollection<NameValue> DelistFlagList
        {
            get => delistFlagList;
            set
            {
                delistFlagList = value;
                this.RaisePropertyChanged(() => DelistFlagList);
            }
        }

        public NameValue DelistFlagSelected
        {
            get => delistFlagSelected;
            set
            {
                // Can be set to null or to an item outside DelistFlagList; DelistFlag then throws
                // on read.
                delistFlagSelected = value;
                this.RaisePropertyChanged(() => DelistFlagSelected);
            }
        }

        /// <summary>
        /// DelistFlagList holds two fixed items with Values "0" and "1", so '0' and '1' select them
        /// and anything else leaves no selection.
        /// </summary>
        public char DelistFlag
        {
            get => char.Parse(DelistFlagSelected?.Value);
            set
            {
                if (!string.IsNullOrWhiteSpace(value.ToString()))
                {
                    DelistFlagSelected = DelistFlagList?.FirstOrDefault(p => p.Value == value.ToString());
                }
                else
                {
                    DelistFlagSelected = DelistFlagList?.FirstOrDefault(p => false);
                }
            }
        }

        /// <summary>
        /// Independent of DelistFlag; setting the flag does not set a date.
        /// </summary>
        public DateTime DelistDate
        {
            get => delist_date;
            set
            {
                delist_date = value;
                this.RaisePropertyChanged(() => DelistDate);
            }
        }

        public ObservableCollection<NameValue> BuyClientList
        {
            get => buyClientList;
            set
            {
                // Buy and sell client lists are loaded by separate calls with the same dictionary
                // entry, and their selections live in separate collections.
                buyClientList = value;
                this.RaisePropertyChanged(() => BuyClientList);
            }
        }

        public ObservableCollection<NameValue> BuyClientsSelected
        {
            get => buyClientsSelected;
            set
            {
                buyClientsSelected = value;
                this.RaisePropertyChanged(() => BuyClientsSelected);
            }
        }

        /// <summary>
        /// Uses the same comma-joined encoding and exact-match lookup as StkcodeCtrlstr, against
        /// BuyClientList.
        /// </summary>
        public string BuyClient
        {
            get
            {
                if (BuyClientsSelected != null)
                {
                    return string.Join(",", BuyClientsSelected?.Select(p => p.Value));
                }
                return "";
            }
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    var filter = value.Split(',');
                    BuyClientsSelected = new ObservableCollection<NameValue>(BuyClientList?.Where(p => filter.Any(q => q == p.Value)));
                }
                else
                {
                    BuyClientsSelected = new ObservableCollection<NameValue>();
                }
            }
        }

        public ObservableCollection<NameValue> SellClientList
        {
            get => sellClientList;
            set
            {
                sellClientList = value;
                this.RaisePropertyChanged(() => SellClientList);
            }
        }

        public ObservableCollection<NameValue> SellClientsSelected
        {
            get => sellClientsSelected;
            set
            {
                sellClientsSelected = value;
                this.RaisePropertyChanged(() => SellClientsSelected);
            }
        }

        /// <summary>
        /// Mirrors BuyClient against SellClientList; the two selections do not affect each other.
        /// </summary>
        public string SellClient
        {
            get
            {
                if (SellClientsSelected != null)
                {
                    return string.Join(",", SellClientsSelected?.Select(p => p.Value));
                }
                return "";
            }
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    var filter = value.Split(',');
                    SellClientsSelected = new ObservableCollection<NameValue>(SellClientList?.Where(p => filter.Any(q => q == p.Value)));
                }
                else
                {
                    SellClientsSelected = new ObservableCollection<NameValue>();
                }
            }
        }

        public ObservableCollection<NameValue> BuyHolderList
        {
            get => buyHolderList;
            set
            {
                buyHolderList = value;
                this.RaisePropertyChanged(() => BuyHolderList);
            }
        }

        public ObservableCollection<NameValue> BuyHoldersSelected
        {
            get => buyHoldersSelected;
            set
            {
                buyHoldersSelected = value;
                this.RaisePropertyChanged(() => BuyHoldersSelected);
            }
        }

        /// <summary>
        /// Unlike the client fields, the holder codes are joined with no separator, so selected
        /// Values "1" and "3" read back as "13".
        /// </summary>
        public string BuyHolder
        {
            get
            {
                if (BuyHoldersSelected != null)
                {
                    return string.Join("", BuyHoldersSelected?.Select(p => p.Value));
                }
                return "";
            }
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    // Keeps each list item whose Value occurs anywhere in the text as a substring.
                    // Setting "13" therefore selects items with Value "1", "3" or "13" if the list
                    // has them, which differs from the exact, comma-split matching used for
                    // clients.
                    BuyHoldersSelected = new ObservableCollection<NameValue>(BuyHolderList?.Where(p => value.Contains(p.Value)));
                }
                else
                {
                    BuyHoldersSelected = new ObservableCollection<NameValue>();
                }
            }
        }

        public ObservableCollection<NameValue> SellHolderList
        {
            get => sellHolderList;
            set
            {
                sellHolderList = value;
                this.RaisePropertyChanged(() => SellHolderList);
            }
        }

        public ObservableCollection<NameValue> SellHoldersSelected
        {
            get => sellHoldersSelected;
            set
            {
                sellHoldersSelected = value;
                this.RaisePropertyChanged(() => SellHoldersSelected);
            }
        }

        /// <summary>
        /// Uses the same unseparated encoding and substring matching as BuyHolder, against
        /// SellHolderList.
        /// </summary>
        public string SellHolder
        {
            get
            {
                if (SellHoldersSelected != null)
                {
                    return string.Join("", SellHoldersSelected?.Select(p => p.Value));
                }
                return "";
            }
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    // List order, not the order of the input text, decides the result, so setting
                    // "31" can read back as "13".
                    SellHoldersSelected = new ObservableCollection<NameValue>(SellHolderList?.Where(p => value.Contains(p.Value)));
                }
                else
                {
                    SellHoldersSelected = new ObservableCollection<NameValue>();
                }
            }
        }

        public ObservableCollection<NameValue> EligRiskLevelList
        {
            get => eligRiskLevelList;
            set
            {
                eligRiskLevelList = value;
                this.RaisePropertyChanged(() => EligRiskLevelList);
            }
        }

        public NameValue EligRiskLevelSelected
        {
            get => eligRiskLevelSelected;
            set
            {
                eligRiskLevelSelected = value;
                this.RaisePropertyChanged(() => EligRiskLevelSelected);
            }
        }

        /// <summary>
        /// An integer code. The getter parses the selected Value with Int32.Parse and throws if
        /// nothing is selected or the Value is not numeric; the setter looks up value.ToString(),
        /// so 3 matches Value "3".
        /// </summary>
        public int EligRiskLevel
        {
            get => Int32.Parse(EligRiskLevelSelected?.Value);
            set
            {
                if (!string.IsNullOrWhiteSpace(value.ToString()))
                {
                    EligRiskLevelSelected = EligRiskLevelList?.FirstOrDefault(p => p.Value == value.ToString());
                }
                else
                {
                    EligRiskLevelSelected = EligRiskLevelList?.FirstOrDefault(p => false);
                }
            }
        }

        public decimal LowAmount
        {
            // No ordering between the low and high bounds is enforced; each value is stored
            // independently.
            get => low_amount;
            set
            {
                low_amount = value;
                this.RaisePropertyChanged(() => LowAmount);
            }
        }

        public decimal HighAmount
        {
            get => high_amount;
            set
            {
                high_amount = value;
                this.RaisePropertyChanged(() => HighAmount);
            }
        }

        public decimal LowBalance
        {
            // Like the amount bounds, this is stored without any check against HighBalance.
            get => low_balance;
            set
            {
                low_balance = value;
                this.RaisePropertyChanged(() => LowBalance);
            }
        }

        public decimal HighBalance
        {
            get => high_balance;
            set
            {
                high_balance = value;
                this.RaisePropertyChanged(() => HighBalance);
            }
        }

        public decimal CancelLowBalance
        {
            // The cancel bounds are separate from LowBalance and HighBalance, and neither pair is
            // validated here.
            get => cancel_low_balance;
            set
            {
                cancel_low_balance = value;
                this.RaisePropertyChanged(() => CancelLowBalance);
            }
        }

        public decimal CancelHighBalance
        {
            get => cancel_high_balance;
            set
            {
                cancel_high_balance = value;
                this.RaisePropertyChanged(() => CancelHighBalance);
            }
        }

        public char Trustee
        {
            // One of the five char flags that SpiltFlagTypes sets to '0' or '1' and InitFlagTypes
            // reads; the constructor starts it at '0'.
            get => trustee;
            set
            {
                trustee = value;
                this.RaisePropertyChanged(() => Trustee);
            }
        }

        public char Overdraw
        {
            get => overdraw;
            set
            {
                overdraw = value;
                this.RaisePropertyChanged(() => Overdraw);
            }
        }

        public char AssetFlag
        {
            get => asset_flag;
            set
            {
                asset_flag = value;
                this.RaisePropertyChanged(() => AssetFlag);
            }
        }

        public char FundRealback
        {
            get => fund_real_back;
            set
            {
                fund_real_back = value;
                this.RaisePropertyChanged(() => FundRealback);
            }
        }

        public char StockRealBack
        {
            get => stock_real_back;
            set
            {
                stock_real_back = value;
                this.RaisePropertyChanged(() => StockRealBack);
            }
        }

        public int ReportUnit
        {
            // The int counterpart of the char flags, driven by option 6. InitFlagTypes treats only
            // the value 1 as set.
            get => report_unit;
            set
            {
                report_unit = value;
                this.RaisePropertyChanged(() => ReportUnit);
            }
        }

        public int StoreUnit
        {
            // Driven by option 7, with the same rule as ReportUnit: only 1 counts as set.
            get => store_unit;
            set
            {
                store_unit = value;
                this.RaisePropertyChanged(() => StoreUnit);
            }
        }

        public decimal TransPrice
        {
            get => trans_price;
            set
            {
                // Stored as given; no relation to the other prices is kept here.
                trans_price = value;
                this.RaisePropertyChanged(() => TransPrice);
            }
        }

        public string MoneyType
        {
            get => money_type;
            set
            {
                // Free text with no lookup against a dictionary list.
                money_type = value;
                this.RaisePropertyChanged(() => MoneyType);
            }
        }

        /// <summary>
        /// Fills every option list, mostly from HsufContext.UfcDic entries, and picks each list's
        /// first item as the default single choice, while multi-choice selections start empty. Each
        /// dictionary call must return a non-null collection, or the FirstOrDefault or Where that
        /// follows throws ArgumentNullException.
        /// </summary>
        public StockCodeModel()
        {
           
            #region
            // Assigning fields directly means no change notifications fire for these lists or
            // selections during construction.
            basepriceTypeList = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("1260");
            basepriceTypeSelected = basepriceTypeList.FirstOrDefault();


            tnTypeList = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("1262");
            tnTypeSelected = tnTypeList.FirstOrDefault();


            limitpriceTypeList = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("1259");
            limitpriceTypeSelected = limitpriceTypeList.FirstOrDefault();


            eligRiskLevelList = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("2560");
            eligRiskLevelSelected = eligRiskLevelList.FirstOrDefault();

            buyClientList = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("1051");
            // Multi-choice selections start as empty collections, not null, so their string
            // properties read as "" straight away.
            buyClientsSelected = new ObservableCollection<NameValue>();

            sellClientList = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("1051");
            sellClientsSelected = new ObservableCollection<NameValue>();

            


            buyHolderList = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("1208");
            buyHoldersSelected = new ObservableCollection<NameValue>();

            sellHolderList = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("1208");
            sellHoldersSelected = new ObservableCollection<NameValue>();

            // The delist options are fixed in code instead of coming from the dictionary.
            delistFlagList = new ObservableCollection<NameValue>()
            {
                new NameValue(){Name="正常",Value="0"},
                new NameValue(){Name="退市",Value="1"}
            };
            delistFlagSelected = delistFlagList.FirstOrDefault();

            #endregion

            // Keeps only exchange items whose Value is 1, 2, G or S, in dictionary order. The
            // filtered items are copied into a new ObservableCollection, so later edits to the
            // list do not touch the dictionary result.
            string[] stockFilter = { "1", "2", "G", "S" };
            exchangeTypeList = new ObservableCollection<NameValue>(HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("1301").Where(p => stockFilter.Contains(p.Value)));
            exchangeTypeSelected = exchangeTypeList.FirstOrDefault();


            stockTypeList = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("1206");
            stockTypeSelected = stockTypeList.FirstOrDefault();


            subStockTypeList = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("1297");
            // Puts the "默认" entry with Value "!" at the front of the list returned for this entry.
            // No sub-type is selected, so SubStockTypeSelected stays null until a code is set.
            subStockTypeList.Insert(0, new NameValue { Name = "默认", Value = "!" });


            reportDirectionList = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("1251");
            reportDirectionSelected = reportDirectionList.FirstOrDefault();

            fundDirectionList = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("1252");
            fundDirectionSelected = fundDirectionList.FirstOrDefault();

            stockDirectionList = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("1253");
            stockDirectionSelected = stockDirectionList.FirstOrDefault();


            defaultpriceTypeList = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("1258");
            defaultpriceTypeSelected = defaultpriceTypeList.FirstOrDefault();


            eligRiskLevelList = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("2506");
            eligRiskLevelSelected = eligRiskLevelList.FirstOrDefault();


            // MatchTypeList and FlagTypeList are assigned through their properties, which raise
            // change notifications, while most other lists are assigned to fields.
            MatchTypeList = new ObservableCollection<NameValue>(new List<NameValue>() {
                new NameValue(){ Name= "合同配对", Value= "0" }
            });
            matchTypeSelected = MatchTypeList.FirstOrDefault();

            stkcodeStatusList = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("1265");
            stkcodeStatusSelected = stkcodeStatusList.FirstOrDefault();

            fundFrozenList = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("1254");
            fundFrozenSelected = fundFrozenList.FirstOrDefault();

            stkcodeCtrlstrList = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("1244");
            stkcodeCtrlstrsSelected = new ObservableCollection<NameValue>();

            enNntrusWayList = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("1201");
            enNntrusWaysSelected = new ObservableCollection<NameValue>();

            // These seven Values, "1" to "7", are the numbers SpiltFlagTypes switches on and
            // InitFlagTypes produces, so changing a Value here breaks that mapping.
            FlagTypeList = new ObservableCollection<NameValue>(new List<NameValue> {
                new NameValue() {Name = "证券托管", Value = "1" },
                new NameValue() {Name = "新指定可卖空", Value = "2" },
                new NameValue() {Name = "计算市值", Value = "3" },
                new NameValue() {Name = "回报资金", Value = "4" },
                new NameValue() {Name = "回报证券", Value = "5" },
                new NameValue() {Name = "按手申报", Value = "6" },
                new NameValue() {Name = "按手存放", Value = "7" }
            });
            flagTypesSelected = new ObservableCollection<NameValue>();

            // The flags start cleared, matching the empty flagTypesSelected above, so
            // InitFlagTypes on a fresh model selects nothing.
            Trustee = '0';
            Overdraw = '0';
            AssetFlag = '0';
            FundRealback = '0';
            StockRealBack = '0';

            ReportUnit = 0;
            StoreUnit = 0;
            MarketDate = DateTime.Today;
        }

        /// <summary>
        /// These two fields are public, so code can set them without a change notification and
        /// without going through Exchange_type.
        /// </summary>
        public ObservableCollection<NameValue> exchangeTypeList;
        public NameValue exchangeTypeSelected;

        private string stock_code;
        private string internal_code;
        private string stock_name;

        private ObservableCollection<NameValue> stockTypeList;
        private NameValue stockTypeSelected;

        private ObservableCollection<NameValue> subStockTypeList;
        /// <summary>
        /// Public like the exchange fields, and left null by the constructor, which SubStockType's
        /// getter tolerates.
        /// </summary>
        public NameValue subStockTypeSelected;

        private ObservableCollection<NameValue> reportDirectionList;
        private NameValue reportDirectionSelected;

        private ObservableCollection<NameValue> fundDirectionList;
        private NameValue fundDirectionSelected;

        private ObservableCollection<NameValue> stockDirectionList;
        private NameValue stockDirectionSelected;


        private ObservableCollection<NameValue> matchTypeList;
        private NameValue matchTypeSelected;

        private ObservableCollection<NameValue> stkcodeStatusList;
        private NameValue stkcodeStatusSelected;

        private ObservableCollection<NameValue> fundFrozenList;
        private NameValue fundFrozenSelected;

        private ObservableCollection<NameValue> defaultpriceTypeList;
        private NameValue defaultpriceTypeSelected;

        private decimal up_price;
        private decimal down_price;

        private string spell_code;
        private string relative_code;
        private string frozen_code;

        private int buy_unit;
        private int sell_unit;
        private int price_step;
        private decimal par_value;

        private ObservableCollection<NameValue> stkcodeCtrlstrList;
        private ObservableCollection<NameValue> stkcodeCtrlstrsSelected;

        private ObservableCollection<NameValue> enNntrusWayList;
        private ObservableCollection<NameValue> enNntrusWaysSelected;

        private ObservableCollection<NameValue> flagTypeList;
        /// <summary>
        /// InitFlagTypes overwrites this backing store directly, bypassing the FlagTypesSelected
        /// setter.
        /// </summary>
        private ObservableCollection<NameValue> flagTypesSelected;

        private int stock_back_n;
        private int fund_back_n;

        private int amount_per_hand;

        private ObservableCollection<NameValue> basepriceTypeList;
        private NameValue basepriceTypeSelected;

        private ObservableCollection<NameValue> tnTypeList;
        private NameValue tnTypeSelected;

        private ObservableCollection<NameValue> limitpriceTypeList;
        private NameValue limitpriceTypeSelected;

        private int limit_value_up;
        private int limit_value_low;


        private decimal default_price;
        private DateTime market_date;
        private DateTime issue_date;
        private decimal base_price;
        private int bond_term;
        private int price_grade;

        private decimal last_price;
        private decimal close_price;
        private decimal hold_amount;

        private ObservableCollection<NameValue> delistFlagList;
        private NameValue delistFlagSelected;

        private DateTime delist_date;

        private ObservableCollection<NameValue> buyClientList;
        private ObservableCollection<NameValue> buyClientsSelected;


        private ObservableCollection<NameValue> sellClientList;
        private ObservableCollection<NameValue> sellClientsSelected;


        private ObservableCollection<NameValue> buyHolderList;
        private ObservableCollection<NameValue> buyHoldersSelected;


        private ObservableCollection<NameValue> sellHolderList;
        private ObservableCollection<NameValue> sellHoldersSelected;




        private ObservableCollection<NameValue> eligRiskLevelList;
        private NameValue eligRiskLevelSelected;

        private decimal low_amount;
        private decimal high_amount;
        private decimal low_balance;
        private decimal high_balance;
        private decimal cancel_low_balance;
        private decimal cancel_high_balance;
        /// <summary>
        /// Backing fields for the flags that SpiltFlagTypes and InitFlagTypes translate: the char
        /// fields use '0' and '1', and the two ints use 0 and 1.
        /// </summary>
        private char trustee;
        private char overdraw;
        private char asset_flag;
        private char fund_real_back;
        private char stock_real_back;
        private int report_unit;
        private int store_unit;

        private decimal trans_price;
        private string money_type;
    }
}
