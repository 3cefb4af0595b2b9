/*
 * Holds the input values of request 361832 and turns them into packed parameters for a remote
 * call. A caller sets the public properties, which only store values in private fields. InitParams
 * then hands each value to an IT2Packer under its wire name, type code and size, and FunctionNo
 * supplies the number the request is sent under. The generic IRequest argument ties this request
 * to F361832_Response. ToString renders the same values as text in property order. Nothing is
 * validated or copied, so the packer gets whatever the properties hold when InitParams runs.
 */
using System.Linq;
using System.Text;
using HSUF.Wpf.Core.Sdk;
using System.Runtime.CompilerServices;
using PBOX.FOFMgr.Sdk.Response;
using HSUCF.Communication;

namespace PBOX.FOFMgr.Sdk.Request
{
    /// <summary>
    /// FOFMgr请求: F361832 FOFMgr通用可撤单单位委托查询
    /// </summary>
	public class F361832_Request : IRequest<F361832_Response>
    {
        /// <summary>
        /// Type codes passed as the second argument of every AddField call: integer fields use the
        /// first, the two char fields the second, and all string fields the third. Changing one
        /// constant changes how every field of that kind is declared to the packer.
        /// </summary>
        private const sbyte FieldTypeInteger = 73;
        private const sbyte FieldTypeChar = 67;
        private const sbyte FieldTypeString = 83;

        #region 属性
        
        /// <summary>
        /// Each property below is a plain get/set over its backing field, with no checks, so an int
        /// left unset is packed as 0. The NoInlining attribute on every accessor only keeps the JIT
        /// from inlining it and does not affect the stored value.
        /// </summary>
        private int _MenuId;
        /// <summary>
        /// menu_id
        /// </summary>
        public int MenuId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _MenuId; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _MenuId = value; }
        }
        
        private int _BranchNo;
        /// <summary>
        /// branch_no
        /// </summary>
        public int BranchNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _BranchNo; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _BranchNo = value; }
        }
        
        /// <summary>
        /// A char left unset holds '\0', and that is what InitParams packs as audit_action and what
        /// ToString prints.
        /// </summary>
        private char _AuditAction;
        /// <summary>
        /// audit_action
        /// </summary>
        public char AuditAction
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _AuditAction; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _AuditAction = value; }
        }
        
        private int _BeginDate;
        /// <summary>
        /// begin_date
        /// </summary>
        public int BeginDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _BeginDate; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _BeginDate = value; }
        }
        
        private int _EndDate;
        /// <summary>
        /// end_date
        /// </summary>
        public int EndDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _EndDate; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _EndDate = value; }
        }
        
        /// <summary>
        /// String properties start as null and are never defaulted here, so InitParams passes
        /// whatever they hold, null included.
        /// </summary>
        private string _EnBranchNo;
        /// <summary>
        /// en_branch_no
        /// </summary>
        public string EnBranchNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _EnBranchNo; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _EnBranchNo = value; }
        }
        
        private string _EnCompanyNo;
        /// <summary>
        /// en_company_no
        /// </summary>
        public string EnCompanyNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _EnCompanyNo; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _EnCompanyNo = value; }
        }
        
        private string _PtinvestAccount;
        /// <summary>
        /// ptinvest_account
        /// </summary>
        public string PtinvestAccount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _PtinvestAccount; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _PtinvestAccount = value; }
        }
        
        private int _EntrustNo;
        /// <summary>
        /// entrust_no
        /// </summary>
        public int EntrustNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _EntrustNo; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _EntrustNo = value; }
        }
        
        private string _EnExchangeType;
        /// <summary>
        /// en_exchange_type
        /// </summary>
        public string EnExchangeType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _EnExchangeType; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _EnExchangeType = value; }
        }
        
        private string _EnStockType;
        /// <summary>
        /// en_stock_type
        /// </summary>
        public string EnStockType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _EnStockType; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _EnStockType = value; }
        }
        
        private string _StockCode;
        /// <summary>
        /// stock_code
        /// </summary>
        public string StockCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _StockCode; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _StockCode = value; }
        }
        
        private string _EnEntrustBs;
        /// <summary>
        /// en_entrust_bs
        /// </summary>
        public string EnEntrustBs
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _EnEntrustBs; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _EnEntrustBs = value; }
        }
        
        private string _EnEntrustType;
        /// <summary>
        /// en_entrust_type
        /// </summary>
        public string EnEntrustType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _EnEntrustType; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _EnEntrustType = value; }
        }
        
        private string _EnEntrustStatus;
        /// <summary>
        /// en_entrust_status
        /// </summary>
        public string EnEntrustStatus
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _EnEntrustStatus; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _EnEntrustStatus = value; }
        }
        
        private string _EnAssetProp;
        /// <summary>
        /// en_asset_prop
        /// </summary>
        public string EnAssetProp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _EnAssetProp; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _EnAssetProp = value; }
        }
        
        /// <summary>
        /// Second of the two char fields, packed with size 1 in the same way as audit_action.
        /// </summary>
        private char _SortDirection;
        /// <summary>
        /// sort_direction
        /// </summary>
        public char SortDirection
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _SortDirection; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _SortDirection = value; }
        }
        
        private string _PositionStr;
        /// <summary>
        /// position_str
        /// </summary>
        public string PositionStr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _PositionStr; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _PositionStr = value; }
        }
        
        private int _RequestNum;
        /// <summary>
        /// request_num
        /// </summary>
        public int RequestNum
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _RequestNum; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _RequestNum = value; }
        }
        
        /// <summary>
        /// 获取请求的功能号
        /// </summary>
        public int FunctionNo
        {
            // Returns a fixed 361832, the same number as in the class and response names; there is
            // no setter, so every instance reports this value.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return 361832; }
        }
        #endregion

        #region 方法

        /// <summary>
        /// 初始化请求参数
        /// </summary>
        /// <param name="packer">请求参数打包器</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitParams(IT2Packer packer)
        {
            // Adds nineteen parameters in a fixed order, one AddField call per property, in
            // declaration order. Integer calls pass size 10 and a further 0 before the value, char
            // calls pass size 1, and string calls pass a per-field size. The quoted text is the
            // name the packer receives, so renaming, reordering or dropping a call changes the
            // packed request.
            packer.AddField("menu_id", FieldTypeInteger, 10, 0, MenuId);                    
            packer.AddField("branch_no", FieldTypeInteger, 10, 0, BranchNo);                    
            // Char overload of AddField: there is no extra 0 argument, unlike the integer calls
            // around it.
            packer.AddField("audit_action", FieldTypeChar, 1, AuditAction);                    
            packer.AddField("begin_date", FieldTypeInteger, 10, 0, BeginDate);                    
            packer.AddField("end_date", FieldTypeInteger, 10, 0, EndDate);                    
            // String sizes differ per field, for example 4000 here, 255 for en_company_no and 18
            // for ptinvest_account. This class does not check a value's length against its size.
            packer.AddField("en_branch_no", FieldTypeString, 4000, EnBranchNo);                    
            packer.AddField("en_company_no", FieldTypeString, 255, EnCompanyNo);                    
            packer.AddField("ptinvest_account", FieldTypeString, 18, PtinvestAccount);                    
            packer.AddField("entrust_no", FieldTypeInteger, 10, 0, EntrustNo);                    
            packer.AddField("en_exchange_type", FieldTypeString, 2000, EnExchangeType);                    
            packer.AddField("en_stock_type", FieldTypeString, 2000, EnStockType);                    
            // stock_code gets size 6, the smallest string size in this request.
            packer.AddField("stock_code", FieldTypeString, 6, StockCode);                    
            packer.AddField("en_entrust_bs", FieldTypeString, 32, EnEntrustBs);                    
            packer.AddField("en_entrust_type", FieldTypeString, 64, EnEntrustType);                    
            packer.AddField("en_entrust_status", FieldTypeString, 32, EnEntrustStatus);                    
            packer.AddField("en_asset_prop", FieldTypeString, 32, EnAssetProp);                    
            // sort_direction is the only field packed between en_asset_prop and the
            // position_str/request_num pair.
            packer.AddField("sort_direction", FieldTypeChar, 1, SortDirection);                    
            packer.AddField("position_str", FieldTypeString, 100, PositionStr);                    
            // Last call, so any parameter added after this line is packed after request_num.
            packer.AddField("request_num", FieldTypeInteger, 10, 0, RequestNum);                    
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            // Builds a brace-wrapped text with one quoted name and one quoted value per property,
            // in declaration order. Each Append writes one pair directly after the previous one.
            // Ints are quoted like text. InitParams does not use this output.
            StringBuilder rspStr = new StringBuilder();
            rspStr.Append("{");
            // An int is concatenated as its decimal text; for example, MenuId 12 appends
            // "MenuId":"12".
            rspStr.Append(@"""MenuId"":""" + MenuId + @"""");
            rspStr.Append(@"""BranchNo"":""" + BranchNo + @"""");
            // The char is converted with ToString, so an unset '\0' puts a NUL character between
            // the quotes.
            rspStr.Append(@"""AuditAction"":""" + AuditAction.ToString() + @"""");
            rspStr.Append(@"""BeginDate"":""" + BeginDate + @"""");
            rspStr.Append(@"""EndDate"":""" + EndDate + @"""");
            // A null string concatenates as empty, giving "EnBranchNo":"" rather than throwing.
            rspStr.Append(@"""EnBranchNo"":""" + EnBranchNo + @"""");
            rspStr.Append(@"""EnCompanyNo"":""" + EnCompanyNo + @"""");
            rspStr.Append(@"""PtinvestAccount"":""" + PtinvestAccount + @"""");
            rspStr.Append(@"""EntrustNo"":""" + EntrustNo + @"""");
            rspStr.Append(@"""EnExchangeType"":""" + EnExchangeType + @"""");
            rspStr.Append(@"""EnStockType"":""" + EnStockType + @"""");
            rspStr.Append(@"""StockCode"":""" + StockCode + @"""");
            rspStr.Append(@"""EnEntrustBs"":""" + EnEntrustBs + @"""");
            rspStr.Append(@"""EnEntrustType"":""" + EnEntrustType + @"""");
            rspStr.Append(@"""EnEntrustStatus"":""" + EnEntrustStatus + @"""");
            rspStr.Append(@"""EnAssetProp"":""" + EnAssetProp + @"""");
            rspStr.Append(@"""SortDirection"":""" + SortDirection.ToString() + @"""");
            rspStr.Append(@"""PositionStr"":""" + PositionStr + @"""");
            rspStr.Append(@"""RequestNum"":""" + RequestNum + @"""");
            rspStr.Append("}");  

            // Only reads the properties; calling it changes no state and can be done before or
            // after InitParams.
            return rspStr.ToString();
        }

        #endregion
	}
}
