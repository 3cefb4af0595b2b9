/*
 * Holds the input values of request 361833 and packs them as parameters for a remote call, paired
 * with F361833_Response through the generic IRequest argument. A caller fills the settable
 * properties, and InitParams copies each one into an IT2Packer under its wire name, type code and
 * size. FunctionNo supplies the number the request is sent under. Compared with request 361832, it
 * has en_real_type and en_real_status in place of en_entrust_type and en_entrust_status, and it
 * has no sort_direction. ToString renders the values as text for display.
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
    /// FOFMgr请求: F361833 FOFMgr产品级可撤单流水明细查询
    /// </summary>
	public class F361833_Request : IRequest<F361833_Response>
    {
        /// <summary>
        /// Type codes for AddField's second argument: integer fields use the first, the single char
        /// field the second, and every string field the third.
        /// </summary>
        private const sbyte FieldTypeInteger = 73;
        private const sbyte FieldTypeChar = 67;
        private const sbyte FieldTypeString = 83;

        #region 属性
        
        /// <summary>
        /// Properties are plain pass-throughs to their backing fields with no validation. Unset
        /// ints pack as 0, unset strings as null, and the unset char as '\0'. NoInlining on every
        /// accessor only prevents JIT inlining.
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
        /// audit_action is the only char field here, since this request carries no sort_direction.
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
        /// A string stays null until set, and InitParams forwards it to the packer unchanged.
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
        
        /// <summary>
        /// These four properties are declared, packed and printed in the order stock type, buy/sell
        /// list, exchange type, stock code. This order differs from request 361832, so code copied
        /// between the two classes must be reordered.
        /// </summary>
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
        
        /// <summary>
        /// The two en_real fields take the place that the entrust type and entrust status fields
        /// hold in request 361832.
        /// </summary>
        private string _EnRealType;
        /// <summary>
        /// en_real_type
        /// </summary>
        public string EnRealType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _EnRealType; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _EnRealType = value; }
        }
        
        private string _EnRealStatus;
        /// <summary>
        /// en_real_status
        /// </summary>
        public string EnRealStatus
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _EnRealStatus; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _EnRealStatus = value; }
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
        
        /// <summary>
        /// An int left at 0 is packed as 0, because InitParams does not skip unset values.
        /// </summary>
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
            // Fixed 361833, matching the class name. There is no setter, so every instance reports
            // the same number.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return 361833; }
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
            // Adds eighteen parameters, one AddField per property, in the order the properties are
            // declared. Integer calls pass size 10 and an extra 0 before the value, the char call
            // passes size 1, and string calls pass a per-field size. The quoted names are what the
            // packer receives, so renaming or reordering a call changes the packed request.
            packer.AddField("menu_id", FieldTypeInteger, 10, 0, MenuId);                    
            packer.AddField("branch_no", FieldTypeInteger, 10, 0, BranchNo);                    
            // Char overload of AddField: it passes the size and value with no extra 0 argument.
            packer.AddField("audit_action", FieldTypeChar, 1, AuditAction);                    
            packer.AddField("begin_date", FieldTypeInteger, 10, 0, BeginDate);                    
            packer.AddField("end_date", FieldTypeInteger, 10, 0, EndDate);                    
            // Sizes range from 4000 here down to 6 for stock_code. No length check happens in this
            // class before the value is handed over.
            packer.AddField("en_branch_no", FieldTypeString, 4000, EnBranchNo);                    
            packer.AddField("en_company_no", FieldTypeString, 255, EnCompanyNo);                    
            packer.AddField("ptinvest_account", FieldTypeString, 18, PtinvestAccount);                    
            packer.AddField("entrust_no", FieldTypeInteger, 10, 0, EntrustNo);                    
            // en_stock_type and en_exchange_type both get size 2000, with en_entrust_bs (32)
            // packed between them.
            packer.AddField("en_stock_type", FieldTypeString, 2000, EnStockType);                    
            packer.AddField("en_entrust_bs", FieldTypeString, 32, EnEntrustBs);                    
            packer.AddField("en_exchange_type", FieldTypeString, 2000, EnExchangeType);                    
            packer.AddField("stock_code", FieldTypeString, 6, StockCode);                    
            // en_real_type gets size 64 and en_real_status gets size 32.
            packer.AddField("en_real_type", FieldTypeString, 64, EnRealType);                    
            packer.AddField("en_real_status", FieldTypeString, 32, EnRealStatus);                    
            packer.AddField("en_asset_prop", FieldTypeString, 32, EnAssetProp);                    
            packer.AddField("position_str", FieldTypeString, 100, PositionStr);                    
            // Final parameter, so a field added below this call is packed after request_num.
            packer.AddField("request_num", FieldTypeInteger, 10, 0, RequestNum);                    
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            // Writes each property as a quoted name and a quoted value in declaration order,
            // inside one pair of braces, with each pair appended right after the previous one.
            StringBuilder rspStr = new StringBuilder();
            rspStr.Append("{");
            // Ints become decimal text; for example, a RequestNum of 50 appends "RequestNum":"50".
            rspStr.Append(@"""MenuId"":""" + MenuId + @"""");
            rspStr.Append(@"""BranchNo"":""" + BranchNo + @"""");
            // An unset AuditAction prints as a NUL character, because '\0' is converted with
            // ToString.
            rspStr.Append(@"""AuditAction"":""" + AuditAction.ToString() + @"""");
            rspStr.Append(@"""BeginDate"":""" + BeginDate + @"""");
            rspStr.Append(@"""EndDate"":""" + EndDate + @"""");
            // A null string concatenates as empty, so an unset EnBranchNo prints as
            // "EnBranchNo":"".
            rspStr.Append(@"""EnBranchNo"":""" + EnBranchNo + @"""");
            rspStr.Append(@"""EnCompanyNo"":""" + EnCompanyNo + @"""");
            rspStr.Append(@"""PtinvestAccount"":""" + PtinvestAccount + @"""");
            rspStr.Append(@"""EntrustNo"":""" + EntrustNo + @"""");
            rspStr.Append(@"""EnStockType"":""" + EnStockType + @"""");
            rspStr.Append(@"""EnEntrustBs"":""" + EnEntrustBs + @"""");
            rspStr.Append(@"""EnExchangeType"":""" + EnExchangeType + @"""");
            rspStr.Append(@"""StockCode"":""" + StockCode + @"""");
            rspStr.Append(@"""EnRealType"":""" + EnRealType + @"""");
            rspStr.Append(@"""EnRealStatus"":""" + EnRealStatus + @"""");
            rspStr.Append(@"""EnAssetProp"":""" + EnAssetProp + @"""");
            rspStr.Append(@"""PositionStr"":""" + PositionStr + @"""");
            rspStr.Append(@"""RequestNum"":""" + RequestNum + @"""");
            rspStr.Append("}");  

            // Returns the built text without touching any property or the packer.
            return rspStr.ToString();
        }

        #endregion
	}
}
