/*
 * Holds the editable settings of one stock type for a WPF form. It has plain scalar properties,
 * plus pairs made of an option list loaded from the system dictionary and the option currently
 * selected. The constructor fills each list through
 * HsufContext.UfcDic.GetLightSysDictionaryByDictEntry, picks an initial selection and resets the
 * flag fields. Wrapper properties such as BasepriceType or BuyClient convert between a char, int
 * or joined string code and the selected objects, so a code written in shows up in the pickers and
 * a picker choice reads back as a code. The seven on/off flags exist both as separate fields and
 * as FlagTypesSelected; InitFlagTypes copies fields into the selection, and SpiltFlagTypes copies
 * the selection back.
 */
using AutoMapper;
using HSUF.Framework;
using HSUF.Framework.Models;
using HSUF.Wpf.Core.Sdk;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace PBOX.SysCodeInfoQuery.Models
{
    /// <summary>
    /// Every setter stores its value and then calls RaisePropertyChanged without comparing against
    /// the old value, so assigning an unchanged value still notifies bindings.
    /// </summary>
    public class StockTypeModel : ObservableObject
    {
        /// <summary>
        /// Scalar settings. The char flags use '0' for off and '1' for on, as written by the
        /// constructor and SpiltFlagTypes.
        /// </summary>
        private string type_name;
        private string money_type;
        private string frozen_code;
        private char trustee;
        private char overdraw;
        private char asset_flag;
        private int amount_per_hand;
        private int store_unit;
        private int report_unit;
        private int buy_unit;
        private int sell_unit;
        private int price_step;
        private int price_grade;
        private char fund_real_back;
        private char stock_real_back;
        private double par_value;
        private int limit_value_up;
        private int limit_value_low;
        private double high_amount;
        private double low_amount;
        private double low_balance;
        private double high_balance;
        private double cancel_low_balance;
        private double cancel_high_balance;
        private char bondinv_flag;
        /// <summary>
        /// Each option set is a list plus either one selected item or a selected collection for
        /// multi-choice sets. The code-valued wrapper properties further down read and write
        /// through these selections, not through fields of their own.
        /// </summary>
        private ObservableCollection<NameValue> bondinvFlagList;
        private NameValue bondinvFlagSelected;
        private ObservableCollection<NameValue> basepriceTypeList;
        private NameValue basepriceTypeSelected;
        private ObservableCollection<NameValue> tnTypeList;
        private NameValue tnTypeSelected;
        private ObservableCollection<NameValue> limitpriceTypeList;
        private NameValue limitpriceTypeSelected;
        private ObservableCollection<NameValue> eligRiskLevelList;
        private NameValue eligRiskLevelSelected;
        private ObservableCollection<NameValue> buyClientList;
        private ObservableCollection<NameValue> buyClientsSelected;
        private ObservableCollection<NameValue> sellClientList;
        private ObservableCollection<NameValue> sellClientsSelected;
        private ObservableCollection<NameValue> buyHolderList;
        private ObservableCollection<NameValue> buyHoldersSelected;
        private ObservableCollection<NameValue> sellHolderList;
        private ObservableCollection<NameValue> sellHoldersSelected;
        public ObservableCollection<NameValue> exchangeTypeList;
        public NameValue exchangeTypeSelected;
        private ObservableCollection<NameValue> stockTypeList;
        private NameValue stockTypeSelected;
        private ObservableCollection<NameValue> stockTypeAssList;
        private NameValue stockTypeAssSelected;
        private ObservableCollection<NameValue> subStockTypeList;
        public NameValue subStockTypeSelected;
        private ObservableCollection<NameValue> reportDirectionList;
        private NameValue reportDirectionSelected;
        private ObservableCollection<NameValue> fundDirectionList;
        private NameValue fundDirectionSelected;
        private ObservableCollection<NameValue> stockDirectionList;
        private NameValue stockDirectionSelected;
        private ObservableCollection<NameValue> matchTypeList;
        private NameValue matchTypeSelected;
        private ObservableCollection<NameValue> fundFrozenList;
        private NameValue fundFrozenSelected;
        private ObservableCollection<NameValue> defaultpriceTypeList;
        private NameValue defaultpriceTypeSelected;
        private ObservableCollection<NameValue> enNntrusWayList;
        private ObservableCollection<NameValue> enNntrusWaysSelected;
        private ObservableCollection<NameValue> flagTypeList;
        private ObservableCollection<NameValue> flagTypesSelected;

        private int stock_back_n;
        private int fund_back_n;

        /// <summary>
        /// Every dictionary lookup runs at construction, so HsufContext.UfcDic must be usable
        /// before a model is created. Single-choice lists start on their first entry, except where
        /// noted, and multi-choice sets start empty.
        /// </summary>
        public StockTypeModel()
        {
            // When the dictionary returns an empty list, FirstOrDefault leaves the selection null,
            // and reading BasepriceType then throws because Char.Parse rejects null.
            basepriceTypeList = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("1260", null);
            basepriceTypeSelected = BasepriceTypeList.FirstOrDefault();

            tnTypeList = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("1262", null);
            tnTypeSelected = TnTypeList.FirstOrDefault();

            limitpriceTypeList = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("1259", null);
            limitpriceTypeSelected = LimitpriceTypeList.FirstOrDefault();

            eligRiskLevelList = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("2560", null);
            eligRiskLevelSelected = EligRiskLevelList.FirstOrDefault();

            // Buy and sell sides load the same dictionary entry but keep separate selected
            // collections, each starting with nothing selected.
            buyClientList = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("1051", null);
            buyClientsSelected = new ObservableCollection<NameValue>();

            sellClientList = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("1051", null);
            sellClientsSelected = new ObservableCollection<NameValue>();

            buyHolderList = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("1208", null);
            buyHoldersSelected = new ObservableCollection<NameValue>();

            sellHolderList = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("1208", null);
            sellHoldersSelected = new ObservableCollection<NameValue>();

            // Only exchange entries whose value is one of these four codes are offered, and other
            // entries from the dictionary are dropped. The first entry that passes the filter
            // becomes the default.
            string[] stockFilter = new string[4] { "1", "2", "G", "S" };

            exchangeTypeList = new ObservableCollection<NameValue>(HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("1301", null).Where(p => stockFilter.Contains(p.Value)));
            exchangeTypeSelected = ExchangeTypeList.FirstOrDefault();

            stockTypeAssList = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("1263", null);
            stockTypeAssSelected = StockTypeAssList.FirstOrDefault();

            stockTypeList = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("1206", null);
            stockTypeSelected = StockTypeList.FirstOrDefault();

            subStockTypeList = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("1297", null);
            // A placeholder valued "!" is inserted at index 0. It is therefore both the initial
            // selection and the fallback the SubStockType setter uses for blank input, instead of
            // the first dictionary value.
            subStockTypeList.Insert(0, new NameValue { Name = "默认", Value = "!" });
            subStockTypeSelected = SubStockTypeList.FirstOrDefault();

            reportDirectionList = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("1251", null);
            reportDirectionSelected = ReportDirectionList.FirstOrDefault();

            fundDirectionList = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("1252", null);
            fundDirectionSelected = FundDirectionList.FirstOrDefault();

            stockDirectionList = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("1253", null);
            stockDirectionSelected = StockDirectionList.FirstOrDefault();

            defaultpriceTypeList = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("1258", null);
            // Unlike the other single-choice lists, the default here is the entry valued "3", not
            // the first. If the dictionary has no such value, the selection is null and
            // DefaultpriceType cannot be read until a code is set.
            defaultpriceTypeSelected = defaultpriceTypeList.FirstOrDefault(p => p.Value.Equals("3"));

            eligRiskLevelList = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("2506", null);
            eligRiskLevelSelected = EligRiskLevelList.FirstOrDefault();

            // Match type is a fixed one-item list, so "0" is the only code the MatchType setter
            // can resolve to a non-null selection.
            MatchTypeList = new ObservableCollection<NameValue>(new List<NameValue> { new NameValue { Name = "合同配对", Value = "0" } });
            matchTypeSelected = MatchTypeList.FirstOrDefault();

            fundFrozenList = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("1254", null);
            fundFrozenSelected = FundFrozenList.FirstOrDefault();

            enNntrusWayList = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("1201", null);
            enNntrusWaysSelected = new ObservableCollection<NameValue>();

            // A fixed list of seven flag options. The values "1" to "7" are the keys
            // SpiltFlagTypes switches on and InitFlagTypes produces, so changing a value here must
            // be matched in both methods.
            FlagTypeList = new ObservableCollection<NameValue>(new List<NameValue> {
                new NameValue{Name="证券托管",Value="1" },
                new NameValue{Name="新指定可卖空", Value="2"},
                new NameValue{Name="计算市值", Value="3"},
                new NameValue{Name="回报资金", Value="4"},
                new NameValue{Name="回报证券", Value="5"},
                new NameValue{Name="按手申报", Value="6"},
                new NameValue{Name="按手存放", Value="7"}
            });
            flagTypesSelected = new ObservableCollection<NameValue>();

            // Three fixed options valued "0", "1" and "2", with "0" selected at start.
            bondinvFlagList = new ObservableCollection<NameValue>();
            bondinvFlagList.Add(new NameValue() { Name = "无限制", Value = "0" });
            bondinvFlagList.Add(new NameValue() { Name = "专业投资者可买入或配债", Value = "1" });
            bondinvFlagList.Add(new NameValue() { Name = "专业机构投资者可买入或配债", Value = "2" });
            BondinvFlagSelected = bondinvFlagList.FirstOrDefault();


            // All flags start off ('0') and both unit fields start at 0, the same state
            // SpiltFlagTypes resets to before it applies the selection.
            Trustee = '0';
            Overdraw = '0';
            AssetFlag = '0';
            FundRealBack = '0';
            StockRealBack = '0';
            ReportUnit = 0;
            StoreUnit = 0;
        }


        public string TypeName
        {
            get => type_name;
            set
            {
                type_name = value;
                RaisePropertyChanged(() => TypeName);
            }
        }

        public string MoneyType
        {
            get => money_type;
            set
            {
                money_type = value;
                RaisePropertyChanged(() => MoneyType);
            }
        }

        public string FrozenCode
        {
            get => frozen_code;
            set
            {
                frozen_code = value;
                RaisePropertyChanged(() => FrozenCode);
            }
        }

        /// <summary>
        /// '1' corresponds to flag option 1 in FlagTypeList. InitFlagTypes counts only '1' as set,
        /// so any other char counts as off.
        /// </summary>
        public char Trustee
        {
            get => trustee;
            set
            {
                trustee = value;
                RaisePropertyChanged(() => Trustee);
            }
        }

        public char Overdraw
        {
            get => overdraw;
            set
            {
                overdraw = value;
                RaisePropertyChanged(() => Overdraw);
            }
        }

        public char AssetFlag
        {
            get => asset_flag;
            set
            {
                asset_flag = value;
                RaisePropertyChanged(() => AssetFlag);
            }
        }

        /// <summary>
        /// InitFlagTypes compares ReportUnit and StoreUnit against this value to decide the two
        /// by-hand flag options.
        /// </summary>
        public int AmountPerHand
        {
            get => amount_per_hand;
            set
            {
                amount_per_hand = value;
                RaisePropertyChanged(() => AmountPerHand);
            }
        }

        /// <summary>
        /// Option 7 in InitFlagTypes requires this to equal AmountPerHand and be at least 10.
        /// SpiltFlagTypes writes 1 when option 7 is selected and 0 otherwise.
        /// </summary>
        public int StoreUnit
        {
            get => store_unit;
            set
            {
                store_unit = value;
                RaisePropertyChanged(() => StoreUnit);
            }
        }

        /// <summary>
        /// Option 6 in InitFlagTypes requires this to equal AmountPerHand and be at least 10.
        /// SpiltFlagTypes writes 1 when option 6 is selected and 0 otherwise.
        /// </summary>
        public int ReportUnit
        {
            get => report_unit;
            set
            {
                report_unit = value;
                RaisePropertyChanged(() => ReportUnit);
            }
        }

        public int BuyUnit
        {
            get => buy_unit;
            set
            {
                buy_unit = value;
                RaisePropertyChanged(() => BuyUnit);
            }
        }

        public int SellUnit
        {
            get => sell_unit;
            set
            {
                sell_unit = value;
                RaisePropertyChanged(() => SellUnit);
            }
        }

        public int PriceStep
        {
            get => price_step;
            set
            {
                price_step = value;
                RaisePropertyChanged(() => PriceStep);
            }
        }

        public int PriceGrade
        {
            get => price_grade;
            set
            {
                price_grade = value;
                RaisePropertyChanged(() => PriceGrade);
            }
        }

        public char FundRealBack
        {
            get => fund_real_back;
            set
            {
                fund_real_back = value;
                RaisePropertyChanged(() => FundRealBack);
            }
        }

        public char StockRealBack
        {
            get => stock_real_back;
            set
            {
                stock_real_back = value;
                RaisePropertyChanged(() => StockRealBack);
            }
        }

        public double ParValue
        {
            get => par_value;
            set
            {
                par_value = value;
                RaisePropertyChanged(() => ParValue);
            }
        }

        public int LimitValueUp
        {
            get => limit_value_up;
            set
            {
                limit_value_up = value;
                RaisePropertyChanged(() => LimitValueUp);
            }
        }

        public int LimitValueLow
        {
            get => limit_value_low;
            set
            {
                limit_value_low = value;
                RaisePropertyChanged(() => LimitValueLow);
            }
        }

        public double HighAmount
        {
            get => high_amount;
            set
            {
                high_amount = value;
                RaisePropertyChanged(() => HighAmount);
            }
        }

        public double LowAmount
        {
            get => low_amount;
            set
            {
                low_amount = value;
                RaisePropertyChanged(() => LowAmount);
            }
        }

        public double LowBalance
        {
            get => low_balance;
            set
            {
                low_balance = value;
                RaisePropertyChanged(() => LowBalance);

            }
        }

        public double HighBalance
        {
            get => high_balance;
            set
            {
                high_balance = value;
                RaisePropertyChanged(() => HighBalance);
            }
        }

        public double CancelLowBalance
        {
            get => cancel_low_balance;
            set
            {
                cancel_low_balance = value;
                RaisePropertyChanged(() => CancelLowBalance);
            }
        }

        public double CancelHighBalance
        {
            get => cancel_high_balance;
            set
            {
                cancel_high_balance = value;
                RaisePropertyChanged(() => CancelHighBalance);
            }
        }

        /// <summary>
        /// Exposes the selected bond option as a single char, derived from BondinvFlagSelected each
        /// time it is read. The getter needs a non-null selection whose value is exactly one
        /// character, because Char.Parse throws otherwise. The setter looks up the char's string
        /// form, so setting '1' selects the entry valued "1", and an unlisted char such as '9'
        /// leaves the selection null. Notification comes only from BondinvFlagSelected, not from
        /// BondinvFlag itself.
        /// </summary>
        public char BondinvFlag
        {
            get => Char.Parse(this.BondinvFlagSelected?.Value);
            set
            {
                if (!string.IsNullOrWhiteSpace(value.ToString()))
                {
                    BondinvFlagSelected = BondinvFlagList.FirstOrDefault(p => p.Value == value.ToString());
                }
                else
                {
                    BondinvFlagSelected = BondinvFlagList.FirstOrDefault(p => p.Value.Equals("3"));
                }
            }
        }

        public ObservableCollection<NameValue> BondinvFlagList
        {
            get => bondinvFlagList;
            set
            {
                bondinvFlagList = value;
                RaisePropertyChanged(() => BondinvFlagList);
            }
        }

        public NameValue BondinvFlagSelected
        {
            get => bondinvFlagSelected;
            set
            {
                bondinvFlagSelected = value;
                RaisePropertyChanged(() => BondinvFlagSelected);
            }
        }

        /// <summary>
        /// Same pattern as BondinvFlag. Setting '2' selects the entry whose Value is "2" if the
        /// dictionary returned one, and reading gives back the first character of whatever the
        /// picker holds.
        /// </summary>
        public char BasepriceType
        {
            get => Char.Parse(this.BasepriceTypeSelected?.Value);
            set
            {
                if (!string.IsNullOrWhiteSpace(value.ToString()))
                {
                    BasepriceTypeSelected = BasepriceTypeList.FirstOrDefault(p => p.Value == value.ToString());
                }
                else
                {
                    BasepriceTypeSelected = BasepriceTypeList.FirstOrDefault(p => p.Value.Equals("3"));
                }
            }
        }

        public ObservableCollection<NameValue> BasepriceTypeList
        {
            get => basepriceTypeList;
            set
            {
                basepriceTypeList = value;
                RaisePropertyChanged(() => BasepriceTypeList);
            }
        }

        public NameValue BasepriceTypeSelected
        {
            get => basepriceTypeSelected;
            set
            {
                basepriceTypeSelected = value;
                RaisePropertyChanged(() => BasepriceTypeSelected);
            }
        }

        /// <summary>
        /// For blank input the fallback here is the first list entry rather than a fixed code.
        /// </summary>
        public char TnType
        {
            get => Char.Parse(this.TnTypeSelected?.Value);
            set
            {
                if (!string.IsNullOrWhiteSpace(value.ToString()))
                {
                    TnTypeSelected = TnTypeList.FirstOrDefault(p => p.Value == value.ToString());
                }
                else
                {
                    TnTypeSelected = TnTypeList.FirstOrDefault();
                }
            }
        }

        public ObservableCollection<NameValue> TnTypeList
        {
            get => tnTypeList;
            set
            {
                tnTypeList = value;
                RaisePropertyChanged(() => TnTypeList);
            }
        }

        public NameValue TnTypeSelected
        {
            get => tnTypeSelected;
            set
            {
                tnTypeSelected = value;
                RaisePropertyChanged(() => TnTypeSelected);

            }
        }

        /// <summary>
        /// Char mapping like BasepriceType; for blank input the fallback is the first entry of the
        /// list.
        /// </summary>
        public char LimitpriceType
        {
            get => Char.Parse(this.LimitpriceTypeSelected?.Value);
            set
            {
                if (!string.IsNullOrWhiteSpace(value.ToString()))
                {
                    LimitpriceTypeSelected = LimitpriceTypeList.FirstOrDefault(p => p.Value == value.ToString());
                }
                else
                {
                    LimitpriceTypeSelected = LimitpriceTypeList.FirstOrDefault();
                }
            }
        }

        public ObservableCollection<NameValue> LimitpriceTypeList
        {
            get => limitpriceTypeList;
            set
            {
                limitpriceTypeList = value;
                RaisePropertyChanged(() => LimitpriceTypeList);
            }
        }

        public NameValue LimitpriceTypeSelected
        {
            get => limitpriceTypeSelected;
            set
            {
                limitpriceTypeSelected = value;
                RaisePropertyChanged(() => LimitpriceTypeSelected);
            }
        }

        /// <summary>
        /// Int-valued variant. The getter parses the selected value with int.Parse, so the value
        /// must be numeric. The setter matches on the decimal string form, so 3 selects the entry
        /// valued "3".
        /// </summary>
        public int EligRiskLevel
        {
            get => int.Parse(this.EligRiskLevelSelected?.Value);
            set
            {
                if (!string.IsNullOrWhiteSpace(value.ToString()))
                {
                    EligRiskLevelSelected = EligRiskLevelList.FirstOrDefault(p => p.Value == value.ToString());
                }
                else
                {
                    EligRiskLevelSelected = EligRiskLevelList.FirstOrDefault();
                }
            }
        }

        public ObservableCollection<NameValue> EligRiskLevelList
        {
            get => eligRiskLevelList;
            set
            {
                eligRiskLevelList = value;
                RaisePropertyChanged(() => EligRiskLevelList);
            }
        }

        public NameValue EligRiskLevelSelected
        {
            get => eligRiskLevelSelected;
            set
            {
                eligRiskLevelSelected = value;
                RaisePropertyChanged(() => EligRiskLevelSelected);
            }
        }

        /// <summary>
        /// Converts between a comma-separated code string and the multi-selection. Reading joins
        /// the selected values with commas, and an empty selection gives "". Setting splits on
        /// commas and keeps each list entry whose value equals a token exactly, dropping tokens not
        /// in the list. The result follows list order, so setting "2,0" reads back as "0,2" when
        /// the list holds "0" before "2". Blank input clears the selection.
        /// </summary>
        public string BuyClient
        {
            get => this.BuyClientsSelected != null ? string.Join(",", this.BuyClientsSelected?.Select(p => p.Value)) : "";
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    string[] filter = value.Split(',');
                    // A new collection replaces the old one instead of being edited in place, so
                    // the change is announced by the BuyClientsSelected setter.
                    BuyClientsSelected = new ObservableCollection<NameValue>(BuyClientList?.Where(p => filter.Any(q => q == p.Value)));
                }
                else
                {
                    BuyClientsSelected = new ObservableCollection<NameValue>();
                }
            }
        }

        public ObservableCollection<NameValue> BuyClientList
        {
            get => buyClientList;
            set
            {
                buyClientList = value;
                RaisePropertyChanged(() => BuyClientList);
            }


        }

        public ObservableCollection<NameValue> BuyClientsSelected
        {
            get => buyClientsSelected;
            set
            {
                buyClientsSelected = value;
                RaisePropertyChanged(() => BuyClientsSelected);
            }

        }

        /// <summary>
        /// Same comma-separated mapping as BuyClient, applied to the sell-side list and selection.
        /// </summary>
        public string SellClient
        {
            get => this.SellClientsSelected != null ? string.Join(",", this.SellClientsSelected?.Select(p => p.Value)) : "";
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    string[] filter = value.Split(',');
                    SellClientsSelected = new ObservableCollection<NameValue>(SellClientList?.Where(p => filter.Any(q => q == p.Value)));
                }
                else
                {
                    SellClientsSelected = new ObservableCollection<NameValue>();
                }
            }
        }

        public ObservableCollection<NameValue> SellClientList
        {
            get => sellClientList;
            set
            {
                sellClientList = value;
                RaisePropertyChanged(() => SellClientList);
            }

        }

        public ObservableCollection<NameValue> SellClientsSelected
        {
            get => sellClientsSelected;
            set
            {
                sellClientsSelected = value;
                RaisePropertyChanged(() => SellClientsSelected);
            }
        }

        /// <summary>
        /// Uses a different encoding from the client codes: values are concatenated with no
        /// separator, and the setter selects each list entry whose value occurs anywhere in the
        /// input. With entries "0" and "1" selected, reading gives "01", and setting "01" selects
        /// both again. Setting "10" also selects both, in list order.
        /// </summary>
        public string BuyHolder
        {
            get => this.BuyHoldersSelected != null ? string.Join("", this.BuyHoldersSelected?.Select(p => p.Value)) : "";
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    BuyHoldersSelected = new ObservableCollection<NameValue>(BuyHolderList?.Where(p => value.Contains(p.Value)));
                }
                else
                {
                    BuyHoldersSelected = new ObservableCollection<NameValue>();
                }
            }
        }

        public ObservableCollection<NameValue> BuyHolderList
        {
            get => buyHolderList;
            set
            {
                buyHolderList = value;
                RaisePropertyChanged(() => BuyHolderList);
            }

        }

        public ObservableCollection<NameValue> BuyHoldersSelected
        {
            get => buyHoldersSelected;
            set
            {
                buyHoldersSelected = value;
                RaisePropertyChanged(() => BuyHoldersSelected);
            }
        }

        /// <summary>
        /// Same concatenated encoding as BuyHolder, applied to the sell-side list and selection.
        /// </summary>
        public string SellHolder
        {
            get => this.SellHoldersSelected != null ? string.Join("", this.SellHoldersSelected?.Select(p => p.Value)) : "";
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    SellHoldersSelected = new ObservableCollection<NameValue>(SellHolderList?.Where(p => value.Contains(p.Value)));
                }
                else
                {
                    SellHoldersSelected = new ObservableCollection<NameValue>();
                }
            }
        }

        public ObservableCollection<NameValue> SellHolderList
        {
            get => sellHolderList;
            set
            {
                sellHolderList = value;
                RaisePropertyChanged(() => SellHolderList);
            }

        }

        public ObservableCollection<NameValue> SellHoldersSelected
        {
            get => sellHoldersSelected;
            set
            {
                sellHoldersSelected = value;
                RaisePropertyChanged(() => SellHoldersSelected);
            }
        }

        /// <summary>
        /// Returns the selected exchange code. The getter dereferences ExchangeTypeSelected without
        /// a null check, so it throws whenever no entry is selected. That happens after setting a
        /// code that is missing from the filtered list, such as any code other than the four kept
        /// in the constructor.
        /// </summary>
        public string Exchange_type
        {
            get => ExchangeTypeSelected.Value;
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    ExchangeTypeSelected = ExchangeTypeList.FirstOrDefault(p => p.Value == value);
                }
                else
                {
                    ExchangeTypeSelected = ExchangeTypeList.FirstOrDefault();
                }
            }
        }

        public ObservableCollection<NameValue> ExchangeTypeList
        {
            get => exchangeTypeList;
            set
            {
                exchangeTypeList = value;
                RaisePropertyChanged(() => ExchangeTypeList);
            }
        }

        public NameValue ExchangeTypeSelected
        {
            get => exchangeTypeSelected;
            set
            {
                exchangeTypeSelected = value;
                RaisePropertyChanged(() => ExchangeTypeSelected);
            }
        }

        /// <summary>
        /// Same string mapping as Exchange_type, over the unfiltered stock type list. A code not in
        /// the list leaves the selection null, and the getter then throws.
        /// </summary>
        public string StockType
        {
            get => StockTypeSelected.Value;
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    StockTypeSelected = StockTypeList.FirstOrDefault(p => p.Value == value);
                }
                else
                {
                    StockTypeSelected = StockTypeList.FirstOrDefault();
                }
            }
        }

        public ObservableCollection<NameValue> StockTypeList
        {
            get => stockTypeList;
            set
            {
                stockTypeList = value;
                RaisePropertyChanged(() => StockTypeList);
            }
        }

        public NameValue StockTypeSelected
        {
            get => stockTypeSelected;
            set
            {
                stockTypeSelected = value;
                RaisePropertyChanged(() => StockTypeSelected);
            }
        }

        /// <summary>
        /// Char mapping like BasepriceType; for blank input the fallback is the first list entry.
        /// </summary>
        public char StockTypeAss
        {
            get => Char.Parse(this.StockTypeAssSelected?.Value);
            set
            {
                if (!string.IsNullOrWhiteSpace(value.ToString()))
                {
                    StockTypeAssSelected = StockTypeAssList.FirstOrDefault(p => p.Value == value.ToString());
                }
                else
                {
                    StockTypeAssSelected = StockTypeAssList.FirstOrDefault();
                }
            }
        }

        public ObservableCollection<NameValue> StockTypeAssList
        {
            get => stockTypeAssList;
            set
            {
                stockTypeAssList = value;
                RaisePropertyChanged(() => StockTypeAssList);
            }
        }

        public NameValue StockTypeAssSelected
        {
            get => stockTypeAssSelected;
            set
            {
                stockTypeAssSelected = value;
                RaisePropertyChanged(() => StockTypeAssSelected);
            }
        }

        /// <summary>
        /// Unlike StockType, the getter tolerates a null selection and returns null. Blank input
        /// selects the "!" placeholder inserted at index 0 by the constructor, so "!" is what reads
        /// back for the default.
        /// </summary>
        public string SubStockType
        {
            get => this.SubStockTypeSelected?.Value;
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    SubStockTypeSelected = SubStockTypeList.FirstOrDefault(p => p.Value == value);
                }
                else
                {
                    SubStockTypeSelected = SubStockTypeList.FirstOrDefault();
                }
            }
        }

        public ObservableCollection<NameValue> SubStockTypeList
        {
            get => subStockTypeList;
            set
            {
                subStockTypeList = value;
                RaisePropertyChanged(() => SubStockTypeList);
            }
        }

        public NameValue SubStockTypeSelected
        {
            get => subStockTypeSelected;
            set
            {
                subStockTypeSelected = value;
                RaisePropertyChanged(() => SubStockTypeSelected);
            }
        }

        /// <summary>
        /// Char mapping; for blank input the fallback is the first entry of the list.
        /// </summary>
        public char ReportDirection
        {
            get => Char.Parse(this.ReportDirectionSelected?.Value);
            set
            {
                if (!string.IsNullOrWhiteSpace(value.ToString()))
                {
                    ReportDirectionSelected = ReportDirectionList.FirstOrDefault(p => p.Value == value.ToString());
                }
                else
                {
                    ReportDirectionSelected = ReportDirectionList.FirstOrDefault();
                }
            }
        }

        public ObservableCollection<NameValue> ReportDirectionList
        {
            get => reportDirectionList;
            set
            {
                reportDirectionList = value;
                RaisePropertyChanged(() => ReportDirectionList);
            }
        }

        public NameValue ReportDirectionSelected
        {
            get => reportDirectionSelected;
            set
            {
                reportDirectionSelected = value;
                RaisePropertyChanged(() => ReportDirectionSelected);
            }
        }

        /// <summary>
        /// For blank input the fallback is the entry valued "1" rather than the first entry. It is
        /// null if the dictionary has no such value, and the getter then throws.
        /// </summary>
        public char FundDirection
        {
            get => Char.Parse(this.FundDirectionSelected?.Value);
            set
            {
                if (!string.IsNullOrWhiteSpace(value.ToString()))
                {
                    FundDirectionSelected = FundDirectionList.FirstOrDefault(p => p.Value == value.ToString());
                }
                else
                {
                    FundDirectionSelected = FundDirectionList.FirstOrDefault(p => p.Value.Equals("1"));
                }
            }
        }

        public ObservableCollection<NameValue> FundDirectionList
        {
            get => fundDirectionList;
            set
            {
                fundDirectionList = value;
                RaisePropertyChanged(() => FundDirectionList);
            }
        }

        public NameValue FundDirectionSelected
        {
            get => fundDirectionSelected;
            set
            {
                fundDirectionSelected = value;
                RaisePropertyChanged(() => FundDirectionSelected);
            }
        }

        /// <summary>
        /// Same as FundDirection: blank input falls back to the entry valued "1", not to list
        /// position.
        /// </summary>
        public char StockDirection
        {
            get => Char.Parse(this.StockDirectionSelected?.Value);
            set
            {
                if (!string.IsNullOrWhiteSpace(value.ToString()))
                {
                    StockDirectionSelected = StockDirectionList.FirstOrDefault(p => p.Value == value.ToString());
                }
                else
                {
                    StockDirectionSelected = StockDirectionList.FirstOrDefault(p => p.Value.Equals("1"));
                }
            }
        }

        public ObservableCollection<NameValue> StockDirectionList
        {
            get => stockDirectionList;
            set
            {
                stockDirectionList = value;
                RaisePropertyChanged(() => StockDirectionList);
            }
        }

        public NameValue StockDirectionSelected
        {
            get => stockDirectionSelected;
            set
            {
                stockDirectionSelected = value;
                RaisePropertyChanged(() => StockDirectionSelected);
            }
        }

        /// <summary>
        /// The list holds only the "0" entry, so setting any other char leaves MatchTypeSelected
        /// null, and the getter then throws in Char.Parse.
        /// </summary>
        public char MatchType
        {
            get => Char.Parse(this.MatchTypeSelected?.Value);
            set
            {
                if (!string.IsNullOrWhiteSpace(value.ToString()))
                {
                    MatchTypeSelected = MatchTypeList.FirstOrDefault(p => p.Value == value.ToString());
                }
                else
                {
                    MatchTypeSelected = MatchTypeList.FirstOrDefault(p => p.Value.Equals("0"));
                }
            }
        }

        public ObservableCollection<NameValue> MatchTypeList
        {
            get => matchTypeList;
            set
            {
                matchTypeList = value;
                RaisePropertyChanged(() => MatchTypeList);
            }
        }

        public NameValue MatchTypeSelected
        {
            get => matchTypeSelected;
            set
            {
                matchTypeSelected = value;
                RaisePropertyChanged(() => MatchTypeSelected);
            }
        }

        /// <summary>
        /// For blank input the fallback is the entry valued "0"; it is null if the dictionary lacks
        /// that value.
        /// </summary>
        public char FundFrozen
        {
            get => Char.Parse(this.FundFrozenSelected?.Value);
            set
            {
                if (!string.IsNullOrWhiteSpace(value.ToString()))
                {
                    FundFrozenSelected = FundFrozenList.FirstOrDefault(p => p.Value == value.ToString());
                }
                else
                {
                    FundFrozenSelected = FundFrozenList.FirstOrDefault(p => p.Value.Equals("0"));
                }
            }
        }

        public ObservableCollection<NameValue> FundFrozenList
        {
            get => fundFrozenList;
            set
            {
                fundFrozenList = value;
                RaisePropertyChanged(() => FundFrozenList);
            }
        }

        public NameValue FundFrozenSelected
        {
            get => fundFrozenSelected;
            set
            {
                fundFrozenSelected = value;
                RaisePropertyChanged(() => FundFrozenSelected);
            }
        }

        /// <summary>
        /// For blank input the fallback is the entry valued "0", which is separate from the "3"
        /// chosen at construction.
        /// </summary>
        public char DefaultpriceType
        {
            get => Char.Parse(this.DefaultpriceTypeSelected?.Value);
            set
            {
                if (!string.IsNullOrWhiteSpace(value.ToString()))
                {
                    DefaultpriceTypeSelected = DefaultpriceTypeList.FirstOrDefault(p => p.Value == value.ToString());
                }
                else
                {
                    DefaultpriceTypeSelected = DefaultpriceTypeList.FirstOrDefault(p => p.Value.Equals("0"));
                }
            }
        }

        public ObservableCollection<NameValue> DefaultpriceTypeList
        {
            get => defaultpriceTypeList;
            set
            {
                defaultpriceTypeList = value;
                RaisePropertyChanged(() => DefaultpriceTypeList);
            }
        }

        public NameValue DefaultpriceTypeSelected
        {
            get => defaultpriceTypeSelected;
            set
            {
                defaultpriceTypeSelected = value;
                RaisePropertyChanged(() => DefaultpriceTypeSelected);
            }
        }

        /// <summary>
        /// Comma-separated mapping like BuyClient, against the list loaded in the constructor.
        /// Unknown tokens are dropped, and the selection keeps list order.
        /// </summary>
        public string EnNntrusWay
        {
            get => this.EnNntrusWaysSelected != null ? string.Join(",", this.EnNntrusWaysSelected?.Select(p => p.Value)) : "";
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    string[] filter = value.Split(',');
                    EnNntrusWaysSelected = new ObservableCollection<NameValue>(EnNntrusWayList?.Where(p => filter.Any(q => q == p.Value)));
                }
                else
                {
                    EnNntrusWaysSelected = new ObservableCollection<NameValue>();
                }
            }
        }

        public ObservableCollection<NameValue> EnNntrusWayList
        {
            get => enNntrusWayList;
            set
            {
                enNntrusWayList = value;
                RaisePropertyChanged(() => EnNntrusWayList);
            }
        }

        public ObservableCollection<NameValue> EnNntrusWaysSelected
        {
            get => enNntrusWaysSelected;
            set
            {
                enNntrusWaysSelected = value;
                RaisePropertyChanged(() => EnNntrusWaysSelected);
            }
        }


        public ObservableCollection<NameValue> FlagTypeList
        {
            get => flagTypeList;
            set
            {
                flagTypeList = value;
                RaisePropertyChanged(() => FlagTypeList);
            }
        }

        /// <summary>
        /// The multi-selection that the flag fields are derived from. Editing it changes no flag
        /// field until SpiltFlagTypes runs.
        /// </summary>
        public ObservableCollection<NameValue> FlagTypesSelected
        {
            get => flagTypesSelected;
            set
            {
                flagTypesSelected = value;
                RaisePropertyChanged(() => FlagTypesSelected);
            }
        }

        /// <summary>
        /// Writes the flag fields from FlagTypesSelected. Every field is reset first, so removing
        /// an option from the selection turns its field off; without the reset, a flag set earlier
        /// would stay '1'. Options 1 to 5 set their char flag to '1', and options 6 and 7 set
        /// ReportUnit or StoreUnit to 1. Example: selecting "1" and "6" gives Trustee '1',
        /// ReportUnit 1, and all the rest '0' or 0.
        /// </summary>
        public void SpiltFlagTypes()
        {
            Trustee = '0';
            Overdraw = '0';
            AssetFlag = '0';
            FundRealBack = '0';
            StockRealBack = '0';
            ReportUnit = 0;
            StoreUnit = 0;

            // A duplicate entry is harmless, because each case only assigns a fixed value.
            foreach (var item in FlagTypesSelected)
            {
                // Values outside 1 to 7 fall to the default case and are ignored. A non-numeric
                // value makes int.Parse throw before the switch runs.
                switch (int.Parse(item.Value))
                {
                    default: break;
                    case 1: Trustee = '1'; break;
                    case 2: Overdraw = '1'; break;
                    case 3: AssetFlag = '1'; break;
                    case 4: FundRealBack = '1'; break;
                    case 5: StockRealBack = '1'; break;
                    case 6: ReportUnit = 1; break;
                    case 7: StoreUnit = 1; break;
                }
            }
        }

        /// <summary>
        /// Rebuilds FlagTypesSelected from the current field values, replacing the whole
        /// collection. Char flags count only when exactly '1'.
        /// </summary>
        public void InitFlagTypes()
        {
            var filter = new List<string>();

            if (Trustee == '1')
                filter.Add("1");
            if (Overdraw == '1')
                filter.Add("2");
            if (AssetFlag == '1')
                filter.Add("3");
            if (FundRealBack == '1')
                filter.Add("4");
            if (StockRealBack == '1')
                filter.Add("5");
            // A by-hand option needs its unit to equal AmountPerHand and be at least 10. With
            // AmountPerHand 100, a ReportUnit of 100 selects option 6 and a ReportUnit of 1 does
            // not, so the 1 that SpiltFlagTypes writes does not by itself reselect option 6.
            if (ReportUnit == AmountPerHand && ReportUnit >= 10)
                filter.Add("6");
            if (StoreUnit == AmountPerHand && StoreUnit >= 10)
                filter.Add("7");

            // The selected items are the FlagTypeList objects themselves, in list order. A bound
            // multi-select can therefore match them against the list items by reference.
            FlagTypesSelected = new ObservableCollection<NameValue>(FlagTypeList.Where(p => filter.Contains(p.Value)));
        }

        public int StockBackN
        {
            get => stock_back_n;
            set
            {
                stock_back_n = value;
                RaisePropertyChanged(() => StockBackN);
            }
        }

        public int FundBackN
        {
            get => fund_back_n;
            set
            {
                fund_back_n = value;
                RaisePropertyChanged(() => FundBackN);
            }
        }
    }
}
