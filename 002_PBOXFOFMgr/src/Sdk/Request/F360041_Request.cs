/*
 * Packs the inputs of business function 360041: menu, branch and a one-character audit action.
 * After the properties are set, the caller reads FunctionNo and calls InitParams to write the
 * values into a T2 packer, with F360041_Response as the reply type. Compared with the 120061
 * request, this one has no ActionIn and packs AuditAction last.
 */
using System.Linq;
using System.Text;
using HSUCF.Communication;

namespace PBOX.FOFMgr.Sdk.Request
{
    /// <summary>
    ///     FOF其他后的检查
    /// </summary>
    public class F360041_Request : HSUF.Wpf.Core.Sdk.IRequest<PBOX.FOFMgr.Sdk.Response.F360041_Response>
    {
        
        private int _MenuId;
        private int _BranchNo;
        private char _AuditAction;
        
        /// <summary>
        ///    菜单代号 [11,-10,0]
        /// </summary>
        public int MenuId
        {
            get { return this._MenuId; }
            set { this._MenuId = value; }
        }

        /// <summary>
        ///    营业部代码 [11,-10,0]
        /// </summary>
        public int BranchNo
        {
            get { return this._BranchNo; }
            set { this._BranchNo = value; }
        }

        /// <summary>
        ///    审核的动作 'I':插入  'D':删除   'U':修改 [1,0,0]
        /// </summary>
        public char AuditAction
        {
            get { return this._AuditAction; }
            set { this._AuditAction = value; }
        }

        #region 初始化输入数据
        /// <summary>
        /// 业务功能号
        /// </summary>
        public int FunctionNo
        {
            get { return 360041; }
        }
        
        /// <summary>
        /// The two integers use type code 'I' with width 10 and scale 0. audit_action uses type
        /// code 'C' with width 1 and no scale argument. An unset AuditAction is sent as '\0'.
        /// </summary>
        public void InitParams(HSUCF.Communication.IT2Packer packer)
        {
            packer.AddField("menu_id", (sbyte)'I', 10, 0,this.MenuId);
            packer.AddField("branch_no", (sbyte)'I', 10, 0,this.BranchNo);
            packer.AddField("audit_action", (sbyte)'C', 1, this.AuditAction);

        }
        #endregion
        /// <summary>
        /// Quotes every value, so the integers and the char all appear as strings. For example,
        /// AuditAction 'U' gives "AuditAction":"U".
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append("\"MenuId\":\"" + this._MenuId + "\"");
            sb.Append("\"BranchNo\":\"" + this._BranchNo + "\"");
            sb.Append("\"AuditAction\":\"" + this._AuditAction + "\"");
            sb.Append("}");
            return sb.ToString();
        }
    }

}
