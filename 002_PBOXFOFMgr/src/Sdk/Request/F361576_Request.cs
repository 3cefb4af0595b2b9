/*
 * Holds the input values for function 361576 as settable properties and writes them into an
 * IT2Packer, as a request typed to F361576_Response. A caller sets the properties first, because
 * InitParams only reads them. InitParams then copies each value into the packer under a lower-case
 * underscored field name, with a type code and a width. FunctionNo supplies the fixed number that
 * goes with this request. ToString renders the same values as quoted name-value text.
 */
using System.Linq;
using System.Text;

using HSUCF.Communication;

namespace PBOX.FOFMgr.Sdk.Request
{
    /// <summary>
    /// 多因子审批	F361576
    /// </summary>
    public class F361576_Request : HSUF.Wpf.Core.Sdk.IRequest<PBOX.FOFMgr.Sdk.Response.F361576_Response>
    {
        #region 私有变量
                    
        /// <summary>
        /// Until they are set, int fields hold 0, char fields hold '\0' and string fields hold
        /// null, and InitParams passes these defaults to the packer unchanged.
        /// </summary>
        private int _MenuId; 
        private int _BranchNo; 
        private char _AuditAction; 
        private int _RequestNum; 
        private char _ActionFlag; 
        private string _ProdgroupNo; 
        private char _MasterFeederFlag; 
        private string _PositionStr; 
        private string _ProdAccount; 
        private string _ProdCode; 

        #endregion

        #region 公共属性

        public int MenuId
        {
            get { return _MenuId; }
            set { _MenuId = value; }
        }

        public int BranchNo
        {
            get { return _BranchNo; }
            set { _BranchNo = value; }
        }

        public char AuditAction
        {
            get { return _AuditAction; }
            set { _AuditAction = value; }
        }

        public int RequestNum
        {
            get { return _RequestNum; }
            set { _RequestNum = value; }
        }

        public char ActionFlag
        {
            get { return _ActionFlag; }
            set { _ActionFlag = value; }
        }

        public string ProdgroupNo
        {
            get { return _ProdgroupNo; }
            set { _ProdgroupNo = value; }
        }

        public char MasterFeederFlag
        {
            get { return _MasterFeederFlag; }
            set { _MasterFeederFlag = value; }
        }

        public string PositionStr
        {
            get { return _PositionStr; }
            set { _PositionStr = value; }
        }

        public string ProdAccount
        {
            get { return _ProdAccount; }
            set { _ProdAccount = value; }
        }

        public string ProdCode
        {
            get { return _ProdCode; }
            set { _ProdCode = value; }
        }

        /// <summary>
        /// This value is a constant, not a backing field, so every instance reports 361576 whatever
        /// its other properties hold.
        /// </summary>
        public int FunctionNo
        { get { return 361576; } }
        
        #endregion

        #region 公共方法

        /// <summary>
        /// Adds exactly one packer field per property, in declaration order, so the packer receives
        /// ten fields per call; calling it twice on the same packer adds them twice.
        /// </summary>
        public void InitParams(IT2Packer packer)
        {          
            // Integer fields pass 'I' with width 10 and scale 0, char fields pass 'C' with width
            // 1, and string fields pass 'S' with a per-field width.
            packer.AddField("menu_id", 'I', 10, 0, MenuId);
            packer.AddField("branch_no", 'I', 10, 0, BranchNo);
            packer.AddField("audit_action", 'C', 1, AuditAction);
            packer.AddField("request_num", 'I', 10, 0, RequestNum);
            packer.AddField("action_flag", 'C', 1, ActionFlag);
            // String widths differ per field: 18 for the group number and account, 100 for
            // position_str and 32 for prod_code.
            packer.AddField("prodgroup_no", 'S', 18, ProdgroupNo);
            packer.AddField("master_feeder_flag", 'C', 1, MasterFeederFlag);
            packer.AddField("position_str", 'S', 100, PositionStr);
            packer.AddField("prod_account", 'S', 18, ProdAccount);
            packer.AddField("prod_code", 'S', 32, ProdCode);
            
        }

        /// <summary>
        /// Builds the text field by field, wrapping both the property name and its value in double
        /// quotes, with braces only at the two ends.
        /// </summary>
        public override string ToString()
        {
            StringBuilder pstrBuilder = new StringBuilder();
            pstrBuilder.Append("{");
            // Ints and chars are converted to text by concatenation, and a null string property
            // shows as "" because concatenating null yields an empty string.
            pstrBuilder.Append("\"MenuId\":\"" + MenuId + "\"");
            pstrBuilder.Append("\"BranchNo\":\"" + BranchNo + "\"");
            pstrBuilder.Append("\"AuditAction\":\"" + AuditAction.ToString() + "\"");
            pstrBuilder.Append("\"RequestNum\":\"" + RequestNum + "\"");
            pstrBuilder.Append("\"ActionFlag\":\"" + ActionFlag.ToString() + "\"");
            pstrBuilder.Append("\"ProdgroupNo\":\"" + ProdgroupNo + "\"");
            pstrBuilder.Append("\"MasterFeederFlag\":\"" + MasterFeederFlag.ToString() + "\"");
            pstrBuilder.Append("\"PositionStr\":\"" + PositionStr + "\"");
            pstrBuilder.Append("\"ProdAccount\":\"" + ProdAccount + "\"");
            pstrBuilder.Append("\"ProdCode\":\"" + ProdCode + "\"");
            pstrBuilder.Append("}");

            return pstrBuilder.ToString();
        }

        #endregion
    }

}
