/*
 * Carries the three integer inputs of business function 360012 and hands them to a T2 packer.
 * Callers set MenuId, BranchNo and ActionIn. FunctionNo names the function for the caller, and
 * InitParams writes the values out. The generic argument types the reply as F360012_Response, and
 * ToString gives a readable dump of the same values.
 */
using System.Linq;
using System.Text;
using HSUCF.Communication;

namespace PBOX.FOFMgr.Sdk.Request
{
    /// <summary>
    ///     FOF其他前的检查
    /// </summary>
    public class F360012_Request : HSUF.Wpf.Core.Sdk.IRequest<PBOX.FOFMgr.Sdk.Response.F360012_Response>
    {
        
        private int _MenuId;
        private int _BranchNo;
        private int _ActionIn;
        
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
        ///    动作值 [11,-10,0]
        /// </summary>
        public int ActionIn
        {
            get { return this._ActionIn; }
            set { this._ActionIn = value; }
        }

        #region 初始化输入数据
        /// <summary>
        /// 业务功能号
        /// </summary>
        public int FunctionNo
        {
            get { return 360012; }
        }
        
        /// <summary>
        /// Every field here is packed with type code 'I', width 10 and scale 0. An unset property
        /// goes out as 0, because int fields default to zero.
        /// </summary>
        public void InitParams(HSUCF.Communication.IT2Packer packer)
        {
            packer.AddField("menu_id", (sbyte)'I', 10, 0,this.MenuId);
            packer.AddField("branch_no", (sbyte)'I', 10, 0,this.BranchNo);
            packer.AddField("action_in", (sbyte)'I', 10, 0,this.ActionIn);

        }
        #endregion
        /// <summary>
        /// Reads the backing fields in the same order they are packed, so the text lines up with
        /// the outgoing field list.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append("\"MenuId\":\"" + this._MenuId + "\"");
            sb.Append("\"BranchNo\":\"" + this._BranchNo + "\"");
            sb.Append("\"ActionIn\":\"" + this._ActionIn + "\"");
            sb.Append("}");
            return sb.ToString();
        }
    }

}
