/*
 * Gathers product rows into F360516_InfoList. Each Parser(IT2UnPacker) call copies twenty-one
 * named fields from the unpacker into one new F360516_Info and appends it. Parser(object) appends
 * a record supplied by the caller. Nothing clears the list, so a caller that reuses one instance
 * for several replies sees all of their rows together.
 */
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using PBOX.ProductMonitor.Sdk.Model;
using System.Collections.ObjectModel;

namespace PBOX.ProductMonitor.Sdk.Response
{
    public class F360516_Response : IResponse
    {
        /// <summary>
        /// Auto-property with a public setter. It is non-null only because the constructor fills
        /// it, so setting it to null breaks both Parser overloads.
        /// </summary>
        public ObservableCollection<F360516_Info> F360516_InfoList { get; set; }

        public F360516_Response()
        {
            F360516_InfoList = new ObservableCollection<F360516_Info>();
        }
        #region IResponse 成员

        public void Parser(object info)
        {
            F360516_InfoList.Add((F360516_Info)info);
        }

        public void Parser(IT2UnPacker unpacker)
        {
            var info = new F360516_Info();
            
            // Dates such as begin_date, end_date and open_date are kept as ints, and amounts such
            // as start_balance, start_share and sum_fare as doubles, just as the unpacker returns
            // them.
            info.Address = unpacker.GetStr("address");
            info.AuditFlag = unpacker.GetChar("audit_flag");
            info.BeginDate = unpacker.GetInt("begin_date");
            info.BranchNo = unpacker.GetInt("branch_no");
            info.CompanyCode = unpacker.GetStr("company_code");
            info.EnAssetProp = unpacker.GetStr("en_asset_prop");
            info.EndDate = unpacker.GetInt("end_date");
            info.LastNetValue = unpacker.GetDouble("last_net_value");
            info.OpenDate = unpacker.GetInt("open_date");
            info.ProdAccount = unpacker.GetStr("prod_account");
            info.ProdCode = unpacker.GetStr("prod_code");
            info.ProdManager = unpacker.GetStr("prod_manager");
            info.ProdOperator = unpacker.GetStr("prod_operator");
            info.ProductName = unpacker.GetStr("product_name");
            info.ProductStatus = unpacker.GetChar("product_status");
            info.PtprodType = unpacker.GetChar("ptprod_type");
            info.Remark = unpacker.GetStr("remark");
            info.StartBalance = unpacker.GetDouble("start_balance");
            info.StartShare = unpacker.GetDouble("start_share");
            info.SumFare = unpacker.GetDouble("sum_fare");
            info.Telephone = unpacker.GetStr("telephone");

            F360516_InfoList.Add(info);
        }

        #endregion
    }

}
