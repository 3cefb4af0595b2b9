/*
 * Holds the rows returned by four SDK queries (option orders, option trades, broker authorization
 * entries and branches) as bindable objects whose properties are each backed by a private field.
 * Every setter stores the incoming value first and then calls the inherited RaisePropertyChanged
 * with a lambda naming the same property, so views bound to these objects refresh whenever a
 * caller fills them. No setter validates, trims, converts or compares values, so every assignment
 * raises a notification and null strings or zero numbers pass through unchanged. Most properties
 * of the two option classes carry LabelItem captions, some with DecimalDigits settings, while the
 * authorization and branch classes carry none.
 */
using HSUCF.WPF.Core;
using PBOX.Domain.Models.Attributies;

namespace PBOX.ProdQry.Sdk.Model
{
    /// <summary>
    /// 通信库sdk返回查询期权委托信息 8.19.2 期权委托查询。
    /// </summary>
    public class F361708_Info : ObservableObject
    {
        /// <summary>
        /// 交易日期。
        /// </summary>
        [LabelItem("交易日期：")]
        public int InitDate
        {
            // Returns the backing field directly; until a setter runs it holds the int default 0,
            // so an unfilled row reads as 0 rather than as missing.
            get { return init_date; }
            set
            {
                // The field is written before the notification below, so a handler that reads
                // InitDate back during RaisePropertyChanged sees the new value; swapping the two
                // lines would hand listeners the old one.
                init_date = value;
                // The lambda refers to the property itself rather than a string literal, so a
                // rename by refactoring keeps the notified name in step; with no equality check,
                // assigning the same date twice notifies twice.
                RaisePropertyChanged(() => InitDate);
            }
        }

        /// <summary>
        /// Backing field for InitDate; it is private and written only by the setter above, so every
        /// change made from outside goes through the notification.
        /// </summary>
        private int init_date;
        /// <summary>
        /// 委托时间。
        /// </summary>
        [LabelItem("委托时间：")]
        public int CurrTime
        {
            get { return curr_time; }
            set
            {
                // Stored as an int like the date; no conversion or range check is applied, so
                // whatever number the caller supplies is kept verbatim.
                curr_time = value;
                RaisePropertyChanged(() => CurrTime);
            }
        }

        private int curr_time;
        /// <summary>
        /// 合约代码
        /// </summary>
        [LabelItem("合约代码：")]
        public string OptionCode
        {
            // OptionCode starts as null, the string default, so code that reads it before it is
            // set must cope with null.
            get { return option_code; }
            set
            {
                option_code = value;
                RaisePropertyChanged(() => OptionCode);
            }
        }

        private string option_code;
        /// <summary>
        /// 期权种类
        /// </summary>
        [LabelItem("期权种类：")]
        public string OptionType
        {
            get { return option_type; }
            set
            {
                // Kept as a plain string with no mapping or lookup; translating it into anything
                // else is left to whoever reads it.
                option_type = value;
                RaisePropertyChanged(() => OptionType);
            }
        }

        private string option_type;
        /// <summary>
        /// 市场类别。
        /// </summary>
        [LabelItem("市场类别：")]
        public string ExchangeType
        {
            get { return exchange_type; }
            set
            {
                exchange_type = value;
                RaisePropertyChanged(() => ExchangeType);
            }
        }

        private string exchange_type;
        /// <summary>
        /// 买卖方向。
        /// </summary>
        [LabelItem("买卖方向：")]
        public string EntrustBs
        {
            get { return entrust_bs; }
            set
            {
                // EntrustBs and EntrustOc are separate strings, and nothing here checks that their
                // combination is consistent, so each must be set on its own.
                entrust_bs = value;
                RaisePropertyChanged(() => EntrustBs);
            }
        }

        private string entrust_bs;
        /// <summary>
        /// 开平仓方向。
        /// </summary>
        [LabelItem("开平仓方向：")]
        public string EntrustOc
        {
            get { return entrust_oc; }
            set
            {
                entrust_oc = value;
                RaisePropertyChanged(() => EntrustOc);
            }
        }

        private string entrust_oc;
        /// <summary>
        /// 委托编号。
        /// </summary>
        [LabelItem("委托编号：")]
        public int EntrustNo
        {
            get { return entrust_no; }
            set
            {
                // EntrustNo is an int in this class and in F361709_Info, so values taken from the
                // two types can be compared directly without parsing.
                entrust_no = value;
                RaisePropertyChanged(() => EntrustNo);
            }
        }

        private int entrust_no;
        /// <summary>
        /// 委托属性
        /// </summary>
        [LabelItem("委托属性：")]
        public string PtEntrustProp
        {
            get { return pt_entrust_prop; }
            set
            {
                pt_entrust_prop = value;
                RaisePropertyChanged(() => PtEntrustProp);
            }
        }

        private string pt_entrust_prop;
        /// <summary>
        /// 委托价格。
        /// </summary>
        [LabelItem("委托价格：", DecimalDigits = 6)]
        public double OptEntrustPrice
        {
            // Prices carry DecimalDigits = 6 on their LabelItem while the amount properties use 2;
            // the setter stores the double with no rounding, so any rounding to those digits
            // happens outside this class.
            get { return opt_entrust_price; }
            set
            {
                opt_entrust_price = value;
                RaisePropertyChanged(() => OptEntrustPrice);
            }
        }

        private double opt_entrust_price;
        /// <summary>
        /// 委托数量。
        /// </summary>
        [LabelItem("委托数量：", DecimalDigits = 2)]
        public double EntrustAmount
        {
            get { return entrust_amount; }
            set
            {
                // Quantities are doubles rather than ints, in line with their DecimalDigits = 2
                // label, so fractional amounts can be stored.
                entrust_amount = value;
                RaisePropertyChanged(() => EntrustAmount);
            }
        }

        private double entrust_amount;
        /// <summary>
        /// 委托状态。
        /// </summary>
        [LabelItem("委托状态：")]
        public string EntrustStatus
        {
            get { return entrust_status; }
            set
            {
                // EntrustStatus can change after a row is first filled; because every set raises
                // PropertyChanged, reassigning it on an existing instance updates bound views
                // without replacing the object.
                entrust_status = value;
                RaisePropertyChanged(() => EntrustStatus);
            }
        }

        private string entrust_status;
        /// <summary>
        /// 成交价格。
        /// </summary>
        [LabelItem("成交价格：", DecimalDigits = 6)]
        public double OptBusinessPrice
        {
            get { return opt_business_price; }
            set
            {
                opt_business_price = value;
                RaisePropertyChanged(() => OptBusinessPrice);
            }
        }

        private double opt_business_price;
        /// <summary>
        /// 成交数量。
        /// </summary>
        [LabelItem("成交数量：", DecimalDigits = 2)]
        public double BusinessAmount
        {
            get { return business_amount; }
            set
            {
                business_amount = value;
                RaisePropertyChanged(() => BusinessAmount);
            }
        }

        private double business_amount;
        /// <summary>
        /// 撤单数量。
        /// </summary>
        [LabelItem("撤单数量：", DecimalDigits = 2)]
        public double WithdrawAmount
        {
            get { return withdraw_amount; }
            set
            {
                // EntrustAmount, BusinessAmount and WithdrawAmount are independent fields; nothing
                // here derives one from the others, so a caller refreshing a row must set each of
                // them.
                withdraw_amount = value;
                RaisePropertyChanged(() => WithdrawAmount);
            }
        }

        private double withdraw_amount;
        /// <summary>
        /// 资产类别。
        /// </summary>
        [LabelItem("资产类别：")]
        public string PtassetType
        {
            get { return ptasset_type; }
            set
            {
                // PtassetType and PtassetTypeDetail are stored separately, with no check that the
                // detail belongs to the type.
                ptasset_type = value;
                RaisePropertyChanged(() => PtassetType);
            }
        }

        private string ptasset_type;
        /// <summary>
        /// 资产子类。
        /// </summary>
        [LabelItem("资产子类：")]
        public string PtassetTypeDetail
        {
            get { return ptasset_type_detail; }
            set
            {
                ptasset_type_detail = value;
                RaisePropertyChanged(() => PtassetTypeDetail);
            }
        }

        private string ptasset_type_detail;
        /// <summary>
        /// 产品账户。
        /// </summary>
        public string ProdAccount
        {
            // Unlike its neighbours, ProdAccount has no LabelItem attribute, although it still
            // raises change notifications like the rest.
            get { return prod_account; }
            set
            {
                prod_account = value;
                RaisePropertyChanged(() => ProdAccount);
            }
        }

        private string prod_account;
        /// <summary>
        /// 产品代码。
        /// </summary>
        [LabelItem("产品代码：")]
        public string ProdCode
        {
            get { return prod_code; }
            set
            {
                // ProdCode and ProductName are independent strings; setting one does not fill or
                // check the other.
                prod_code = value;
                RaisePropertyChanged(() => ProdCode);
            }
        }

        private string prod_code;
        /// <summary>
        /// 产品名称。
        /// </summary>
        [LabelItem("产品名称：")]
        public string ProductName
        {
            get { return product_name; }
            set
            {
                product_name = value;
                RaisePropertyChanged(() => ProductName);
            }
        }

        private string product_name;

        /// <summary>
        /// 定位串
        /// </summary>
        public string PositionStr
        {
            // PositionStr also has no LabelItem; it is stored and notified like any other string
            // but carries no caption.
            get { return position_str; }
            set
            {
                position_str = value;
                RaisePropertyChanged(() => PositionStr);
            }
        }

        private string position_str;
    }

    /// <summary>
    /// 通信库sdk返回查询期权成交信息 8.19.3 期权成交查询。
    /// </summary>
    public class F361709_Info : ObservableObject
    {
        /// <summary>
        /// 交易日期。
        /// </summary>
        [LabelItem("交易日期：")]
        public int InitDate
        {
            // F361709_Info repeats several properties of F361708_Info with the same names, types
            // and LabelItem settings, but it is a separate class deriving only from
            // ObservableObject, so a change to one class is not carried into the other.
            get { return init_date; }
            set
            {
                init_date = value;
                RaisePropertyChanged(() => InitDate);
            }
        }

        private int init_date;
        /// <summary>
        /// 合约代码。
        /// </summary>
        [LabelItem("合约代码：")]
        public string OptionCode
        {
            get { return option_code; }
            set
            {
                option_code = value;
                RaisePropertyChanged(() => OptionCode);
            }
        }

        private string option_code;
        /// <summary>
        /// 市场类别
        /// </summary>
        [LabelItem("市场类别：")]
        public string ExchangeType
        {
            get { return exchange_type; }
            set
            {
                exchange_type = value;
                RaisePropertyChanged(() => ExchangeType);
            }
        }

        private string exchange_type;
        /// <summary>
        /// 成交编号。
        /// </summary>
        [LabelItem("成交编号：")]
        public string BusinessId
        {
            get { return business_id; }
            set
            {
                // BusinessId is held as a string while EntrustNo below is an int, so the two
                // identifiers cannot be compared without conversion.
                business_id = value;
                RaisePropertyChanged(() => BusinessId);
            }
        }

        private string business_id;
        /// <summary>
        /// 成交时间。
        /// </summary>
        [LabelItem("成交时间：")]
        public int BusinessTime
        {
            get { return business_time; }
            set
            {
                // BusinessTime follows the same int pattern as CurrTime in F361708_Info, stored
                // without conversion.
                business_time = value;
                RaisePropertyChanged(() => BusinessTime);
            }
        }

        private int business_time;
        /// <summary>
        /// 买卖方向。
        /// </summary>
        [LabelItem("买卖方向：")]
        public string EntrustBs
        {
            get { return entrust_bs; }
            set
            {
                entrust_bs = value;
                RaisePropertyChanged(() => EntrustBs);
            }
        }

        private string entrust_bs;
        /// <summary>
        /// 开平仓方向。
        /// </summary>
        [LabelItem("开平仓方向：")]
        public string EntrustOc
        {
            get { return entrust_oc; }
            set
            {
                entrust_oc = value;
                RaisePropertyChanged(() => EntrustOc);
            }
        }

        private string entrust_oc;
        /// <summary>
        /// 成交价格。
        /// </summary>
        [LabelItem("成交价格：", DecimalDigits = 6)]
        public double OptBusinessPrice
        {
            get { return opt_business_price; }
            set
            {
                // Same DecimalDigits = 6 as the matching property in F361708_Info, so prices in
                // the two classes share a precision setting.
                opt_business_price = value;
                RaisePropertyChanged(() => OptBusinessPrice);
            }
        }

        private double opt_business_price;
        /// <summary>
        /// 成交数量。
        /// </summary>
        [LabelItem("成交数量：", DecimalDigits = 2)]
        public double BusinessAmount
        {
            get { return business_amount; }
            set
            {
                // Held as a double with DecimalDigits = 2, the same as the quantity properties of
                // F361708_Info.
                business_amount = value;
                RaisePropertyChanged(() => BusinessAmount);
            }
        }

        private double business_amount;
        /// <summary>
        /// 委托编号。
        /// </summary>
        [LabelItem("委托编号：")]
        public int EntrustNo
        {
            get { return entrust_no; }
            set
            {
                entrust_no = value;
                RaisePropertyChanged(() => EntrustNo);
            }
        }

        private int entrust_no;
        /// <summary>
        /// 产品代码。
        /// </summary>
        [LabelItem("产品代码：")]
        public string ProdCode
        {
            get { return prod_code; }
            set
            {
                prod_code = value;
                RaisePropertyChanged(() => ProdCode);
            }
        }

        private string prod_code;
        /// <summary>
        /// 产品名称。
        /// </summary>
        [LabelItem("产品名称：")]
        public string ProductName
        {
            get { return product_name; }
            set
            {
                product_name = value;
                RaisePropertyChanged(() => ProductName);
            }
        }

        private string product_name;
        /// <summary>
        /// 定位串
        /// </summary>
        public string PositionStr
        {
            get { return position_str; }
            set
            {
                // PositionStr again has no LabelItem attribute, matching F361708_Info.
                position_str = value;
                RaisePropertyChanged(() => PositionStr);
            }
        }

        private string position_str;
    }

    /// <summary>
    /// 通信库sdk返回券商授权信息 8.20.38 查询券商授权表。
    /// </summary>
    public class F120038_Info : ObservableObject
    {

        /// <summary>
        /// 客户代码
        /// </summary>
        public string UserId
        {
            // No property in F120038_Info carries LabelItem; each otherwise follows the same
            // store-then-notify pattern as the option classes.
            get { return user_id; }
            set
            {
                user_id = value;
                RaisePropertyChanged(() => UserId);
            }
        }

        private string user_id;
        /// <summary>
        /// 营业部代码
        /// </summary>
        public int BranchNo
        {
            get { return branch_no; }
            set
            {
                // BranchNo is an int here and in F120061_Info, so values from the two types can be
                // compared directly; until set it reads 0.
                branch_no = value;
                RaisePropertyChanged(() => BranchNo);
            }
        }

        private int branch_no;
        /// <summary>
        /// 操作员权限
        /// </summary>
        public string OperatorRights
        {
            get { return operator_rights; }
            set
            {
                // Kept as a single string with no parsing; any structure inside it is left to the
                // caller to interpret.
                operator_rights = value;
                RaisePropertyChanged(() => OperatorRights);
            }
        }

        private string operator_rights;
        /// <summary>
        /// 主办标志
        /// </summary>
        public string EnClientGroup
        {
            get { return en_client_group; }
            set
            {
                en_client_group = value;
                RaisePropertyChanged(() => EnClientGroup);
            }
        }

        private string en_client_group;
        /// <summary>
        /// 速度标志
        /// </summary>
        public string EnRoomCode
        {
            get { return en_room_code; }
            set
            {
                en_room_code = value;
                RaisePropertyChanged(() => EnRoomCode);
            }
        }

        private string en_room_code;
        /// <summary>
        /// 交易市场
        /// </summary>
        public string EnExchangeType
        {
            get { return en_exchange_type; }
            set
            {
                // The En-prefixed properties are all strings stored verbatim; none is split,
                // checked or normalised by this class.
                en_exchange_type = value;
                RaisePropertyChanged(() => EnExchangeType);
            }
        }

        private string en_exchange_type;
        /// <summary>
        /// 交易品种
        /// </summary>
        public string EnStockType
        {
            get { return en_stock_type; }
            set
            {
                en_stock_type = value;
                RaisePropertyChanged(() => EnStockType);
            }
        }

        private string en_stock_type;
        /// <summary>
        /// 交易类型
        /// </summary>
        public string EnContractType
        {
            get { return en_contract_type; }
            set
            {
                en_contract_type = value;
                RaisePropertyChanged(() => EnContractType);
            }
        }

        private string en_contract_type;
        /// <summary>
        /// 委托方式
        /// </summary>
        public string EnEntrustWay
        {
            get { return en_entrust_way; }
            set
            {
                en_entrust_way = value;
                RaisePropertyChanged(() => EnEntrustWay);
            }
        }

        private string en_entrust_way;
        /// <summary>
        /// 银行代码
        /// </summary>
        public string EnBankNo
        {
            get { return en_bank_no; }
            set
            {
                en_bank_no = value;
                RaisePropertyChanged(() => EnBankNo);
            }
        }

        private string en_bank_no;
        /// <summary>
        /// 币种
        /// </summary>
        public string EnMoneyType
        {
            get { return en_money_type; }
            set
            {
                en_money_type = value;
                RaisePropertyChanged(() => EnMoneyType);
            }
        }

        private string en_money_type;
        /// <summary>
        /// 特殊限制
        /// </summary>
        public string SpecialRestrict
        {
            get { return special_restrict; }
            set
            {
                // SpecialRestrict is stored and notified like the other strings, with no
                // validation of its content.
                special_restrict = value;
                RaisePropertyChanged(() => SpecialRestrict);
            }
        }

        private string special_restrict;
        /// <summary>
        /// 角色操作
        /// </summary>
        public string OperRoles
        {
            get { return oper_roles; }
            set
            {
                // OperRoles and AuthRoles are separate fields with no link between them; setting
                // one leaves the other unchanged.
                oper_roles = value;
                RaisePropertyChanged(() => OperRoles);
            }
        }

        private string oper_roles;
        /// <summary>
        /// 角色审核
        /// </summary>
        public string AuthRoles
        {
            get { return auth_roles; }
            set
            {
                auth_roles = value;
                RaisePropertyChanged(() => AuthRoles);
            }
        }

        private string auth_roles;
        /// <summary>
        /// 资产属性
        /// </summary>
        public string EnAssetProp
        {
            get { return en_asset_prop; }
            set
            {
                // EnAssetProp starts as null like every string here, so readers must handle an
                // entry where it was never filled.
                en_asset_prop = value;
                RaisePropertyChanged(() => EnAssetProp);
            }
        }

        private string en_asset_prop;
    }

    /// <summary>
    /// 通信库sdk返回营业部信息 8.20.61 营业部查询。
    /// </summary>
    public class F120061_Info : ObservableObject
    {
        /// <summary>
        /// 营业部代码。
        /// </summary>
        public int BranchNo
        {
            get { return branch_no; }
            set
            {
                // F120061_Info carries only BranchNo and BranchName, both without LabelItem, and
                // follows the same store-then-notify pattern.
                branch_no = value;
                RaisePropertyChanged(() => BranchNo);
            }
        }

        private int branch_no;
        /// <summary>
        /// 营业部名称。
        /// </summary>
        public string BranchName
        {
            get { return branch_name; }
            set
            {
                // BranchName is independent of BranchNo; nothing here checks that the two come
                // from the same row.
                branch_name = value;
                RaisePropertyChanged(() => BranchName);
            }
        }

        private string branch_name;
    }
}
