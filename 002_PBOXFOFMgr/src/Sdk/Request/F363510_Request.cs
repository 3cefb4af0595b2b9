/*
 * Collects the inputs of the call numbered 363510 and writes them into an IT2Packer. Through
 * IRequest this request type is paired with F363510_Response. A caller sets the properties, then
 * calls InitParams with a packer, which adds each settable property under a fixed snake_case field
 * name, with a type letter and size numbers chosen per field. FunctionNo is a read-only constant,
 * 363510, and is not among the fields InitParams adds. ToString renders the same fifteen values,
 * in the same order, as quoted name-value pairs.
 */
using HSUF.Wpf.Core.Sdk;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using HSUCF.Communication;
using System.ComponentModel.DataAnnotations;
using PBOX.FOFMgr.Sdk.Response;
// ReSharper disable InconsistentNaming
namespace PBOX.FOFMgr.Sdk.Request
{
    /// <summary>
    /// Declaring IRequest&lt;F363510_Response&gt; pairs this request type with F363510_Response at
    /// compile time.
    /// </summary>
    public class F363510_Request : IRequest<F363510_Response>
    {
        private int _MenuId;
        public int MenuId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{return _MenuId;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{_MenuId = value;}
        }
        /// <summary>
        /// A single char; when unset it is '\0', and InitParams passes it unchanged under
        /// audit_action.
        /// </summary>
        private char _AuditAction;
        public char AuditAction
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{return _AuditAction;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{_AuditAction = value;}
        }
        private int _BranchNo;
        public int BranchNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{return _BranchNo;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{_BranchNo = value;}
        }
        private string _ProdgroupNo;
        public string ProdgroupNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{return _ProdgroupNo;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{_ProdgroupNo = value;}
        }
        private string _ProdManager;
        public string ProdManager
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{return _ProdManager;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{_ProdManager = value;}
        }
        private string _ProdAccount;
        public string ProdAccount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{return _ProdAccount;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{_ProdAccount = value;}
        }
        private int _RiskindexId;
        public int RiskindexId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{return _RiskindexId;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{_RiskindexId = value;}
        }
        private int _PtFofriskNo;
        public int PtFofriskNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{return _PtFofriskNo;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{_PtFofriskNo = value;}
        }
        /// <summary>
        /// Strings here are not trimmed or length-checked before InitParams, and a null value is
        /// handed to the packer as null.
        /// </summary>
        private string _FormulaIntroduction;
        public string FormulaIntroduction
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{return _FormulaIntroduction;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{_FormulaIntroduction = value;}
        }
        private char _ComparisonOperator;
        public char ComparisonOperator
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{return _ComparisonOperator;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{_ComparisonOperator = value;}
        }
        /// <summary>
        /// A computed getter with no setter and no backing field, so every instance reports 363510,
        /// the number in the class name.
        /// </summary>
        public int FunctionNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{return 363510;}
        }
        /// <summary>
        /// Both threshold doubles default to 0.0. InitParams hands them to the packer with the
        /// numbers 16 and 4, not the 10 and 0 used for the int fields.
        /// </summary>
        private double _ThresholdValue;
        public double ThresholdValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{return _ThresholdValue;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{_ThresholdValue = value;}
        }
        private double _PtThresholdValue;
        public double PtThresholdValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{return _PtThresholdValue;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{_PtThresholdValue = value;}
        }
        private string _Remark;
        public string Remark
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{return _Remark;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{_Remark = value;}
        }
        private int _DateClear;
        public int DateClear
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{return _DateClear;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{_DateClear = value;}
        }
        private int _ActionIn;
        public int ActionIn
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{return _ActionIn;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{_ActionIn = value;}
        }
        /// <summary>
        /// Adds fifteen fields, one for each settable property, in declaration order. Each call
        /// takes the field name, a type letter, then one number for the char and string fields or
        /// two for the int and double fields, and finally the value. The method only reads
        /// properties: it changes nothing on the request and validates nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitParams(IT2Packer packer)
        {
            packer.AddField("menu_id",'I',10,0,MenuId);
            packer.AddField("audit_action",'C',1,AuditAction);
            packer.AddField("branch_no",'I',10,0,BranchNo);
            packer.AddField("prodgroup_no",'S',18,ProdgroupNo);
            packer.AddField("prod_manager",'S',64,ProdManager);
            packer.AddField("prod_account",'S',18,ProdAccount);
            packer.AddField("riskindex_id",'I',10,0,RiskindexId);
            // The key here is pt_fofrisk while the property is PtFofriskNo, so renaming the
            // property leaves the key as it is; only this string sets the key.
            packer.AddField("pt_fofrisk",'I',10,0,PtFofriskNo);
            packer.AddField("formula_introduction",'S',2000,FormulaIntroduction);
            packer.AddField("comparison_operator",'C',1,ComparisonOperator);
            packer.AddField("threshold_value",'D',16,4,ThresholdValue);
            packer.AddField("pt_threshold_value",'D',16,4,PtThresholdValue);
            packer.AddField("remark",'S',2000,Remark);
            packer.AddField("date_clear",'I',10,0,DateClear);
            packer.AddField("action_in", 'I', 10, 0, ActionIn);
        }
        /// <summary>
        /// Builds a brace-wrapped string of "Name":"value" pairs in InitParams order, using
        /// property names rather than packer field names. Values go through ordinary string
        /// concatenation: a null string becomes empty, an unset char gives '\0', and doubles format
        /// with the current culture. For example, MenuId 12 and BranchNo 0 produce "MenuId":"12"
        /// and "BranchNo":"0".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append("\"" + "MenuId" + "\":\"" + MenuId + "\""); 
            sb.Append("\"" + "AuditAction" + "\":\"" + AuditAction + "\""); 
            sb.Append("\"" + "BranchNo" + "\":\"" + BranchNo + "\""); 
            sb.Append("\"" + "ProdgroupNo" + "\":\"" + ProdgroupNo + "\""); 
            sb.Append("\"" + "ProdManager" + "\":\"" + ProdManager + "\""); 
            sb.Append("\"" + "ProdAccount" + "\":\"" + ProdAccount + "\""); 
            sb.Append("\"" + "RiskindexId" + "\":\"" + RiskindexId + "\""); 
            sb.Append("\"" + "PtFofriskNo" + "\":\"" + PtFofriskNo + "\""); 
            sb.Append("\"" + "FormulaIntroduction" + "\":\"" + FormulaIntroduction + "\""); 
            sb.Append("\"" + "ComparisonOperator" + "\":\"" + ComparisonOperator + "\""); 
            sb.Append("\"" + "ThresholdValue" + "\":\"" + ThresholdValue + "\""); 
            sb.Append("\"" + "PtThresholdValue" + "\":\"" + PtThresholdValue + "\""); 
            sb.Append("\"" + "Remark" + "\":\"" + Remark + "\""); 
            sb.Append("\"" + "DateClear" + "\":\"" + DateClear + "\""); 
            sb.Append("\"" + "ActionIn" + "\":\"" + ActionIn + "\""); 
            sb.Append("}");
            return sb.ToString();
        }
    }
}
