/*
 * Holds the four inputs of business function 120061 and writes them into a T2 packer when asked. A
 * caller sets MenuId, AuditAction, ActionIn and BranchNo. InitParams then copies each one through
 * its property into the packer under a lowercase snake-case field name. FunctionNo tells the
 * caller which function the packed request targets, and the generic argument ties the request to
 * F120061_Response. ToString renders the same four values as text.
 */
using System.Linq;
using System.Text;
using HSUCF.Communication;

namespace PBOX.FOFMgr.Sdk.Request
{
    /// <summary>
    ///     FOF其他前的检查
    /// </summary>
    public class F120061_Request : HSUF.Wpf.Core.Sdk.IRequest<PBOX.FOFMgr.Sdk.Response.F120061_Response>
    {
        
        private int _MenuId;
        /// <summary>
        /// Holds a single character. The property doc lists 'I', 'D' or 'U', but nothing here
        /// checks the value, and an unset field stays '\0'.
        /// </summary>
        private char _AuditAction;
        private int _ActionIn;
        private int _BranchNo;
        
        /// <summary>
        ///    菜单代号 [11,-10,0]
        /// </summary>
        public int MenuId
        {
            get { return this._MenuId; }
            set { this._MenuId = value; }
        }

        /// <summary>
        ///    审核的动作      'I':插入  'D':删除   'U':修改 [1,0,0]
        /// </summary>
        public char AuditAction
        {
            get { return this._AuditAction; }
            set { this._AuditAction = value; }
        }

        /// <summary>
        ///    动作值 [11,-10,0]
        /// </summary>
        public int ActionIn
        {
            get { return this._ActionIn; }
            set { this._ActionIn = value; }
        }

        /// <summary>
        ///    营业部代码 [11,-10,0]
        /// </summary>
        public int BranchNo
        {
            get { return this._BranchNo; }
            set { this._BranchNo = value; }
        }

        #region 初始化输入数据
        /// <summary>
        /// 业务功能号
        /// </summary>
        public int FunctionNo
        {
            get { return 120061; }
        }
        
        /// <summary>
        /// Fields go into the packer in the same order as the properties. The three integers use
        /// type code 'I', width 10 and scale 0. AuditAction uses type code 'C' and width 1 with no
        /// scale argument, matching the [1,0,0] note on that property.
        /// </summary>
        public void InitParams(HSUCF.Communication.IT2Packer packer)
        {
            packer.AddField("menu_id", (sbyte)'I', 10, 0,this.MenuId);
            packer.AddField("audit_action", (sbyte)'C', 1, this.AuditAction);
            packer.AddField("action_in", (sbyte)'I', 10, 0,this.ActionIn);
            packer.AddField("branch_no", (sbyte)'I', 10, 0,this.BranchNo);

        }
        #endregion
        /// <summary>
        /// Reads the backing fields directly and writes each one as a quoted name and a quoted
        /// value inside braces. With MenuId 5, the first pair reads "MenuId":"5".
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append("\"MenuId\":\"" + this._MenuId + "\"");
            sb.Append("\"AuditAction\":\"" + this._AuditAction + "\"");
            sb.Append("\"ActionIn\":\"" + this._ActionIn + "\"");
            sb.Append("\"BranchNo\":\"" + this._BranchNo + "\"");
            sb.Append("}");
            return sb.ToString();
        }
    }

}
