/*
 * Builds the order request for function 6111008, the one request here that implements IRequest
 * instead of IRequestPage and carries no row count or position string. Twenty backing fields sit
 * behind plain get/set properties. A caller fills these, then InitParams copies each one into the
 * IT2Packer under its wire name, with a type letter, a width and, for numbers, a scale. ToString
 * gives a readable dump of the values in which a non-empty password is masked.
 */
using System;
using System.Linq;
using System.Text;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ShareRiskMonitor.Sdk.Response;

namespace PBOX.ShareRiskMonitor.Sdk.Request
{
    public class F6111008_Request:IRequest<F6111008_Response>
    {
        /// <summary>
        /// Every field starts at its default: strings null, ints 0, doubles 0.0 and chars '\0'.
        /// InitParams packs whatever is present, so a property the caller never sets still goes out
        /// with that default.
        /// </summary>
        private string _ptinvestAccount;
        private int _branchNo;
        private string _tradeUnit;
        private string _password;
        private char _passwordType;
        private string _exchangeType;
        private string _stockCode;
        private double _entrustAmount;
        private double _entrustPrice;
        private char _entrustBs;
        private string _entrustProp;
        /// <summary>
        /// BatchNo, DirectNo and the max price levels value are ints packed with width 10 and scale
        /// 0, matching their Int [10] comments. Their values are not range-checked before packing.
        /// </summary>
        private int _batchNo;
        private char _organProp;
        private string _schemeNo;
        private string _schemedetailNo;
        private int _directNo;
        private string _algoOrdid;
        private char _entrustType;
        private int _maxpricelevels;
        private char _tradetimetype;

        /// <summary>
        /// 产品账户
        /// Char [18]  长度:18
        /// </summary>
        public string PtinvestAccount
        {
            get
            {
                return _ptinvestAccount;
            }
            set
            {
                _ptinvestAccount = value;
            }
        }
        /// <summary>
        /// 营业部号
        /// Int [10]  长度:10
        /// </summary>
        public int BranchNo
        {
            get
            {
                return _branchNo;
            }
            set
            {
                _branchNo = value;
            }
        }
        /// <summary>
        /// 交易单元
        /// Char [18]  长度:18
        /// </summary>
        public string TradeUnit
        {
            get
            {
                return _tradeUnit;
            }
            set
            {
                _tradeUnit = value;
            }
        }
        /// <summary>
        /// 密码
        /// Char [15]  长度:15
        /// </summary>
        public string Password
        {
            get
            {
                return _password;
            }
            set
            {
                _password = value;
            }
        }
        /// <summary>
        /// 密码类别
        /// Char 1  长度:1
        /// </summary>
        public char PasswordType
        {
            get
            {
                return _passwordType;
            }
            set
            {
                _passwordType = value;
            }
        }
        /// <summary>
        /// 交易市场
        /// Char [4]  长度:4
        /// </summary>
        public string ExchangeType
        {
            get
            {
                return _exchangeType;
            }
            set
            {
                _exchangeType = value;
            }
        }
        /// <summary>
        /// 证券代码
        /// Char [6]  长度:6
        /// </summary>
        public string StockCode
        {
            get
            {
                return _stockCode;
            }
            set
            {
                _stockCode = value;
            }
        }
        /// <summary>
        /// 委托数量
        /// Double  [19,2]  长度:19
        /// </summary>
        public double EntrustAmount
        {
            get
            {
                return _entrustAmount;
            }
            set
            {
                _entrustAmount = value;
            }
        }
        /// <summary>
        /// 委托价格
        /// Double  [18,3]  长度:18
        /// </summary>
        public double EntrustPrice
        {
            get
            {
                return _entrustPrice;
            }
            set
            {
                _entrustPrice = value;
            }
        }
        /// <summary>
        /// 委托方向
        /// Char 1  长度:1
        /// </summary>
        public char EntrustBs
        {
            get
            {
                return _entrustBs;
            }
            set
            {
                _entrustBs = value;
            }
        }
        /// <summary>
        /// 委托属性
        /// Char [3]  长度:3
        /// </summary>
        public string EntrustProp
        {
            get
            {
                return _entrustProp;
            }
            set
            {
                _entrustProp = value;
            }
        }
        /// <summary>
        /// 批次号
        /// Int [10]  长度:10
        /// </summary>
        public int BatchNo
        {
            get
            {
                return _batchNo;
            }
            set
            {
                _batchNo = value;
            }
        }
        /// <summary>
        /// 下单主体属性
        /// Char 1  长度:1
        /// </summary>
        public char OrganProp
        {
            get
            {
                return _organProp;
            }
            set
            {
                _organProp = value;
            }
        }
        /// <summary>
        /// 交易方案号
        /// Char [64]  长度:64
        /// </summary>
        public string SchemeNo
        {
            get
            {
                return _schemeNo;
            }
            set
            {
                _schemeNo = value;
            }
        }
        /// <summary>
        /// 交易方案执行编号
        /// Char [64]  长度:64
        /// </summary>
        public string SchemedetailNo
        {
            get
            {
                return _schemedetailNo;
            }
            set
            {
                _schemedetailNo = value;
            }
        }
        /// <summary>
        /// 直达号
        /// Int [10]  长度:10
        /// </summary>
        public int DirectNo
        {
            get
            {
                return _directNo;
            }
            set
            {
                _directNo = value;
            }
        }
        /// <summary>
        /// 算法指令单号
        /// Char [64]  长度:64
        /// </summary>
        public string AlgoOrdid
        {
            get
            {
                return _algoOrdid;
            }
            set
            {
                _algoOrdid = value;
            }
        }
        /// <summary>
        /// 委托委托类型
        /// Char 1  长度:1
        /// </summary>
        public char EntrustType
        {
            get
            {
                return _entrustType;
            }
            set
            {
                _entrustType = value;
            }
        }
        /// <summary>
        /// 行情允许价位档次
        /// Int [10] 长度:10
        /// </summary>
        public int Maxpricelevels
        {
            get
            {
                return _maxpricelevels;
            }
            set
            {
                _maxpricelevels = value;
            }
        }
        /// <summary>
        /// 交易时间分类
        /// char 1 长度:1
        /// </summary>
        public char Tradetimetype
        {
            get
            {
                return _tradetimetype;
            }
            set
            {
                _tradetimetype = value;
            }
        }
        
        #region 接口实现

        /// <summary>
        ///     产品委托指令下单, 作为Ptinvest的代编码参数
        /// </summary>
        public int FunctionNo
        {
            // A constant independent of every property, and distinct from the numbers of the three
            // query requests.
            get { return 6111008; }
        }

        /// <summary>
        ///     产品委托指令下单
        /// </summary>
        /// <param name="packer">组包器</param>
        public void InitParams(IT2Packer packer)
        {
            // Type letters follow the property types. String properties use 'S' with a width, char
            // properties use 'C' with width 1, int properties use 'I' with width 10 and scale 0,
            // and double properties use 'D' with width and scale. Changing a property's type means
            // changing its letter here too.
            packer.AddField("ptinvest_account", 'S', 18, PtinvestAccount);
            packer.AddField("branch_no", 'I', 10, 0, BranchNo);
            packer.AddField("trade_unit", 'S', 18, TradeUnit);
            // The raw password value is handed to the packer; masking happens only in ToString.
            packer.AddField("password", 'S', 15, Password);
            packer.AddField("password_type", 'C', 1, PasswordType);
            packer.AddField("exchange_type", 'S', 4, ExchangeType);
            packer.AddField("stock_code", 'S', 6, StockCode);
            // The scale arguments 2 and 3 match the [19,2] and [18,3] formats on EntrustAmount and
            // EntrustPrice. The double itself is passed unchanged: an EntrustAmount of 100.5 goes
            // in as 100.5, with 2 as a separate argument.
            packer.AddField("entrust_amount", 'D', 19, 2, EntrustAmount);
            packer.AddField("entrust_price", 'D', 18, 3, EntrustPrice);
            packer.AddField("entrust_bs", 'C', 1, EntrustBs);
            packer.AddField("entrust_prop", 'S', 3, EntrustProp);
            packer.AddField("batch_no", 'I', 10, 0, BatchNo);
            packer.AddField("organ_prop", 'C', 1, OrganProp);
            packer.AddField("scheme_no", 'S', 64, SchemeNo);
            packer.AddField("schemedetail_no", 'S', 64, SchemedetailNo);
            packer.AddField("direct_no", 'I', 10, 0, DirectNo);
            packer.AddField("algo_ordid", 'S', 64, AlgoOrdid);
            packer.AddField("entrust_type", 'C', 1, EntrustType);
            // Wire names need not mirror property names: Maxpricelevels goes out as
            // max_price_levels and Tradetimetype as trade_time_type. Search by the quoted string
            // when tracing a field.
            packer.AddField("max_price_levels", 'I', 10, 0, Maxpricelevels);
            // This is the last of the twenty AddField calls. A new property needs a matching call
            // in this method, or its value never reaches the packer.
            packer.AddField("trade_time_type", 'C', 1, Tradetimetype);
        }

        #endregion
        /// <summary>
        /// 对象转字符串
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Produces one quoted name and value pair per listed property, starting with
            // PtinvestAccount. Null strings print as empty, and an unset char prints as the '\0'
            // character.
            StringBuilder result = new StringBuilder();
            result.Append("{");
            result.Append("\"PtinvestAccount\":\"" + PtinvestAccount + "\"" );
            result.Append("\"BranchNo\":\"" + BranchNo + "\"" );
            result.Append("\"TradeUnit\":\"" + TradeUnit + "\"" );
            // The condition passes a null or empty password through unchanged and replaces any
            // other value with six asterisks, so a set password never appears in this string. For
            // example, Password "abc" prints as ******.
            result.Append("\"Password\":\"" + (string.IsNullOrEmpty(Password) ? Password : "******") + "\"" );
            result.Append("\"PasswordType\":\"" + PasswordType + "\"" );
            result.Append("\"ExchangeType\":\"" + ExchangeType + "\"" );
            result.Append("\"StockCode\":\"" + StockCode + "\"" );
            // Doubles and ints are converted with the current culture, so an EntrustAmount of 10.5
            // can print as 10,5 where the decimal separator is a comma.
            result.Append("\"EntrustAmount\":\"" + EntrustAmount + "\"" );
            result.Append("\"EntrustPrice\":\"" + EntrustPrice + "\"" );
            result.Append("\"EntrustBs\":\"" + EntrustBs + "\"" );
            result.Append("\"EntrustProp\":\"" + EntrustProp + "\"" );
            result.Append("\"BatchNo\":\"" + BatchNo + "\"" );
            result.Append("\"OrganProp\":\"" + OrganProp + "\"" );
            result.Append("\"SchemeNo\":\"" + SchemeNo + "\"" );
            result.Append("\"SchemedetailNo\":\"" + SchemedetailNo + "\"" );
            result.Append("\"DirectNo\":\"" + DirectNo + "\"" );
            result.Append("\"AlgoOrdid\":\"" + AlgoOrdid + "\"" );
            result.Append("\"EntrustType\":\"" + EntrustType + "\"" );
            result.Append("}");
            return result.ToString();
        }
    }
}
