/*
 * Holds the input values for query function 361816 as settable properties and writes them into an
 * IT2Packer, as a request typed to F361816_Response. It follows the same pattern as the other
 * request classes: a caller sets the properties, then InitParams copies each one into the packer
 * with a field name, a type code and a width. FunctionNo returns the fixed function number.
 * ToString produces quoted name-value text of the same thirteen values. The date range, several
 * string filters, a position string and a request count make up the parameters.
 */
using System.Linq;
using System.Text;

using HSUCF.Communication;

namespace PBOX.FOFMgr.Sdk.Request
{
    /// <summary>
    /// 交易查询	F361816
    /// </summary>
    public class F361816_Request : HSUF.Wpf.Core.Sdk.IRequest<PBOX.FOFMgr.Sdk.Response.F361816_Response>
    {
        #region 私有变量
                    
        /// <summary>
        /// Each of the thirteen private fields backs exactly one public property with a plain get
        /// and set, with no validation or conversion. Unset ints stay 0 and unset strings stay
        /// null.
        /// </summary>
        private int _MenuId; 
        private int _BranchNo; 
        private char _AuditAction; 
        /// <summary>
        /// BeginDate and EndDate are plain ints, so no date format is checked here, and both go to
        /// the packer as 'I' fields of width 10.
        /// </summary>
        private int _BeginDate; 
        private int _EndDate; 
        private string _EnBranchNo; 
        private string _PtinvestAccount; 
        private string _EnExchangeType; 
        private string _EnStockType; 
        private string _StockCode; 
        private string _EnAssetProp; 
        private string _PositionStr; 
        private int _RequestNum; 

        #endregion

        #region 公共属性

        public int MenuId
        {
            get { return _MenuId; }
            set { _MenuId = value; }
        }

        public int BranchNo
        {
            get { return _BranchNo; }
            set { _BranchNo = value; }
        }

        public char AuditAction
        {
            get { return _AuditAction; }
            set { _AuditAction = value; }
        }

        public int BeginDate
        {
            get { return _BeginDate; }
            set { _BeginDate = value; }
        }

        public int EndDate
        {
            get { return _EndDate; }
            set { _EndDate = value; }
        }

        public string EnBranchNo
        {
            get { return _EnBranchNo; }
            set { _EnBranchNo = value; }
        }

        public string PtinvestAccount
        {
            get { return _PtinvestAccount; }
            set { _PtinvestAccount = value; }
        }

        public string EnExchangeType
        {
            get { return _EnExchangeType; }
            set { _EnExchangeType = value; }
        }

        public string EnStockType
        {
            get { return _EnStockType; }
            set { _EnStockType = value; }
        }

        public string StockCode
        {
            get { return _StockCode; }
            set { _StockCode = value; }
        }

        public string EnAssetProp
        {
            get { return _EnAssetProp; }
            set { _EnAssetProp = value; }
        }

        public string PositionStr
        {
            get { return _PositionStr; }
            set { _PositionStr = value; }
        }

        public int RequestNum
        {
            get { return _RequestNum; }
            set { _RequestNum = value; }
        }

        /// <summary>
        /// Always returns 361816, independent of the properties set on the instance.
        /// </summary>
        public int FunctionNo
        { get { return 361816; } }
        
        #endregion

        #region 公共方法

        /// <summary>
        /// Adds one field per property, thirteen in all, in the order they are declared. Repeating
        /// the call on one packer adds every field again.
        /// </summary>
        public void InitParams(IT2Packer packer)
        {          
            packer.AddField("menu_id", 'I', 10, 0, MenuId);
            packer.AddField("branch_no", 'I', 10, 0, BranchNo);
            packer.AddField("audit_action", 'C', 1, AuditAction);
            packer.AddField("begin_date", 'I', 10, 0, BeginDate);
            packer.AddField("end_date", 'I', 10, 0, EndDate);
            // The en_ string fields get much larger widths (4000 for en_branch_no, 2000 for
            // en_exchange_type and en_stock_type) than single-value fields such as
            // ptinvest_account at 18.
            packer.AddField("en_branch_no", 'S', 4000, EnBranchNo);
            packer.AddField("ptinvest_account", 'S', 18, PtinvestAccount);
            packer.AddField("en_exchange_type", 'S', 2000, EnExchangeType);
            packer.AddField("en_stock_type", 'S', 2000, EnStockType);
            // stock_code is declared with width 6, far narrower than the other string fields here.
            packer.AddField("stock_code", 'S', 6, StockCode);
            packer.AddField("en_asset_prop", 'S', 32, EnAssetProp);
            // position_str keeps width 100 here, the same width used for position_str in the other
            // request class.
            packer.AddField("position_str", 'S', 100, PositionStr);
            // request_num is added last here, whereas the other request class adds it fourth, so
            // the field order differs between the two requests.
            packer.AddField("request_num", 'I', 10, 0, RequestNum);
            
        }

        /// <summary>
        /// Concatenates one quoted name-value pair per property inside a single pair of braces, in
        /// the same order as InitParams.
        /// </summary>
        public override string ToString()
        {
            StringBuilder pstrBuilder = new StringBuilder();
            pstrBuilder.Append("{");
            // Ints are formatted by concatenation, AuditAction goes through char.ToString, and
            // null strings print as empty quotes.
            pstrBuilder.Append("\"MenuId\":\"" + MenuId + "\"");
            pstrBuilder.Append("\"BranchNo\":\"" + BranchNo + "\"");
            pstrBuilder.Append("\"AuditAction\":\"" + AuditAction.ToString() + "\"");
            pstrBuilder.Append("\"BeginDate\":\"" + BeginDate + "\"");
            pstrBuilder.Append("\"EndDate\":\"" + EndDate + "\"");
            pstrBuilder.Append("\"EnBranchNo\":\"" + EnBranchNo + "\"");
            pstrBuilder.Append("\"PtinvestAccount\":\"" + PtinvestAccount + "\"");
            pstrBuilder.Append("\"EnExchangeType\":\"" + EnExchangeType + "\"");
            pstrBuilder.Append("\"EnStockType\":\"" + EnStockType + "\"");
            pstrBuilder.Append("\"StockCode\":\"" + StockCode + "\"");
            pstrBuilder.Append("\"EnAssetProp\":\"" + EnAssetProp + "\"");
            pstrBuilder.Append("\"PositionStr\":\"" + PositionStr + "\"");
            pstrBuilder.Append("\"RequestNum\":\"" + RequestNum + "\"");
            pstrBuilder.Append("}");

            return pstrBuilder.ToString();
        }

        #endregion
    }

}
