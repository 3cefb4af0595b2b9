/*
 * Holds one record of eight values for a view to bind to, each a property over a private backing
 * field. Each setter stores the new value and then raises a change notification through the
 * ObservableObject base, so a bound view can refresh. There is no validation, range rule or
 * equality check, so assigning the same value again still notifies. Getters only return the field.
 * The NoInlining attribute on every accessor keeps each one a real method call instead of letting
 * the JIT fold it into its callers.
 */
using System.ComponentModel.DataAnnotations;
using HSUCF.Communication;
using HSUCF.WPF.Core;
using System.Runtime.CompilerServices;
using PBOX.FOFMgr.Sdk;
// ReSharper disable InconsistentNaming
namespace PBOX.FOFMgr.Sdk.Model
{
    /// <summary>
    /// 网点信息
    /// </summary>
    public class F120061_Info : ObservableObject
    {
        /// <summary>
        /// Reads as zero until set, since int fields start at zero; nothing here rejects zero or
        /// negative numbers.
        /// </summary>
        private int branch_no;
        /// <summary>
        /// 营业网点代码
        /// </summary>
        public int BranchNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return branch_no;
            } 
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                branch_no = value;
                // The lambda names the property itself, and the compiler checks that the property
                // exists, so a rename cannot leave a stale name here the way a string literal
                // could.
                RaisePropertyChanged(() => BranchNo);
            } 
        }
 
        /// <summary>
        /// Null until set; the getter then returns null, and nothing substitutes an empty string.
        /// </summary>
        private string branch_name;
        /// <summary>
        /// 营业网点名称
        /// </summary>
        public string BranchName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return branch_name;
            } 
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                branch_name = value;
                RaisePropertyChanged(() => BranchName);
            } 
        }
 
        /// <summary>
        /// A single char, so an unset value reads as '\0' rather than any printable code.
        /// </summary>
        private char branch_type;
        /// <summary>
        /// 营业网点类型
        /// </summary>
        public char BranchType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return branch_type;
            } 
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                branch_type = value;
                RaisePropertyChanged(() => BranchType);
            } 
        }
 
        private int tree_level;
        /// <summary>
        /// 树层级
        /// </summary>
        public int TreeLevel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return tree_level;
            } 
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                tree_level = value;
                RaisePropertyChanged(() => TreeLevel);
            } 
        }
 
        /// <summary>
        /// Stored without any check against BranchNo or TreeLevel, so a record can hold its own
        /// number here, or a number no other record has.
        /// </summary>
        private int up_branch_no;
        /// <summary>
        /// 上级营业网点
        /// </summary>
        public int UpBranchNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return up_branch_no;
            } 
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                up_branch_no = value;
                RaisePropertyChanged(() => UpBranchNo);
            } 
        }
 
        private string telephone;
        /// <summary>
        /// 业务部经理
        /// </summary>
        public string Telephone
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return telephone;
            } 
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                telephone = value;
                RaisePropertyChanged(() => Telephone);
            } 
        }
 
        private int sysnode_id;
        /// <summary>
        /// 系统节点编号
        /// </summary>
        public int SysnodeId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return sysnode_id;
            } 
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                sysnode_id = value;
                RaisePropertyChanged(() => SysnodeId);
            } 
        }
 
        private int company_no;
        /// <summary>
        /// 公司代码
        /// </summary>
        public int CompanyNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return company_no;
            } 
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                company_no = value;
                RaisePropertyChanged(() => CompanyNo);
            } 
        }
 
    }
}
