/*
 * Holds one record of branch data as eight change-notifying properties: four Int32 values, one
 * Char category and three strings. Every setter does the same two steps. It stores the value in
 * its private field, then calls RaisePropertyChanged from ObservableObject with a lambda that
 * selects that property, so listeners receive the property's name. The class has no other logic.
 * Nothing links UpBranchNo to BranchNo or checks any value, so any hierarchy has to be built by
 * code that reads these objects.
 */
using HSUF.Wpf.Core.Sdk;
using System;
namespace PBOX.ProductMonitor.Sdk.Model
{
    /// <summary>
    /// 机构信息
    /// </summary>
    public class F120061_Info : ObservableObject
    {
        /// <summary>
        /// 机构代码
        /// </summary>
        private Int32 branch_no;
        /// <summary>
        /// 机构代码
        /// </summary>
        public Int32 BranchNo
        {
            get
            {
                // Until the setter runs, this returns 0, the Int32 default, which cannot be told
                // apart here from a real code of 0.
                return branch_no;
            }
            set
            {
                // The field is written before RaisePropertyChanged runs, so a handler that reads
                // BranchNo in response already sees the new value. The setter does not compare
                // against the old value, so assigning the same number notifies again.
                branch_no = value;
                this.RaisePropertyChanged(() => this.BranchNo);
            }
        }
        /// <summary>
        /// 机构名称
        /// </summary>
        private string branch_name;
        /// <summary>
        /// 机构名称
        /// </summary>
        public string BranchName
        {
            get
            {
                return branch_name;
            }
            set
            {
                branch_name = value;
                this.RaisePropertyChanged(() => this.BranchName);
            }
        }
        /// <summary>
        /// 机构类别
        /// </summary>
        private Char branch_type;
        /// <summary>
        /// 机构类别
        /// </summary>
        public Char BranchType
        {
            get
            {
                // An unset category reads as '\0', the Char default, not as a space or a digit.
                return branch_type;
            }
            set
            {
                branch_type = value;
                this.RaisePropertyChanged(() => this.BranchType);
            }
        }
        /// <summary>
        /// 树形级别
        /// </summary>
        private string tree_level;
        /// <summary>
        /// 树形级别
        /// </summary>
        public string TreeLevel
        {
            get
            {
                // TreeLevel is held as a string, so any text is accepted, and null is returned
                // until it is set.
                return tree_level;
            }
            set
            {
                tree_level = value;
                this.RaisePropertyChanged(() => this.TreeLevel);
            }
        }
        /// <summary>
        /// 上级机构代码
        /// </summary>
        private Int32 up_branch_no;
        /// <summary>
        /// 上级机构代码
        /// </summary>
        public Int32 UpBranchNo
        {
            get
            {
                return up_branch_no;
            }
            set
            {
                // UpBranchNo is stored independently of BranchNo; nothing here stops it from
                // equalling BranchNo or naming a code that no record holds.
                up_branch_no = value;
                this.RaisePropertyChanged(() => this.UpBranchNo);
            }
        }
        /// <summary>
        /// 电话
        /// </summary>
        private string telephone;
        /// <summary>
        /// 电话
        /// </summary>
        public string Telephone
        {
            get
            {
                return telephone;
            }
            set
            {
                telephone = value;
                this.RaisePropertyChanged(() => this.Telephone);
            }
        }
        /// <summary>
        /// 节点ID
        /// </summary>
        private Int32 sysnode_id;
        /// <summary>
        /// 节点ID
        /// </summary>
        public Int32 SysnodeId
        {
            get
            {
                return sysnode_id;
            }
            set
            {
                sysnode_id = value;
                this.RaisePropertyChanged(() => this.SysnodeId);
            }
        }
        /// <summary>
        /// 管理公司
        /// </summary>
        private Int32 company_no;
        /// <summary>
        /// 管理公司
        /// </summary>
        public Int32 CompanyNo
        {
            get
            {
                return company_no;
            }
            set
            {
                company_no = value;
                this.RaisePropertyChanged(() => this.CompanyNo);
            }
        }
    }
}
