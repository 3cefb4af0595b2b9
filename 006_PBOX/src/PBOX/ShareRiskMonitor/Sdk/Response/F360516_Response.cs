/*
 * Accumulates product-information rows. Parser(IT2UnPacker) maps one unpacker record onto a new
 * F360516_Info and appends it to an ObservableCollection, while Parser(object) appends an entry
 * the caller supplies. Neither overload clears the collection, so repeated calls keep adding.
 */
using System.Collections.ObjectModel;
using HSUCF.Communication;
using PBOX.ShareRiskMonitor.Sdk.Model;

namespace PBOX.ShareRiskMonitor.Sdk.Response
{
    /// <summary>
    /// <F360516> 产品信息查询
    /// </summary>
    public class F360516_Response : HSUF.Wpf.Core.Sdk.IResponse
    {
        public ObservableCollection<F360516_Info> F360516_InfoList { get; set; }

        public F360516_Response()
        {
            this.F360516_InfoList = new ObservableCollection<F360516_Info>();
        }

        #region IResponse 成员

        public void Parser(IT2UnPacker unpacker)
        {
            F360516_Info info = new F360516_Info();
            info.ProdAccount = unpacker.GetStr("prod_account");
            info.ProductName = unpacker.GetStr("product_name");
            // ProductType is filled from the ptprod_type field, and CompanyName, three lines down,
            // from company_code; here the wire names differ from the property names.
            info.ProductType = unpacker.GetStr("ptprod_type");
            info.ProdManager = unpacker.GetStr("prod_manager");
            info.ProdOperator = unpacker.GetStr("prod_operator");
            info.CompanyName = unpacker.GetStr("company_code");
            info.ProductStatus = unpacker.GetChar("product_status");
            info.BeginDate = unpacker.GetInt("begin_date");
            info.EndDate = unpacker.GetInt("end_date");
            // Net value, starting balance and starting share are read as doubles, while the begin,
            // end and open dates are read as integers.
            info.LastNetValue = unpacker.GetDouble("last_net_value");
            info.StartBalance = unpacker.GetDouble("start_balance");
            info.StartShare = unpacker.GetDouble("start_share");
            info.Address = unpacker.GetStr("address");
            info.Telephone = unpacker.GetStr("telephone");
            info.OpenDate = unpacker.GetInt("open_date");
            info.PtprodSubType = unpacker.GetChar("ptprod_sub_type");
            info.ProductStatus = unpacker.GetChar("product_status");
            this.F360516_InfoList.Add(info);
        }
        #endregion


        public void Parser(object info)
        {
            // An object of another type throws on the cast before anything is added.
            this.F360516_InfoList.Add((PBOX.ShareRiskMonitor.Sdk.Model.F360516_Info)info);
        }
    }
}
