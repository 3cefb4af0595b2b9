/*
 * Holds the inputs for function 363503, the export of an E1 product share confirmation report. The
 * caller sets the properties, and then InitParams writes a fixed list of named, typed and sized
 * fields into the IT2Packer it is given. An unset MasterFeederFlag travels as a single space
 * character. ToString turns the same values into one line of text for display.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.FOFMgr.Sdk.Response;
using System.Text;

namespace PBOX.FOFMgr.Sdk.Request
{
    /// <summary>
    /// 导出E1产品份额确认报表请求类
    /// </summary>
    public class F363503_Request : IRequest<F363503_Response>
    {
        /// <summary>
        /// The values are the character codes of '0' and '1' (48 and 49), so InitParams can cast a
        /// flag straight to char and send the digit itself.
        /// </summary>
        public enum MasterFeederFlags
        {
            /// <summary>
            /// 主基金
            /// </summary>
            Master = (int)'0',
            /// <summary>
            /// 联接基金
            /// </summary>
            Feeder = (int)'1'
        }
        /// <summary>
        /// 联接基金标志
        /// </summary>
        /// <remarks>
        ///     主基金,若值为null,则以空格传递给SerInvoke包
        /// </remarks>
        public MasterFeederFlags? MasterFeederFlag { get; set; }

        /// <summary>
        /// 销售产品账号
        /// </summary>
        public string ProdAccount { get; set; }

        /// <summary>
        /// 需同账号管理来源
        /// </summary>
        public char AasbusinSource { get; set; }

        /// <summary>
        /// 产品组号
        /// </summary>
        public string ProdgroupNo { get; set; }

        /// <summary>
        /// 产品代码
        /// </summary>
        public string ProdCode { get; set; }

        /// <summary>
        /// 操作机构
        /// </summary>
        public int BranchNo { get; set; }

        /// <summary>
        /// 菜单号
        /// </summary>
        public int MenuId { get; set; }

        /// <summary>
        /// 操作机构(客户)
        /// </summary>
        public int OpBranchNo { get; set; }

        /// <summary>
        /// 操作员
        /// </summary>
        public int OperatorNo { get; set; }

        /// <summary>
        /// IB提交段授权标志
        /// </summary>
        public int ActionIn { get; set; }

        /// <summary>
        /// 功能号
        /// </summary>
        public int FunctionNo
        {
            // This is a constant 363503 and does not depend on any property value.
            get { return 363503; }
        }

        /// <summary>
        /// 初始化请求参数
        /// </summary>
        /// <param name="packer"></param>
        public void InitParams(IT2Packer packer)
        {
            // Casting Feeder gives (char)49, which is '1'. A null flag becomes (char)32, a space,
            // so the one-character field is still filled.
            packer.AddField("master_feeder_flag", 'C', 1, MasterFeederFlag.HasValue ? (char)MasterFeederFlag.Value : (char)32);
            // String fields are passed as they stand with their width (18 or 32), and no trimming
            // or null check is done here.
            packer.AddField("prod_account", 'S', 18, ProdAccount);
            packer.AddField("prodgroup_no", 'S', 18, ProdgroupNo);
            packer.AddField("prod_code", 'S', 32, ProdCode);
            packer.AddField("aasbusin_source", 'C', 1, AasbusinSource);
            // Integer fields use the AddField form that takes a further argument after the width,
            // and here that argument is always 0.
            packer.AddField("branch_no", 'I', 10, 0, BranchNo);
            packer.AddField("menu_id", 'I', 10, 0, MenuId);
            packer.AddField("action_in", 'I', 10, 0, ActionIn);
        }

        public override string ToString()
        {

            // When MasterFeederFlag is null, AppendFormat prints nothing for it. A set flag prints
            // its enum name, for example "Feeder", and not the digit.
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("MasterFeederFlag:{0},", MasterFeederFlag);
            sb.AppendFormat("ProdAccount:{0},", ProdAccount);
            sb.AppendFormat("ProdgroupNo:{0},", ProdgroupNo);
            sb.AppendFormat("ProdCode:{0},", ProdCode);
            sb.AppendFormat("AasbusinSource:{0}", AasbusinSource);
            sb.AppendFormat("MenuId:{0}", MenuId);
            sb.AppendFormat("MenuId:{0}", MenuId);
            sb.AppendFormat("ActionIn:{0}", ActionIn);


            return sb.ToString();
        }
    }
}
