/*
 * Holds two row models for code-information query results: fund information maintenance in
 * F112141_Info and system fund parameters in F112303_Info. Each is a flat set of properties over
 * private backing fields and derives from ObservableObject. Every setter stores its field first
 * and then calls RaisePropertyChanged with a lambda that selects the same property, so the
 * notification call always comes after the new value is in place. No setter compares old and new
 * values, so assigning the same value again still raises a notification. Apart from StockNumber,
 * every value is kept as text with no parsing or validation, and F112303_Info.ModifyDate is the
 * only getter that reshapes what was stored.
 */
using System;
using System.Collections.Generic;
using HSUCF.WPF.Core;

namespace PBOX.SysCodeInfoQuery.Sdk.Model
{
    /// <summary>
    /// 基金信息维护查询
    /// </summary>
    public class F112141_Info : ObservableObject
    {
        /// <summary>
        /// This is the only non-string field in the class, so it reads 0 rather than null until it
        /// is set and cannot represent an absent value.
        /// </summary>
        private Int32 stock_number;
        /// <summary>
        /// 证券序号
        /// </summary>
        public Int32 StockNumber
        {
            get { return stock_number; }
            // Every property in both classes follows this setter pattern: store, then notify.
            // There is no equality check, range check or null check, so null, empty and repeated
            // values are all accepted and all raise a notification.
            set
            {
                // The assignment has to come before the notification call. If the order were
                // swapped, any handler that runs during that call and reads StockNumber would see
                // the previous value.
                stock_number = value;
                // The lambda refers to the property itself rather than a string literal. A rename
                // that misses this line therefore fails to compile instead of sending a stale
                // property name.
                RaisePropertyChanged(() => StockNumber);
            }
        }

        /// <summary>
        /// The exchange category is stored as free text with no enumeration behind it, so any
        /// string, including null or an empty one, is kept unchanged.
        /// </summary>
        private String exchange_type;
        /// <summary>
        /// 交易所类别
        /// </summary>
        public String ExchangeType
        {
            get { return exchange_type; }
            set
            {
                exchange_type = value;
                RaisePropertyChanged(() => ExchangeType);
            }
        }

        private String stock_code;
        /// <summary>
        /// 证券代码
        /// </summary>
        public String StockCode
        {
            get { return stock_code; }
            set
            {
                stock_code = value;
                RaisePropertyChanged(() => StockCode);
            }
        }

        private String stock_name;
        /// <summary>
        /// 证券名称
        /// </summary>
        public String StockName
        {
            get { return stock_name; }
            set
            {
                stock_name = value;
                RaisePropertyChanged(() => StockName);
            }
        }

        /// <summary>
        /// The status is held as the raw code string that was assigned. Nothing in this class maps
        /// it to a label or checks it against a set of allowed values.
        /// </summary>
        private String ofcode_status;
        /// <summary>
        /// 基金状态
        /// </summary>
        public String OfcodeStatus
        {
            get { return ofcode_status; }
            set
            {
                ofcode_status = value;
                RaisePropertyChanged(() => OfcodeStatus);
            }
        }

        private String app_unit;
        /// <summary>
        /// 基金申购单位
        /// </summary>
        public String AppUnit
        {
            get { return app_unit; }
            set
            {
                app_unit = value;
                RaisePropertyChanged(() => AppUnit);
            }
        }

        private String redemption_unit;
        /// <summary>
        /// 基金赎回单位
        /// </summary>
        public String RedemptionUnit
        {
            get { return redemption_unit; }
            set
            {
                redemption_unit = value;
                RaisePropertyChanged(() => RedemptionUnit);
            }
        }

        /// <summary>
        /// All the date-like fields of this class are strings: RedemptionDate, IpostartDate,
        /// IpoendDate and DrawDelaydate. Unlike ModifyDate in F112303_Info, each of their getters
        /// returns the stored value whole.
        /// </summary>
        private String redemption_date;
        /// <summary>
        /// 赎回截止日期
        /// </summary>
        public String RedemptionDate
        {
            get { return redemption_date; }
            set
            {
                redemption_date = value;
                RaisePropertyChanged(() => RedemptionDate);
            }
        }

        private String ipostart_date;
        /// <summary>
        /// 认购开始日期
        /// </summary>
        public String IpostartDate
        {
            get { return ipostart_date; }
            set
            {
                ipostart_date = value;
                RaisePropertyChanged(() => IpostartDate);
            }
        }

        private String ipoend_date;
        /// <summary>
        /// 认购结束日期
        /// </summary>
        public String IpoendDate
        {
            get { return ipoend_date; }
            set
            {
                ipoend_date = value;
                RaisePropertyChanged(() => IpoendDate);
            }
        }

        /// <summary>
        /// The quantity and amount limits are kept as strings: MinAccountbalance, MinFsubBalance,
        /// MaxRedemptionvol, MinRedemptionvol, MinSubsvolbyindi and MinSubsamountbyindi. Any
        /// comparison or arithmetic must parse them first, and nothing here checks that a minimum
        /// is not larger than the matching maximum.
        /// </summary>
        private String min_accountbalance;
        /// <summary>
        /// 最少账户份额
        /// </summary>
        public String MinAccountbalance
        {
            get { return min_accountbalance; }
            set
            {
                min_accountbalance = value;
                RaisePropertyChanged(() => MinAccountbalance);
            }
        }

        private String draw_delaydate;
        /// <summary>
        /// 赎回顺延期
        /// </summary>
        public String DrawDelaydate
        {
            get { return draw_delaydate; }
            set
            {
                draw_delaydate = value;
                RaisePropertyChanged(() => DrawDelaydate);
            }
        }

        private String min_fsub_balance;
        /// <summary>
        /// 最少追加申购份额 
        /// </summary>
        public String MinFsubBalance
        {
            get { return min_fsub_balance; }
            set
            {
                min_fsub_balance = value;
                RaisePropertyChanged(() => MinFsubBalance);
            }
        }

        private String max_redemptionvol;
        /// <summary>
        /// 最大赎回份额
        /// </summary>
        public String MaxRedemptionvol
        {
            get { return max_redemptionvol; }
            set
            {
                max_redemptionvol = value;
                RaisePropertyChanged(() => MaxRedemptionvol);
            }
        }

        private String min_redemptionvol;
        /// <summary>
        /// 最少赎回份额 
        /// </summary>
        public String MinRedemptionvol
        {
            get { return min_redemptionvol; }
            set
            {
                min_redemptionvol = value;
                RaisePropertyChanged(() => MinRedemptionvol);
            }
        }

        private String min_subsvolbyindi;
        /// <summary>
        ///最少申购份额  
        /// </summary>
        public String MinSubsvolbyindi
        {
            get { return min_subsvolbyindi; }
            set
            {
                min_subsvolbyindi = value;
                RaisePropertyChanged(() => MinSubsvolbyindi);
            }
        }

        private String min_subsamountbyindi;
        /// <summary>
        ///最少申购金额  
        /// </summary>
        public String MinSubsamountbyindi
        {
            get { return min_subsamountbyindi; }
            set
            {
                min_subsamountbyindi = value;
                RaisePropertyChanged(() => MinSubsamountbyindi);
            }
        }

        /// <summary>
        /// F112303_Info has a property of the same name, but it uses its own field. The two classes
        /// share no base beyond ObservableObject, so a change to a property they both carry has to
        /// be made in each class separately.
        /// </summary>
        private String unassure_flag;
        /// <summary>
        ///不确定赎回标志 
        /// </summary>
        public String UnassureFlag
        {
            get { return unassure_flag; }
            set
            {
                unassure_flag = value;
                RaisePropertyChanged(() => UnassureFlag);
            }
        }

        /// <summary>
        /// Setting SubUnit notifies only SubUnit. No setter in either class raises notifications
        /// for other properties that depend on it, because none of the properties here are derived
        /// from one another.
        /// </summary>
        private String sub_unit;
        /// <summary>
        /// 申购数量单位
        /// </summary>
        public String SubUnit
        {
            get { return sub_unit; }
            set
            {
                sub_unit = value;
                RaisePropertyChanged(() => SubUnit);
            }
        }
    }


    /// <summary>
    /// 系统基金参数信息查询
    /// </summary>
    public class F112303_Info : ObservableObject
    {
        /// <summary>
        /// This class repeats the Int32 StockNumber of F112141_Info with the same behaviour: it is
        /// 0 until set, and it notifies on every assignment.
        /// </summary>
        private Int32 stock_number;
        /// <summary>
        /// 证券序号
        /// </summary>
        public Int32 StockNumber
        {
            get { return stock_number; }
            set
            {
                stock_number = value;
                RaisePropertyChanged(() => StockNumber);
            }
        }

        /// <summary>
        /// StockCode and ExchangeType are declared here in the opposite order from F112141_Info.
        /// The order is only textual, and each property notifies independently.
        /// </summary>
        private String stock_code;
        /// <summary>
        /// 证券代码
        /// </summary>
        public String StockCode
        {
            get { return stock_code; }
            set
            {
                stock_code = value;
                RaisePropertyChanged(() => StockCode);
            }
        }

        private String exchange_type;
        /// <summary>
        /// 交易所类别
        /// </summary>
        public String ExchangeType
        {
            get { return exchange_type; }
            set
            {
                exchange_type = value;
                RaisePropertyChanged(() => ExchangeType);
            }
        }

        /// <summary>
        /// The main fund code is a separate string. Nothing ties it to StockCode or checks that the
        /// two agree.
        /// </summary>
        private String main_stockcode;
        /// <summary>
        /// 基金主代码
        /// </summary>
        public String MainStockcode
        {
            get { return main_stockcode; }
            set
            {
                main_stockcode = value;
                RaisePropertyChanged(() => MainStockcode);
            }
        }

        private String stock_name;
        /// <summary>
        /// 证券名称
        /// </summary>
        public String StockName
        {
            get { return stock_name; }
            set
            {
                stock_name = value;
                RaisePropertyChanged(() => StockName);
            }
        }

        private String fund_status;
        /// <summary>
        /// 运作状态
        /// </summary>
        public String FundStatus
        {
            get { return fund_status; }
            set
            {
                fund_status = value;
                RaisePropertyChanged(() => FundStatus);
            }
        }

        private String mergesplit_status;
        /// <summary>
        /// 拆合状态
        /// </summary>
        public String MergesplitStatus
        {
            get { return mergesplit_status; }
            set
            {
                mergesplit_status = value;
                RaisePropertyChanged(() => MergesplitStatus);
            }
        }

        /// <summary>
        /// The merge/split base is stored as text. Any calculation that uses it with MergesplitUnit
        /// needs to parse it first, because this class does no conversion.
        /// </summary>
        private String mergesplit_amount;
        /// <summary>
        /// 拆合基数
        /// </summary>
        public String MergesplitAmount
        {
            get { return mergesplit_amount; }
            set
            {
                mergesplit_amount = value;
                RaisePropertyChanged(() => MergesplitAmount);
            }
        }

        /// <summary>
        /// This has the same name as UnassureFlag in F112141_Info but is an independent field on a
        /// different type. Setting one never affects the other.
        /// </summary>
        private String unassure_flag;
        /// <summary>
        /// 不确认份额赎回标志
        /// </summary>
        public String UnassureFlag
        {
            get { return unassure_flag; }
            set
            {
                unassure_flag = value;
                RaisePropertyChanged(() => UnassureFlag);
            }
        }

        private String transfer_price;
        /// <summary>
        /// 转托管可委托价格
        /// </summary>
        public String TransferPrice
        {
            get { return transfer_price; }
            set
            {
                transfer_price = value;
                RaisePropertyChanged(() => TransferPrice);
            }
        }

        private String min_subsamountbyindi;
        /// <summary>
        ///最少申购金额  
        /// </summary>
        public String MinSubsamountbyindi
        {
            get { return min_subsamountbyindi; }
            set
            {
                min_subsamountbyindi = value;
                RaisePropertyChanged(() => MinSubsamountbyindi);
            }
        }

        private String app_unit;
        /// <summary>
        /// 基金申购单位
        /// </summary>
        public String AppUnit
        {
            get { return app_unit; }
            set
            {
                app_unit = value;
                RaisePropertyChanged(() => AppUnit);
            }
        }

        private String redemption_unit;
        /// <summary>
        /// 基金赎回单位
        /// </summary>
        public String RedemptionUnit
        {
            get { return redemption_unit; }
            set
            {
                redemption_unit = value;
                RaisePropertyChanged(() => RedemptionUnit);
            }
        }

        private String oftrans_status;
        /// <summary>
        /// 转托管状态
        /// </summary>
        public String OftransStatus
        {
            get { return oftrans_status; }
            set
            {
                oftrans_status = value;
                RaisePropertyChanged(() => OftransStatus);
            }
        }

        private String en_change_code;
        /// <summary>
        /// 折算转换证券代码
        /// </summary>
        public String EnChangeCode
        {
            get { return en_change_code; }
            set
            {
                en_change_code = value;
                RaisePropertyChanged(() => EnChangeCode);
            }
        }

        /// <summary>
        /// The field name differs from the property name MergAllowFlag. Bindings and the
        /// notification lambda both go by the property, so MergAllowFlag is the spelling callers
        /// must use.
        /// </summary>
        private String merge_allow_flag;
        /// <summary>
        /// 合并允许标志
        /// </summary>
        public String MergAllowFlag
        {
            get { return merge_allow_flag; }
            set
            {
                merge_allow_flag = value;
                RaisePropertyChanged(() => MergAllowFlag);
            }
        }

        private String split_allow_flag;
        /// <summary>
        /// 基金拆分允许标志
        /// </summary>
        public String SplitAllowFlag
        {
            get { return split_allow_flag; }
            set
            {
                split_allow_flag = value;
                RaisePropertyChanged(() => SplitAllowFlag);
            }
        }

        private String sub_unit;
        /// <summary>
        /// 申购数量单位
        /// </summary>
        public String SubUnit
        {
            get { return sub_unit; }
            set
            {
                sub_unit = value;
                RaisePropertyChanged(() => SubUnit);
            }
        }

        private String mergesplit_unit;
        /// <summary>
        /// 拆合数量单位
        /// </summary>
        public String MergesplitUnit
        {
            get { return mergesplit_unit; }
            set
            {
                mergesplit_unit = value;
                RaisePropertyChanged(() => MergesplitUnit);
            }
        }

        /// <summary>
        /// The field keeps the full value exactly as assigned. Only the getter shortens it, so the
        /// stored string and the value read back can differ.
        /// </summary>
        private String modify_date;
        /// <summary>
        /// 最近修改日期
        /// </summary>
        public String ModifyDate
        {
            get
            {
                // The guard returns null and values shorter than eight characters untouched.
                // Calling Remove on null would throw NullReferenceException, and Remove(8, Length
                // - 8) throws ArgumentOutOfRangeException when Length is under 8; a 7-character
                // value, for example, would give startIndex 8 and count -1. A 5-character value
                // therefore comes back as it is.
                if (modify_date == null || modify_date.Length < 8)
                    return modify_date;
                // Keeps only the first eight characters by dropping everything after them. A
                // 14-character value loses its last 6 characters and returns characters 1 through
                // 8. A value of exactly eight characters has zero characters removed and comes
                // back whole.
                return modify_date.Remove(8, modify_date.Length - 8);
            }
            // The setter stores the untrimmed value and then notifies ModifyDate. Anything that
            // reads the property after the notification gets the getter's shortened form, so a
            // 14-character value that is assigned reads back as 8 characters.
            set
            {
                modify_date = value;
                RaisePropertyChanged(() => ModifyDate);
            }
        }

        /// <summary>
        /// Unlike ModifyDate, this date is returned exactly as stored, with no trimming or length
        /// check.
        /// </summary>
        private String nav_date;
        /// <summary>
        /// 净值日期
        /// </summary>
        public String NavDate
        {
            get { return nav_date; }
            set
            {
                nav_date = value;
                RaisePropertyChanged(() => NavDate);
            }
        }

        /// <summary>
        /// The latest unit NAV is held as text. Neither the getter nor the setter applies any
        /// rounding, number formatting or parsing, and NavTotal behaves the same way.
        /// </summary>
        private String nav;
        /// <summary>
        /// 最新单位净值
        /// </summary>
        public String Nav
        {
            get { return nav; }
            set
            {
                nav = value;
                RaisePropertyChanged(() => Nav);
            }
        }

        private String nav_total;
        /// <summary>
        /// 最新累计单位净值
        /// </summary>
        public String NavTotal
        {
            get { return nav_total; }
            set
            {
                nav_total = value;
                RaisePropertyChanged(() => NavTotal);
            }
        }

        /// <summary>
        /// The management company and TA identifiers are plain strings with no validation. They are
        /// stored and notified exactly like every other text property.
        /// </summary>
        private String manage_id;
        /// <summary>
        /// 管理公司代码
        /// </summary>
        public String ManageId
        {
            get { return manage_id; }
            set
            {
                manage_id = value;
                RaisePropertyChanged(() => ManageId);
            }
        }

        private String ta_no;
        /// <summary>
        /// TA编号
        /// </summary>
        public String TaNo
        {
            get { return ta_no; }
            set
            {
                ta_no = value;
                RaisePropertyChanged(() => TaNo);
            }
        }

        private String remark;
        /// <summary>
        /// 备注信息
        /// </summary>
        public String Remark
        {
            get { return remark; }
            set
            {
                remark = value;
                RaisePropertyChanged(() => Remark);
            }
        }

        /// <summary>
        /// The cumulative holding cap is kept as a string. Enforcing or comparing it requires
        /// parsing outside this class, because the setter accepts any text.
        /// </summary>
        private String max_perdapp_balance;
        /// <summary>
        /// 累计持有上限额度
        /// </summary>
        public String MaxPerdappBalance
        {
            get { return max_perdapp_balance; }
            set
            {
                max_perdapp_balance = value;
                RaisePropertyChanged(() => MaxPerdappBalance);
            }
        }

        /// <summary>
        /// LofType and EnBusinessStatus hold raw category codes as strings. No allowed-value check
        /// or translation happens on set or get.
        /// </summary>
        private String lof_type;
        /// <summary>
        /// LOF证券类别
        /// </summary>
        public String LofType
        {
            get { return lof_type; }
            set
            {
                lof_type = value;
                RaisePropertyChanged(() => LofType);
            }
        }

        private String en_business_status;
        /// <summary>
        /// 产品状态
        /// </summary>
        public String EnBusinessStatus
        {
            get { return en_business_status; }
            set
            {
                en_business_status = value;
                // This is the last notification in the file, and it follows the same
                // store-then-notify order as every other setter. A property added to this class
                // needs this same pair of steps to take part in change notification.
                RaisePropertyChanged(() => EnBusinessStatus);
            }
        }
    }
}
