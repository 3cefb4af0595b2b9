using System;
using HSUCF.WPF.Core;
using System.Collections.ObjectModel;
using HSUF.Framework.Models;

namespace PBOX.SysCodeInfoQuery.Sdk.Model
{
    /// <summary>
    /// 合约代码信息
    /// </summary>
    public class F360463_Info : ObservableObject
    {

        /// <summary>
        /// When no value has been assigned, this field defaults to 0, the same as an unset int in
        /// the other numeric fields.
        /// </summary>
        private int number;

        /// <summary>
        /// 流水号 
        /// </summary>
        public int Number
        {
            get
            {
                return number;
            }
            set
            {
                number = value;
                // Every setter in these classes raises PropertyChanged on each assignment, even
                // when the new value equals the old one. Bound views refresh each time. The lambda
                // gives the property name, so it must name the property that owns the setter, or
                // the wrong binding is told.
                RaisePropertyChanged(() => Number);
            }
        }

        /// <summary>
        /// 交易市场类别
        /// </summary>
        private string exchangeType;

        /// <summary>
        /// 交易市场类别
        /// </summary>
        public string ExchangeType
        {
            get
            {
                return exchangeType;
            }
            set
            {
                exchangeType = value;
                RaisePropertyChanged(() => ExchangeType);
            }
        }

        /// <summary>
        /// 期货合约代码类型
        /// </summary>
        private string melvinexCodeType;

        /// <summary>
        /// 期货合约代码类型
        /// </summary>
        /// <value>
        /// 0：计算机代码 
        /// 1：普通代码
        /// </value>
        public string MelvinexCodeType
        {
            get
            {
                return melvinexCodeType;
            }
            set
            {
                // According to the value list above, "0" marks a computer code and "1" a normal
                // code. The setter accepts any string, including null, without checking.
                melvinexCodeType = value;
                RaisePropertyChanged(() => MelvinexCodeType);
            }
        }

        /// <summary>
        /// 合约代码前缀
        /// </summary>
        private string prefix;

        /// <summary>
        /// 合约代码前缀
        /// </summary>
        public string Prefix
        {
            get
            {
                return prefix;
            }
            set
            {
                prefix = value;
                RaisePropertyChanged(() => Prefix);
            }
        }

        /// <summary>
        /// 期货合约名称前缀
        /// </summary>
        private string melvinexNamePrefix;

        /// <summary>
        /// 期货合约名称前缀
        /// </summary>
        public string MelvinexNamePrefix
        {
            get
            {
                return melvinexNamePrefix;
            }
            set
            {
                melvinexNamePrefix = value;
                RaisePropertyChanged(() => MelvinexNamePrefix);
            }
        }

        /// <summary>
        /// 交易单位
        /// </summary>
        private char melvinexReportUnit;

        /// <summary>
        /// 交易单位
        /// </summary>
        /// <value>
        /// H：手 
        /// T：吨 
        /// G：克 
        /// K：千克 
        /// B：蒲式耳 
        /// C：桶 
        /// A：安士 
        /// Z：公吨 
        /// S：份 
        /// M：万份 
        /// X：吨公里
        /// </value>
        public char MelvinexReportUnit
        {
            get
            {
                return melvinexReportUnit;
            }
            set
            {
                // When no value has been assigned, the unit is '\0', which is not one of the
                // listed letters. The setter stores any char without checking it against the list.
                melvinexReportUnit = value;
                RaisePropertyChanged(() => MelvinexReportUnit);
            }
        }

        /// <summary>
        /// 竞价单位
        /// </summary>
        private char priceUnit;

        /// <summary>
        /// 竞价单位
        /// </summary>
        /// <value>
        /// H：手 
        /// T：吨 
        /// G：克 
        /// K：千克 
        /// B：蒲式耳 
        /// C：桶 
        /// A：安士 
        /// Z：公吨 
        /// S：份 
        /// M：万份 
        /// X：吨公里
        /// </value>
        public char PriceUnit
        {
            get
            {
                return priceUnit;
            }
            set
            {
                // This field uses the same letter list as MelvinexReportUnit, but the two are stored
                // separately and may differ.
                priceUnit = value;
                RaisePropertyChanged(() => PriceUnit);
            }
        }

        /// <summary>
        /// 开仓单位
        /// </summary>
        private double openUnit;

        /// <summary>
        /// 开仓单位
        /// </summary>
        public double OpenUnit
        {
            get
            {
                return openUnit;
            }
            set
            {
                openUnit = value;
                RaisePropertyChanged(() => OpenUnit);
            }
        }

        /// <summary>
        /// 变动单位
        /// </summary>
        private double dropUnit;

        /// <summary>
        /// 变动单位
        /// </summary>
        public double DropUnit
        {
            get
            {
                return dropUnit;
            }
            set
            {
                dropUnit = value;
                RaisePropertyChanged(() => DropUnit);
            }
        }

        /// <summary>
        /// 市价单最大下单量
        /// </summary>
        private double maxMarketAmount;

        /// <summary>
        /// 市价单最大下单量
        /// </summary>
        public double MaxMarketAmount
        {
            get
            {
                return maxMarketAmount;
            }
            set
            {
                // The order size limits are not checked against each other here. A minimum greater
                // than the maximum, or a negative or zero value, is stored as given.
                maxMarketAmount = value;
                RaisePropertyChanged(() => MaxMarketAmount);
            }
        }

        /// <summary>
        /// 限价单最大下单量
        /// </summary>
        private double maxLimitedAmount;

        /// <summary>
        /// 限价单最大下单量
        /// </summary>
        public double MaxLimitedAmount
        {
            get
            {
                return maxLimitedAmount;
            }
            set
            {
                maxLimitedAmount = value;
                RaisePropertyChanged(() => MaxLimitedAmount);
            }
        }

        /// <summary>
        /// 市价单最小下单量
        /// </summary>
        private double minMarketAmount;

        /// <summary>
        /// 市价单最小下单量
        /// </summary>
        public double MinMarketAmount
        {
            get
            {
                return minMarketAmount;
            }
            set
            {
                minMarketAmount = value;
                RaisePropertyChanged(() => MinMarketAmount);
            }
        }

        /// <summary>
        /// 限价单最小下单量
        /// </summary>
        private double minLimitedAmount;

        /// <summary>
        /// 限价单最小下单量
        /// </summary>
        public double MinLimitedAmount
        {
            get
            {
                return minLimitedAmount;
            }
            set
            {
                // This is the last property of the class. Each limit raises only its own notice,
                // so a view that checks min against max has to listen for both.
                minLimitedAmount = value;
                RaisePropertyChanged(() => MinLimitedAmount);
            }
        }
    }
    /// <summary>
    /// 期货合约代码（计算机代码）查询
    /// </summary>
    public class F360468_Info
        : ObservableObject
    {
        /// <summary>
        /// 交易市场类型
        /// </summary>
        private NameValue exchangeType;
 
        /// <summary>
        /// 交易市场类型
        /// </summary>
        public NameValue Exchange_Type
        {
            get
            {
                return exchangeType;
            }
            set
            {
                // Setting Exchange_Type only raises its own change notice. Nothing here checks
                // that the value is an item of Exchange_TypeList, so a selection outside the list
                // is kept as it is.
                exchangeType = value;
                RaisePropertyChanged(() => Exchange_Type);
            }
        }

        /// <summary>
        /// 交易市场类型集合
        /// </summary>
        private ObservableCollection<NameValue> exchangeTypeList;

        /// <summary>
        /// 交易市场类型集合
        /// </summary>
        public ObservableCollection<NameValue> Exchange_TypeList
        {
            get { return exchangeTypeList; }
            set
            {
                // Only replacing the whole collection raises this notice. Adding or removing items
                // in an existing list is reported by ObservableCollection itself, not by this
                // setter. Until a list is assigned the getter returns null, so bindings see no
                // items.
                exchangeTypeList = value;
                RaisePropertyChanged(() => Exchange_TypeList);
            }
        }

        /// <summary>
        /// 期货代码类型(计算机代码)
        /// </summary>
        private string futucode_type;

        /// <summary>
        /// 期货代码类型(计算机代码)
        /// </summary>
        public string FutucodeType
        {
            get
            {
                return futucode_type;
            }
            set
            {
                // As in F360463_Info, the code type is a plain string with no check on its value.
                futucode_type = value;
                RaisePropertyChanged(() => FutucodeType);
            }
        }

        /// <summary>
        /// 合同代码前缀(计算机代码)
        /// </summary>
        private string prefix;

        /// <summary>
        /// 合同代码前缀(计算机代码)
        /// </summary>
        public string Prefix
        {
            get
            {
                return prefix;
            }
            set
            {
                prefix = value;
                RaisePropertyChanged(() => Prefix);
            }
        }

        /// <summary>
        /// 合同名称前缀(计算机代码)
        /// </summary>
        private string melvinex_name_prefix;

        /// <summary>
        /// 合同名称前缀(计算机代码)
        /// </summary>
        public string MelvinexNamePrefix
        {
            get
            {
                return melvinex_name_prefix;
            }
            set
            {
                melvinex_name_prefix = value;
                RaisePropertyChanged(() => MelvinexNamePrefix);
            }
        }

        /// <summary>
        /// 期货交割单位编码(计算机代码)
        /// </summary>
        private char melvinex_report_unit;

        /// <summary>
        /// 期货交割单位编码(计算机代码)
        /// </summary>
        public char MelvinexReportUnit
        {
            get
            {
                return melvinex_report_unit;
            }
            set
            {
                // MelvinexReportUnit and MelvinexReport_Unit are stored in separate fields, and neither
                // setter updates the other. A caller that changes one has to set the other itself,
                // or the code and the selected item can disagree.
                melvinex_report_unit = value;
                RaisePropertyChanged(() => MelvinexReportUnit);
            }
        }

        /// <summary>
        /// 期货交割单位(计算机代码)
        /// </summary>
        private NameValue melvinexReportUnit;

        /// <summary>
        /// 期货交割单位(计算机代码)
        /// </summary>
        public NameValue MelvinexReport_Unit
        {
            get
            {
                return melvinexReportUnit;
            }
            set
            {
                // Assigning a NameValue here does not change the char code in melvinex_report_unit.
                // Keep both in step when the unit changes.
                melvinexReportUnit = value;
                RaisePropertyChanged(() => MelvinexReport_Unit);
            }
        }

        /// <summary>
        /// 交易单位集合(计算机代码)
        /// </summary>
        private ObservableCollection<NameValue> melvinexReportUnitList;

        /// <summary>
        /// 交易单位集合(计算机代码)
        /// </summary>
        public ObservableCollection<NameValue> MelvinexReport_UnitList
        {
            get { return melvinexReportUnitList; }
            set
            {
                // Replacing this list does not clear or re-check MelvinexReport_Unit. A previously
                // selected item can remain selected even when it is no longer in the new list.
                melvinexReportUnitList = value;
                RaisePropertyChanged(() => MelvinexReport_UnitList);
            }
        }

        /// <summary>
        /// 竞价单位编码(计算机代码)
        /// </summary>
        private char price_unit;

        /// <summary>
        /// 竞价单位编码(计算机代码)
        /// </summary>
        public char PriceUnit
        {
            get
            {
                return price_unit;
            }
            set
            {
                // The char code and Price_Unit hold the same unit in two forms, and neither setter
                // updates the other. Nothing keeps them aligned.
                price_unit = value;
                RaisePropertyChanged(() => PriceUnit);
            }
        }

        /// <summary>
        /// 竞价单位(计算机代码)
        /// </summary>
        private NameValue priceUnit;

        /// <summary>
        /// 竞价单位(计算机代码)
        /// </summary>
        public NameValue Price_Unit
        {
            get
            {
                return priceUnit;
            }
            set
            {
                priceUnit = value;
                RaisePropertyChanged(() => Price_Unit);
            }
        }

        /// <summary>
        /// 竞价单位集合(计算机代码)
        /// </summary>
        private ObservableCollection<NameValue> priceUnitList;

        /// <summary>
        /// 竞价单位集合(计算机代码)
        /// </summary>
        public ObservableCollection<NameValue> Price_UnitList
        {
            get { return priceUnitList; }
            set
            {
                // As with the other lists, replacing it leaves Price_Unit unchanged, even if the
                // new list no longer contains that item.
                priceUnitList = value;
                RaisePropertyChanged(() => Price_UnitList);
            }
        }

        /// <summary>
        /// 开仓单位(计算机代码)
        /// </summary>
        private int open_unit;

        /// <summary>
        /// 开仓单位(计算机代码)
        /// </summary>
        public int OpenUnit
        {
            get
            {
                return open_unit;
            }
            set
            {
                // OpenUnit and DropUnit are int in this class but double in F360463_Info and
                // F360469_Info. A value with a fractional part, such as a tick of 0.2, cannot be
                // stored here without losing it. Keep that in mind when mapping between these
                // classes.
                open_unit = value;
                RaisePropertyChanged(() => OpenUnit);
            }
        }

        /// <summary>
        /// 变动单位(计算机代码)
        /// </summary>
        private int drop_unit;

        /// <summary>
        /// 变动单位(计算机代码)
        /// </summary>
        public int DropUnit
        {
            get
            {
                return drop_unit;
            }
            set
            {
                drop_unit = value;
                RaisePropertyChanged(() => DropUnit);
            }
        }

        /// <summary>
        /// 市价单最大下单量(计算机代码)
        /// </summary>
        private double max_market_amount;

        /// <summary>
        /// 市价单最大下单量(计算机代码)
        /// </summary>
        public double MaxMarketAmount
        {
            get
            {
                return max_market_amount;
            }
            set
            {
                // These limits are doubles, as in F360463_Info. No range or ordering between the
                // min and max values is enforced.
                max_market_amount = value;
                RaisePropertyChanged(() => MaxMarketAmount);
            }
        }

        /// <summary>
        /// 限价单最大下单量(计算机代码)
        /// </summary>
        private double max_limited_amount;

        /// <summary>
        /// 限价单最大下单量(计算机代码)
        /// </summary>
        public double MaxLimitedAmount
        {
            get
            {
                return max_limited_amount;
            }
            set
            {
                max_limited_amount = value;
                RaisePropertyChanged(() => MaxLimitedAmount);
            }
        }

        /// <summary>
        /// 市价单最小下单量(计算机代码)
        /// </summary>
        private double min_market_amount;

        /// <summary>
        /// 市价单最小下单量(计算机代码)
        /// </summary>
        public double MinMarketAmount
        {
            get
            {
                return min_market_amount;
            }
            set
            {
                min_market_amount = value;
                RaisePropertyChanged(() => MinMarketAmount);
            }
        }

        /// <summary>
        /// 限价单最小下单量(计算机代码)
        /// </summary>
        private double min_limited_amount;

        /// <summary>
        /// 限价单最小下单量(计算机代码)
        /// </summary>
        public double MinLimitedAmount
        {
            get
            {
                return min_limited_amount;
            }
            set
            {
                min_limited_amount = value;
                RaisePropertyChanged(() => MinLimitedAmount);
            }
        }
    }
    /// <summary>
    /// 期货合约代码（计算机代码）查询
    /// </summary>
    public class F360469_Info
        : ObservableObject
    {
        /// <summary>
        /// 交易市场类型
        /// </summary>
        private String exchange_type;

        /// <summary>
        /// 交易市场类型
        /// </summary>
        public String ExchangeType
        {
            get
            {
                return exchange_type;
            }
            set
            {
                // ExchangeType (a string) and Exchange_Type (a NameValue) are separate fields, and
                // setting one leaves the other untouched. Code that reads one of them after the
                // other was changed sees the older value.
                exchange_type = value;
                RaisePropertyChanged(() => ExchangeType);
            }
        }

        /// <summary>
        /// 交易市场类型
        /// </summary>
        private NameValue exchangeType;

        /// <summary>
        /// 交易市场类型
        /// </summary>
        public NameValue Exchange_Type
        {
            get
            {
                return exchangeType;
            }
            set
            {
                // The selected NameValue is kept apart from ExchangeType and is not checked
                // against Exchange_TypeList.
                exchangeType = value;
                RaisePropertyChanged(() => Exchange_Type);
            }
        }

        /// <summary>
        /// 交易市场类型集合
        /// </summary>
        private ObservableCollection<NameValue> exchangeTypeList;

        /// <summary>
        /// 交易市场类型集合
        /// </summary>
        public ObservableCollection<NameValue> Exchange_TypeList
        {
            get { return exchangeTypeList; }
            set
            {
                // A newly assigned collection replaces the old one without copying its items.
                // Changes made through either reference are seen through this property.
                exchangeTypeList = value;
                RaisePropertyChanged(() => Exchange_TypeList);
            }
        }

        /// <summary>
        /// 期货代码类型(计算机代码)
        /// </summary>
        private string futucode_type;

        /// <summary>
        /// 期货代码类型(计算机代码)
        /// </summary>
        public string FutucodeType
        {
            get
            {
                return futucode_type;
            }
            set
            {
                futucode_type = value;
                RaisePropertyChanged(() => FutucodeType);
            }
        }

        /// <summary>
        /// 合同代码前缀(计算机代码)
        /// </summary>
        private string prefix;

        /// <summary>
        /// 合同代码前缀(计算机代码)
        /// </summary>
        public string Prefix
        {
            get
            {
                return prefix;
            }
            set
            {
                prefix = value;
                RaisePropertyChanged(() => Prefix);
            }
        }

        /// <summary>
        /// 合同名称前缀(计算机代码)
        /// </summary>
        private string melvinex_name_prefix;

        /// <summary>
        /// 合同名称前缀(计算机代码)
        /// </summary>
        public string MelvinexNamePrefix
        {
            get
            {
                return melvinex_name_prefix;
            }
            set
            {
                melvinex_name_prefix = value;
                RaisePropertyChanged(() => MelvinexNamePrefix);
            }
        }

        /// <summary>
        /// 期货交割单位编码(计算机代码)
        /// </summary>
        private char melvinex_report_unit;

        /// <summary>
        /// 期货交割单位编码(计算机代码)
        /// </summary>
        public char MelvinexReportUnit
        {
            get
            {
                return melvinex_report_unit;
            }
            set
            {
                // As in F360468_Info, the char code here is not derived from MelvinexReport_Unit, and
                // setting it does not change MelvinexReport_Unit.
                melvinex_report_unit = value;
                RaisePropertyChanged(() => MelvinexReportUnit);
            }
        }

        /// <summary>
        /// 期货交割单位(计算机代码)
        /// </summary>
        private NameValue melvinexReportUnit;

        /// <summary>
        /// 期货交割单位(计算机代码)
        /// </summary>
        public NameValue MelvinexReport_Unit
        {
            get
            {
                return melvinexReportUnit;
            }
            set
            {
                melvinexReportUnit = value;
                RaisePropertyChanged(() => MelvinexReport_Unit);
            }
        }

        /// <summary>
        /// 交易单位集合(计算机代码)
        /// </summary>
        private ObservableCollection<NameValue> melvinexReportUnitList;

        /// <summary>
        /// 交易单位集合(计算机代码)
        /// </summary>
        public ObservableCollection<NameValue> MelvinexReport_UnitList
        {
            get { return melvinexReportUnitList; }
            set
            {
                melvinexReportUnitList = value;
                RaisePropertyChanged(() => MelvinexReport_UnitList);
            }
        }

        /// <summary>
        /// 竞价单位编码(计算机代码)
        /// </summary>
        private char price_unit;

        /// <summary>
        /// 竞价单位编码(计算机代码)
        /// </summary>
        public char PriceUnit
        {
            get
            {
                return price_unit;
            }
            set
            {
                price_unit = value;
                RaisePropertyChanged(() => PriceUnit);
            }
        }

        /// <summary>
        /// 竞价单位(计算机代码)
        /// </summary>
        private NameValue priceUnit;

        /// <summary>
        /// 竞价单位(计算机代码)
        /// </summary>
        public NameValue Price_Unit
        {
            get
            {
                return priceUnit;
            }
            set
            {
                // Changing Price_Unit leaves the char PriceUnit unchanged. Keep both in step when
                // the unit changes.
                priceUnit = value;
                RaisePropertyChanged(() => Price_Unit);
            }
        }

        /// <summary>
        /// 竞价单位集合(计算机代码)
        /// </summary>
        private ObservableCollection<NameValue> priceUnitList;

        /// <summary>
        /// 竞价单位集合(计算机代码)
        /// </summary>
        public ObservableCollection<NameValue> Price_UnitList
        {
            get { return priceUnitList; }
            set
            {
                priceUnitList = value;
                RaisePropertyChanged(() => Price_UnitList);
            }
        }

        /// <summary>
        /// 开仓单位(计算机代码)
        /// </summary>
        private double open_unit;

        /// <summary>
        /// 开仓单位(计算机代码)
        /// </summary>
        public double OpenUnit
        {
            get
            {
                return open_unit;
            }
            set
            {
                // In this class OpenUnit and DropUnit are doubles, matching F360463_Info, unlike
                // the int fields in F360468_Info.
                open_unit = value;
                RaisePropertyChanged(() => OpenUnit);
            }
        }

        /// <summary>
        /// 变动单位(计算机代码)
        /// </summary>
        private double drop_unit;

        /// <summary>
        /// 变动单位(计算机代码)
        /// </summary>
        public double DropUnit
        {
            get
            {
                return drop_unit;
            }
            set
            {
                drop_unit = value;
                RaisePropertyChanged(() => DropUnit);
            }
        }

        /// <summary>
        /// 市价单最大下单量(计算机代码)
        /// </summary>
        private double max_market_amount;

        /// <summary>
        /// 市价单最大下单量(计算机代码)
        /// </summary>
        public double MaxMarketAmount
        {
            get
            {
                return max_market_amount;
            }
            set
            {
                max_market_amount = value;
                RaisePropertyChanged(() => MaxMarketAmount);
            }
        }

        /// <summary>
        /// 限价单最大下单量(计算机代码)
        /// </summary>
        private double max_limited_amount;

        /// <summary>
        /// 限价单最大下单量(计算机代码)
        /// </summary>
        public double MaxLimitedAmount
        {
            get
            {
                return max_limited_amount;
            }
            set
            {
                max_limited_amount = value;
                RaisePropertyChanged(() => MaxLimitedAmount);
            }
        }

        /// <summary>
        /// 市价单最小下单量(计算机代码)
        /// </summary>
        private double min_market_amount;

        /// <summary>
        /// 市价单最小下单量(计算机代码)
        /// </summary>
        public double MinMarketAmount
        {
            get
            {
                return min_market_amount;
            }
            set
            {
                min_market_amount = value;
                RaisePropertyChanged(() => MinMarketAmount);
            }
        }

        /// <summary>
        /// 限价单最小下单量(计算机代码)
        /// </summary>
        private double min_limited_amount;

        /// <summary>
        /// 限价单最小下单量(计算机代码)
        /// </summary>
        public double MinLimitedAmount
        {
            get
            {
                return min_limited_amount;
            }
            set
            {
                // As elsewhere, the minimum and maximum limits are stored without any check
                // against each other.
                min_limited_amount = value;
                RaisePropertyChanged(() => MinLimitedAmount);
            }
        }
    }

}
