/*
 * Builds the product-archive query for function 361855. The caller picks a query mode through the
 * nested ActionInType enum and sets filters such as account, branch, date range, asset category,
 * open date, registration type and status, plus a request count and position string. InitParams
 * writes these to a T2 packer in a fixed order, ToString lists them as name:value text, and
 * F361855_Response is the matching response type.
 */
using System.Text;
using HSUCF.Communication;
using PBOX.ProductMonitor.Sdk.Response;
using HSUF.Wpf.Core.Sdk;

namespace PBOX.ProductMonitor.Sdk.Request
{
    /// <summary>
    /// 产品档案查询
    /// </summary>
    public class F361855_Request : IRequest<F361855_Response>
    {
        public int FunctionNo
        {
            // Fixed number identifying the function; unlike the other properties it does not come
            // from caller input.
            get { return 361855; }
        }

        /// <summary>
        /// 查询方式
        /// </summary>
        public ActionInType ActionIn { get; set; }

        /// <summary>
        /// 产品账号
        /// </summary>
        public string ProdAccount { get; set; }

        /// <summary>
        /// 二级分行
        /// </summary>
        public string EnBranchNo { get; set; }

        /// <summary>
        /// 开始日期
        /// </summary>
        public int BeginDate { get; set; }

        /// <summary>
        /// 结束日期
        /// </summary>
        public int EndDate { get; set; }

        /// <summary>
        /// 资产类别
        /// </summary>
        public string EnAssetProp { get; set; }

        /// <summary>
        /// 起息日期
        /// </summary>
        public int OpenDate { get; set; }

        /// <summary>
        /// 登记类型
        /// </summary>
        public char PtprodType { get; set; }

        /// <summary>
        /// 产品状态
        /// </summary>
        public char ProductStatus { get; set; }

        /// <summary>
        /// 请求笔数
        /// </summary>
        public int RequestNum { get; set; }

        /// <summary>
        /// 定位串
        /// </summary>
        public string PositionStr { get; set; }

        public void InitParams(IT2Packer packer)
        {
            // The enum is cast to its underlying int, so Normal goes out as 0, Month as 1 and Day
            // as 2; reordering or inserting enum members would change the number sent.
            packer.AddField("action_in", (sbyte)'I', 10, 0, (int)this.ActionIn);
            packer.AddField("prod_account", (sbyte)'S', 18, this.ProdAccount);
            // en_branch_no gets width 4000, far wider than the other string fields here.
            packer.AddField("en_branch_no", (sbyte)'S', 4000, this.EnBranchNo);
            // BeginDate and EndDate are plain integers; left unset, both are sent as 0.
            packer.AddField("begin_date", (sbyte)'I', 10, 0, this.BeginDate);
            packer.AddField("end_date", (sbyte)'I', 10, 0, this.EndDate);
            packer.AddField("en_asset_prop", (sbyte)'S', 32, this.EnAssetProp);
            packer.AddField("open_date", (sbyte)'I', 10, 0, this.OpenDate);
            // Char fields take width 1 and no extra argument, and an unset char is '\0'.
            packer.AddField("ptprod_type", (sbyte)'C', 1, this.PtprodType);
            packer.AddField("product_status", (sbyte)'C', 1, this.ProductStatus);
            // request_num and position_str follow the filters, with PositionStr given width 100.
            packer.AddField("request_num", (sbyte)'I', 10, 0, this.RequestNum);
            packer.AddField("position_str", (sbyte)'S', 100, this.PositionStr);
        }

        public override string ToString()
        {
            StringBuilder sbResult =new StringBuilder();
            // Here ActionIn formats as its member name, for example "Day", not the number 2 that
            // InitParams sends.
            sbResult.AppendFormat("action_in:{0}",this.ActionIn);
            // Pairs are appended with no separator between them, and a null string formats as
            // empty text.
            sbResult.AppendFormat("prod_account:{0}",this.ProdAccount);
            sbResult.AppendFormat("en_branch_no:{0}",this.EnBranchNo);
            sbResult.AppendFormat("begin_date:{0}",this.BeginDate);
            sbResult.AppendFormat("end_date:{0}",this.EndDate);
            sbResult.AppendFormat("en_asset_prop:{0}",this.EnAssetProp);
            sbResult.AppendFormat("open_date:{0}",this.OpenDate);
            sbResult.AppendFormat("ptprod_type:{0}",this.PtprodType);
            sbResult.AppendFormat("product_status:{0}",this.ProductStatus);
            sbResult.AppendFormat("request_num:{0}",this.RequestNum);
            sbResult.AppendFormat("position_str:{0}",this.PositionStr);
            return sbResult.ToString();
        }

        /// <summary>
        /// 查询方式
        /// </summary>
        public enum ActionInType
        {
            /// <summary>
            /// 按查询条件进行查询
            /// </summary>
            Normal,

            /// <summary>
            /// 按查询条件查询，上月申请
            /// </summary>
            Month,

            /// <summary>
            /// 按查询条件查询，当日申请
            /// </summary>
            Day

        }
    }
}
