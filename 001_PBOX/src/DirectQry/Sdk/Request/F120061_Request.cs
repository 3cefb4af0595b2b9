/*
 * Builds the request for function 120061 from four values that a caller sets through the
 * properties, each stored in a private field. The caller then passes an IT2Packer to InitParams,
 * which copies each value into the packet under a snake_case field name. ToString writes the same
 * four values as quoted name/value pairs. No property checks its input, so an unset int goes out
 * as 0 and the unset char as '\0'.
 */
namespace DirectQry.Sdk.Request
{
    using global::DirectQry.Sdk.Response;
    using HSUCF.Communication;
    using System.Runtime.CompilerServices;
    using System.Text;
    using HSUF.Wpf.Core.Sdk;


    /// <summary>
    /// 机构部门业务代码表功能120061。
    /// </summary>
    public class F120061_Request : IRequest<DirectQry.Sdk.Response.F120061_Response> {

        #region private fields
		private int menuId;
		private char auditAction;
		private int actionIn;
		private int branchNo;
		#endregion


        #region public properties
		/// <summary>
		/// 菜单的对应编号
		/// </summary>
		public int MenuId {
			// NoInlining makes the JIT keep each accessor as a real call instead of copying its
			// body into callers; the accessors only read and write the backing field.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return menuId;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				menuId = value;
			}
		}
		/// <summary>
		/// 灰显菜单开关 不灰显为1,灰显为0
		/// </summary>
		public char AuditAction {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return auditAction;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				auditAction = value;
			}
		}
		/// <summary>
		/// 为0不进行类型筛选，为1则进行类型筛选，
		/// </summary>
		public int ActionIn {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return actionIn;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				actionIn = value;
			}
		}
		/// <summary>
		/// 当前机构
		/// </summary>
		public int BranchNo {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return branchNo;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				branchNo = value;
			}
		}
		/// <summary>
		/// 功能号
		/// </summary>
		public int FunctionNo {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				// The function number is a constant, not a field, so it cannot be set and is the
				// same for every instance; neither InitParams nor ToString writes it.
				return 120061;
			}
		}
        #endregion


        #region public methods

        /// <summary>
        /// 通过IT2Packer,按标准格式，初始化请求包参数。
        /// </summary>
        /// <param name="packer">通讯报文包装实例。</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitParams(IT2Packer packer)
        {
    		// Fields go out in property order; each int field uses one type code and the char
    		// field uses another, with no size arguments, unlike the sized overload used by
    		// F361571_Request.
    		packer.AddField("menu_id", (sbyte)(73), this.MenuId);
    		packer.AddField("audit_action", (sbyte)(67), this.AuditAction);
    		packer.AddField("action_in", (sbyte)(73), this.ActionIn);
    		packer.AddField("branch_no", (sbyte)(73), this.BranchNo);
        }

        /// <summary>
        /// 转换成JSON格式
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
    		// Pairs are appended with no separator between them, so MenuId=5, AuditAction='1',
    		// ActionIn=0, BranchNo=8888 gives
    		// {"MenuId":"5""AuditAction":"1""ActionIn":"0""BranchNo":"8888"}.
    		sb.Append("\"MenuId\":\"" + this.MenuId + "\"");
    		sb.Append("\"AuditAction\":\"" + this.AuditAction.ToString() + "\"");
    		sb.Append("\"ActionIn\":\"" + this.ActionIn + "\"");
    		sb.Append("\"BranchNo\":\"" + this.BranchNo + "\"");
            sb.Append("}");
            
            return sb.ToString();
        }
    
        #endregion
    }
}
