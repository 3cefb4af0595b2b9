/*
 * Holds three row models, each a set of private fields behind public properties. Every setter
 * stores the value and then calls the base class's RaisePropertyChanged, so bound views refresh as
 * a row is filled in. No setter validates, trims or compares values: null strings, negative
 * numbers and repeated identical values are all stored as given, and each assignment raises a
 * notification. Fields keep their defaults (null, 0, '\0') until set. BasketDirect_Info and
 * BasketAudit_Info mark most properties with LabelItem captions, while F361017_Info carries no
 * attributes at all.
 */
using System;
using PBOX.Domain.Models.Attributies;

namespace DirectQry.Sdk.Model
{
    /// <summary>
    /// Row model holding identifiers, a direct number and type, stock identity, and an entrust
    /// side, amount and price. It derives from HSUF.Wpf.Core.Sdk.ObservableObject, a different base
    /// from the two classes below. A change to notification behaviour therefore has to be made in
    /// both bases to keep all three models in step.
    /// </summary>
    public class F361017_Info : HSUF.Wpf.Core.Sdk.ObservableObject
    {
        #region 字段
        /// <summary>
        /// Fields in this file are written only through their properties' setters, which ties a
        /// notification to every change; assigning a field directly from new code would update the
        /// value silently and leave bound views stale.
        /// </summary>
        private int number;
        private int pt_basket_detail_id;
        private int init_date;
        private int direct_no;
        /// <summary>
        /// The char fields start as '\0' until assigned, so a row that never received a direct
        /// type, asset property or entrust side reports that null character rather than a space or
        /// letter.
        /// </summary>
        private char direct_type;
        private char asset_prop;
        private String prod_account;
        private int error_no;
        private String remark;
        private String exchange_type;
        private String stock_code;
        private String stock_name;
        private String stock_type;
        private char entrust_bs;
        /// <summary>
        /// Amount and price are doubles, so decimal values such as 10.01 are held as binary
        /// approximations, and a product of price and amount need not equal the exact decimal
        /// total; comparing such totals for equality is unreliable.
        /// </summary>
        private double entrust_amount;
        private double entrust_price;

        #endregion

        #region 属性

        /// <summary>
        /// Each setter follows the same two steps: store, then notify. The store must come first,
        /// because a listener handling the notification reads the property back through the getter
        /// and would otherwise see the old value.
        /// </summary>
        public int Number
        {
            get { return number; }
            set 
            {
                number = value;
                // The lambda names the changed property instead of a string literal, so the
                // compiler checks that the named member exists and a misspelt name fails to build.
                RaisePropertyChanged(() => this.Number);
            }
        }

        public int Pt_Basket_Detail_Id
        {
            get { return pt_basket_detail_id; }
            set { pt_basket_detail_id = value;
            RaisePropertyChanged(() => this.Pt_Basket_Detail_Id);
            }
        }

        /// <summary>
        /// InitDate is an int, not a DateTime, so whatever date encoding the source uses passes
        /// through unchanged and no calendar check is made.
        /// </summary>
        public int InitDate
        {
            get { return init_date; }
            set
            {
                init_date = value;
                RaisePropertyChanged(() => this.InitDate);
            }
        }

        public int DirectNo
        {
            get { return direct_no; }
            set {
                direct_no = value;
                RaisePropertyChanged(() => this.DirectNo);
            }
        }

        public char DirectType
        {
            get { return direct_type; }
            set { direct_type = value; 
            RaisePropertyChanged(() => this.DirectType);
            }
        }

        public char AssetProp
        {
            get { return asset_prop; }
            set { asset_prop = value;
            RaisePropertyChanged(() => this.AssetProp);
            }
        }

        /// <summary>
        /// ErrorNo is stored as received; nothing here treats a non-zero value specially, so any
        /// meaning of the number is left to the code that reads it.
        /// </summary>
        public int ErrorNo
        {
            get { return error_no; }
            set { error_no = value;
            RaisePropertyChanged(() => this.ErrorNo);
            }
        }

        /// <summary>
        /// Remark and the other string properties accept null and empty text alike, and the getter
        /// returns exactly what was stored.
        /// </summary>
        public string Remark
        {
            get { return remark; }
            set { remark = value;
            RaisePropertyChanged(() => this.Remark);
            }
        }

        public string ExchangeType
        {
            get { return exchange_type; }
            set { exchange_type = value;
            RaisePropertyChanged(() => this.ExchangeType);
            }
        }

        public string StockCode
        {
            get { return stock_code; }
            set { stock_code = value;
            RaisePropertyChanged(() => this.StockCode);
            }
        }

        public string StockName
        {
            get { return stock_name; }
            set { stock_name = value;
            RaisePropertyChanged(() => this.StockName);
            }
        }

        public string StockType
        {
            get { return stock_type; }
            set { stock_type = value;
            RaisePropertyChanged(() => this.StockType);
            }
        }

        /// <summary>
        /// EntrustBs is a single char, and any character is accepted, not only a fixed set of side
        /// codes.
        /// </summary>
        public char EntrustBs
        {
            get { return entrust_bs; }
            set { entrust_bs = value;
            RaisePropertyChanged(() => this.EntrustBs);
            }
        }

        /// <summary>
        /// No check ties EntrustAmount to EntrustPrice or rejects negatives, zero or NaN; a setter
        /// given double.NaN still stores it and raises the notification.
        /// </summary>
        public double EntrustAmount
        {
            get { return entrust_amount; }
            set { entrust_amount = value;
            RaisePropertyChanged(() => this.EntrustAmount);
            }
        }

        public double EntrustPrice
        {
            get { return entrust_price; }
            set { entrust_price = value;
            RaisePropertyChanged(() => this.EntrustPrice);
            }
        }
        #endregion
    }
    

    /// <summary>
    /// 产品指令查询(Passivity)，5011
    /// 委托指令下达
    /// 4331
    /// </summary>
    public class BasketDirect_Info : HSUCF.WPF.Core.ObservableObject
    {
        #region 字段
        /// <summary>
        /// Field names follow the lower-case underscore form, and each is paired with a property of
        /// the same meaning in Pascal case; SerialNo, for example, reads and writes serial_no.
        /// </summary>
        private int rowcount;
        private int serial_no;
        private int direct_no;
        private string trade_unit;
        private string client_name;
        private string prod_account;
        private string product_name;
        private int init_date;
        private int curr_date;
        private string curr_time;
        private string direct_status;
        private string op_station;
        private string audit_time;
        private string operator_no;
        private string audit_operator_no;
        private string audit_operator_name;
        private string role_type;
        private string remark;
        private string position_str;
        #endregion

        /// <summary>
        /// RowCount and PositionStr carry no LabelItem, unlike most properties here. Because they
        /// live on each row object rather than on a container, every row holds its own copy of the
        /// count.
        /// </summary>
        public int RowCount
        {
            get { return rowcount; }
            set
            {
                rowcount = value;
                RaisePropertyChanged(() => this.RowCount);
            }
        }

        /// <summary>
        /// LabelItem attaches the given caption text to the property as metadata; the getter and
        /// setter themselves do not use it, so changing a caption does not change how the value is
        /// stored.
        /// </summary>
        [LabelItem("流水序号：")]
        public int SerialNo
        {
            get
            {
                return this.serial_no;
            }
            set
            {
                this.serial_no = value;
                RaisePropertyChanged(() => this.SerialNo);
            }
        }
        [LabelItem("指令编号：")]
        public int DirectNo
        {
            get
            {
                return this.direct_no;
            }
            set
            {
                this.direct_no = value;
                RaisePropertyChanged(() => this.DirectNo);
            }
        }
        [LabelItem("交易单元：")]
        public string TradeUnit
        {
            get
            {
                return this.trade_unit;
            }
            set
            {
                this.trade_unit = value;
                RaisePropertyChanged(() => this.TradeUnit);
            }
        }
        [LabelItem("交易单元名称：")]
        public string ClientName
        {
            get
            {
                return this.client_name;
            }
            set
            {
                this.client_name = value;
                RaisePropertyChanged(() => this.ClientName);
            }
        }
        [LabelItem("产品编号：")]
        public string ProdAccount
        {
            get
            {
                return this.prod_account;
            }
            set
            {
                this.prod_account = value;
                RaisePropertyChanged(() => this.ProdAccount);
            }
        }
        [LabelItem("产品名称：")]
        public string ProductName
        {
            get
            {
                return this.product_name;
            }
            set
            {
                this.product_name = value;
                RaisePropertyChanged(() => this.ProductName);
            }
        }
        /// <summary>
        /// InitDate and CurrDate are ints while CurrTime is a string, so the date and time of the
        /// same event are held in different types and are neither combined nor validated here.
        /// </summary>
        [LabelItem("交易日期：")]
        public int InitDate
        {
            get
            {
                return this.init_date;
            }
            set
            {
                this.init_date = value;
                RaisePropertyChanged(() => this.InitDate);
            }
        }
        [LabelItem("下达日期：")]
        public int CurrDate
        {
            get
            {
                return this.curr_date;
            }
            set
            {
                this.curr_date = value;
                RaisePropertyChanged(() => this.CurrDate);
            }
        }
        [LabelItem("下达时间：")]
        public string CurrTime
        {
            get
            {
                return this.curr_time;
            }
            set
            {
                this.curr_time = value;
                RaisePropertyChanged(() => this.CurrTime);
            }
        }
        [LabelItem("指令状态：")]
        public string DirectStatus
        {
            get
            {
                return this.direct_status;
            }
            set
            {
                this.direct_status = value;
                RaisePropertyChanged(() => this.DirectStatus);
            }
        }
        [LabelItem("站点地址：")]
        public string OpStation
        {
            get
            {
                return this.op_station;
            }
            set
            {
                this.op_station = value;
                RaisePropertyChanged(() => this.OpStation);
            }
        }
        /// <summary>
        /// AuditTime, unlike its neighbours, has no LabelItem caption; any code that lists
        /// properties by that attribute will not find it.
        /// </summary>
        public string AuditTime
        {
            get
            {
                return this.audit_time;
            }
            set
            {
                this.audit_time = value;
                RaisePropertyChanged(() => this.AuditTime);
            }
        }
        /// <summary>
        /// OperatorNo and AuditOperatorNo are strings although DirectNo and SerialNo are ints, so
        /// an operator number such as "007" keeps its leading zeros, while an int identifier cannot
        /// hold them.
        /// </summary>
        [LabelItem("操作员编号：")]
        public string OperatorNo
        {
            get
            {
                return this.operator_no;
            }
            set
            {
                this.operator_no = value;
                RaisePropertyChanged(() => this.OperatorNo);
            }
        }
        [LabelItem("复核操作员编号：")]
        public string AuditOperatorNo
        {
            get
            {
                return this.audit_operator_no;
            }
            set
            {
                this.audit_operator_no = value;
                RaisePropertyChanged(() => this.AuditOperatorNo);
            }
        }
        [LabelItem("复核操作员姓名：")]
        public string AuditOperatorName
        {
            get
            {
                return this.audit_operator_name;
            }
            set
            {
                this.audit_operator_name = value;
                RaisePropertyChanged(() => this.AuditOperatorName);
            }
        }
        [LabelItem("角色类别：")]
        public string RoleType
        {
            get
            {
                return this.role_type;
            }
            set
            {
                this.role_type = value;
                RaisePropertyChanged(() => this.RoleType);
            }
        }
        [LabelItem("备注：")]
        public string Remark
        {
            get
            {
                return this.remark;
            }
            set
            {
                this.remark = value;
                RaisePropertyChanged(() => this.Remark);
            }
        }

        /// <summary>
        /// PositionStr is stored untouched; this class neither parses nor produces it.
        /// </summary>
        public string PositionStr
        {
            get { return this.position_str; }
            set
            {
                this.position_str = value;
                RaisePropertyChanged(() => this.PositionStr);
            }
        }
    }

    /// <summary>
    /// 产品审核指令明细查询(Passivity)，5014
    /// </summary>
    public class BasketAudit_Info : HSUCF.WPF.Core.ObservableObject
    {
        #region 字段
        /// <summary>
        /// Many of these fields share names and captions with BasketDirect_Info, but the two
        /// classes are separate types with no shared base beyond ObservableObject, so a field added
        /// to one is not added to the other.
        /// </summary>
        private int rowcount;
        private string prod_audit_operator_no;
        private string op_station;
        private string operator_no;
        private string prod_audit_status;
        private string prod_audit_time;
        private int direct_no;
        /// <summary>
        /// orig_direct_no sits beside direct_no as a second, independent int; nothing here requires
        /// the two to differ or links one to the other.
        /// </summary>
        private int orig_direct_no;
        private string trade_unit;
        private String client_name;
        private String prod_account;
        private string product_name;
        private int init_date;
        private int curr_date;
        private String curr_time;
        private string remark;
        private string position_str;

        #endregion

        public int RowCount
        {
            get { return rowcount; }
            set
            {
                rowcount = value;
                RaisePropertyChanged(() => this.RowCount);
            }
        }

        /// <summary>
        /// Audit operator, status and time are all strings, so the audit status is stored as
        /// whatever text arrives and no fixed set of states is enforced.
        /// </summary>
        [LabelItem("产品审核员：")]
        public string ProdAuditOperatorNo
        {
            get
            {
                return this.prod_audit_operator_no;
            }
            set
            {
                this.prod_audit_operator_no = value;
                RaisePropertyChanged(() => this.ProdAuditOperatorNo);
            }
        }
        [LabelItem("站点地址：")]
        public string OpStation
        {
            get
            {
                return this.op_station;
            }
            set
            {
                this.op_station = value;
                RaisePropertyChanged(() => this.OpStation);
            }
        }
        [LabelItem("操作员：")]
        public string OperatorNo
        {
            get
            {
                return this.operator_no;
            }
            set
            {
                this.operator_no = value;
                RaisePropertyChanged(() => this.OperatorNo);
            }
        }
        [LabelItem("审核状态：")]
        public string ProdAuditStatus
        {
            get
            {
                return this.prod_audit_status;
            }
            set
            {
                this.prod_audit_status = value;
                RaisePropertyChanged(() => this.ProdAuditStatus);
            }
        }
        [LabelItem("审核时间：")]
        public string ProdAuditTime
        {
            get
            {
                return this.prod_audit_time;
            }
            set
            {
                this.prod_audit_time = value;
                RaisePropertyChanged(() => this.ProdAuditTime);
            }
        }
        [LabelItem("指令编号：")]
        public int DirectNo
        {
            get
            {
                return this.direct_no;
            }
            set
            {
                this.direct_no = value;
                RaisePropertyChanged(() => this.DirectNo);
            }
        }
        /// <summary>
        /// OrigDirectNo defaults to 0 when never set, which the model cannot tell apart from an
        /// explicit 0.
        /// </summary>
        [LabelItem("原指令编号：")]
        public int OrigDirectNo
        {
            get
            {
                return this.orig_direct_no;
            }
            set
            {
                this.orig_direct_no = value;
                RaisePropertyChanged(() => this.OrigDirectNo);
            }
        }
        [LabelItem("交易单元：")]
        public string TradeUnit
        {
            get
            {
                return this.trade_unit;
            }
            set
            {
                this.trade_unit = value;
                RaisePropertyChanged(() => this.TradeUnit);
            }
        }
        [LabelItem("交易单元名称：")]
        public string ClientName
        {
            get
            {
                return this.client_name;
            }
            set
            {
                this.client_name = value;
                RaisePropertyChanged(() => this.ClientName);
            }
        }
        /// <summary>
        /// ProdAccount is exposed here and in BasketDirect_Info as a string, so account codes keep
        /// their exact text, including any leading zeros or letters.
        /// </summary>
        [LabelItem("产品编号：")]
        public string ProdAccount
        {
            get
            {
                return this.prod_account;
            }
            set
            {
                this.prod_account = value;
                RaisePropertyChanged(() => this.ProdAccount);
            }
        }
        [LabelItem("产品名称：")]
        public string ProductName
        {
            get
            {
                return this.product_name;
            }
            set
            {
                this.product_name = value;
                RaisePropertyChanged(() => this.ProductName);
            }
        }
        [LabelItem("交易日期：")]
        public int InitDate
        {
            get
            {
                return this.init_date;
            }
            set
            {
                this.init_date = value;
                RaisePropertyChanged(() => this.InitDate);
            }
        }
        [LabelItem("下达日期：")]
        public int CurrDate
        {
            get
            {
                return this.curr_date;
            }
            set
            {
                this.curr_date = value;
                RaisePropertyChanged(() => this.CurrDate);
            }
        }
        /// <summary>
        /// CurrTime is a string held as given; sorting rows by it compares text, so "9:05" sorts
        /// after "10:00" unless the source pads its times.
        /// </summary>
        [LabelItem("下达时间：")]
        public string CurrTime
        {
            get
            {
                return this.curr_time;
            }
            set
            {
                this.curr_time = value;
                RaisePropertyChanged(() => this.CurrTime);
            }
        }
        [LabelItem("备注：")]
        public string Remark
        {
            get
            {
                return this.remark;
            }
            set
            {
                this.remark = value;
                RaisePropertyChanged(() => this.Remark);
            }
        }

        /// <summary>
        /// As in BasketDirect_Info, PositionStr has no caption and is passed through as given.
        /// </summary>
        public string PositionStr
        {
            get { return this.position_str; }
            set
            {
                this.position_str = value;
                RaisePropertyChanged(() => this.PositionStr);
            }
        }
    }
}
