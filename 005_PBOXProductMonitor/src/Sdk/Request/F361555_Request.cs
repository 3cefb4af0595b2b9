/*
 * Holds the inputs of function 361555, which the summary describes as adding a new product under
 * quotation-system audit. The caller sets the properties, and InitParams copies them to a T2
 * packer in a fixed order under wire field names. ToString lists the values as name:value text,
 * and F361555_Response is the matching response type.
 */
using System.Text;
using HSUCF.Communication;
using PBOX.ProductMonitor.Sdk.Response;
using HSUF.Wpf.Core.Sdk;

namespace PBOX.ProductMonitor.Sdk.Request
{

    /// <summary>
    /// 添加新产品(报价系统审核)
    /// </summary>
    public class F361555_Request : IRequest<F361555_Response>
    {
        /// <summary>
        /// 菜单编号
        /// </summary>
        public int MenuId { get; set; }

        /// <summary>
        /// 产品账号
        /// </summary>
        public string ProdAccount { get; set; }

        /// <summary>
        /// 二级分行
        /// </summary>
        public string EnBranchNo { get; set; }

        /// <summary>
        /// 资产类别
        /// </summary>
        public string EnAssetProp { get; set; }

        /// <summary>
        /// 公司代码
        /// </summary>
        public string EnCompanyNo { get; set; }

        /// <summary>
        /// 产品起息日期YYYYMMDD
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

        /// <summary>
        /// 操作类型
        /// </summary>
        public int ActionIn { get; set; }

		
        public int FunctionNo 
        {
            get
            {
                // Constant, so the function number never depends on caller input.
                return 361555;
            }
        }

        public void InitParams(IT2Packer packer)
        {
            packer.AddField("menu_id", (sbyte)'I', 10, 0, this.MenuId);
            packer.AddField("prod_account", (sbyte)'S', 18, this.ProdAccount);
            // en_branch_no is given width 4000, against 32 for the asset category and 100 for the
            // position string.
            packer.AddField("en_branch_no", (sbyte)'S', 4000, this.EnBranchNo);
            packer.AddField("en_asset_prop", (sbyte)'S', 32, this.EnAssetProp);
            // OpenDate is sent as a plain integer in YYYYMMDD form, and an unset value goes out as
            // 0.
            packer.AddField("open_date", (sbyte)'I', 10, 0, this.OpenDate);
            // Char fields pass width 1 with no extra argument, and a char property left unset
            // holds '\0'.
            packer.AddField("ptprod_type", (sbyte)'C', 1, this.PtprodType);
            packer.AddField("product_status", (sbyte)'C', 1, this.ProductStatus);
            // RequestNum, PositionStr and ActionIn pass through unchanged; the packer receives
            // whatever the caller set.
            packer.AddField("request_num", (sbyte)'I', 10, 0, this.RequestNum);
            packer.AddField("position_str", (sbyte)'S', 100, this.PositionStr);
            packer.AddField("action_in", (sbyte)'I', 10, 0, this.ActionIn);
        }

        public override string ToString()
        {
            StringBuilder sbResult =new StringBuilder();
            // Each pair is written as name:value using the wire field names, in InitParams order
            // from prod_account onward; a null string formats as empty text.
            sbResult.AppendFormat("prod_account:{0}",this.ProdAccount);
            sbResult.AppendFormat("en_branch_no:{0}",this.EnBranchNo);
            sbResult.AppendFormat("en_asset_prop:{0}",this.EnAssetProp);
            sbResult.AppendFormat("open_date:{0}",this.OpenDate);
            sbResult.AppendFormat("ptprod_type:{0}",this.PtprodType);
            sbResult.AppendFormat("product_status:{0}",this.ProductStatus);
            sbResult.AppendFormat("request_num:{0}",this.RequestNum);
            sbResult.AppendFormat("position_str:{0}",this.PositionStr);
            sbResult.AppendFormat("action_in:{0}",this.ActionIn);
            return sbResult.ToString();
        }
    }
}
