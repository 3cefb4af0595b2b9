/*
 * Collects six inputs for the call numbered 363511 and writes them into an IT2Packer; IRequest
 * pairs it with F363511_Response. Callers set the properties and then call InitParams. FunctionNo
 * is fixed at 363511 and is not added to the packer. The six fields and their packer arguments are
 * the same as in F363512_Request, so the two differ only in function number and response type, and
 * a field change made in one is not carried to the other.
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
    public class F363511_Request : IRequest<F363511_Response>
    {
        private int _MenuId;
        public int MenuId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{return _MenuId;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{_MenuId = value;}
        }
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
        /// <summary>
        /// Read-only with no backing field, so it cannot be set to another number.
        /// </summary>
        public int FunctionNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{return 363511;}
        }
        /// <summary>
        /// Adds the six fields in declaration order, each under a snake_case name; the int fields
        /// take two numbers and the char and string fields take one. Nothing is validated, so a
        /// null string or a '\0' char is passed on unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitParams(IT2Packer packer)
        {
            packer.AddField("menu_id",'I',10,0,MenuId);
            packer.AddField("audit_action",'C',1,AuditAction);
            packer.AddField("branch_no",'I',10,0,BranchNo);
            packer.AddField("prodgroup_no",'S',18,ProdgroupNo);
            packer.AddField("prod_account",'S',18,ProdAccount);
            packer.AddField("riskindex_id",'I',10,0,RiskindexId);
        }
        /// <summary>
        /// Uses the same brace-wrapped "Name":"value" form as the other requests. MenuId 3 gives
        /// "MenuId":"3", and a null ProdAccount gives "ProdAccount":"" because concatenation turns
        /// null into an empty string.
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
            sb.Append("\"" + "ProdAccount" + "\":\"" + ProdAccount + "\""); 
            sb.Append("\"" + "RiskindexId" + "\":\"" + RiskindexId + "\""); 
            sb.Append("}");
            return sb.ToString();
        }
    }
}
