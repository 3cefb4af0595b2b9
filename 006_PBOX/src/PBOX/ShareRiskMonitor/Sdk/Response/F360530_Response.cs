/*
 * Builds product-account statistics rows. Each Parser(IT2UnPacker) call copies the unpacker's
 * current record into a new F360530_Info and appends it to the observable collection the
 * constructor creates; Parser(object) appends a prebuilt entry instead.
 */
using System.Collections.ObjectModel;
using HSUCF.Communication;
using PBOX.ShareRiskMonitor.Sdk.Model;

namespace PBOX.ShareRiskMonitor.Sdk.Response
{
    /// <summary>
    /// <F360530> 产品账户统计查询
    /// </summary>
    public class F360530_Response : HSUF.Wpf.Core.Sdk.IResponse
    {
        public ObservableCollection<F360530_Info> F360530_InfoList { get; set; }
        public F360530_Response()
        {
            this.F360530_InfoList = new ObservableCollection<F360530_Info>();
        }
        #region IResponse 成员

        public void Parser(IT2UnPacker unpacker)
        {
            F360530_Info info=new F360530_Info();
            info.PtinvestAccount = unpacker.GetStr("ptinvest_account");
            info.ClientName = unpacker.GetStr("client_name");
            // BranchName takes the branch_no field read as a string, and CompanyName and ProdName
            // take company_code and prod_account. These properties therefore hold those fields'
            // raw string values.
            info.BranchName = unpacker.GetStr("branch_no");
            info.CompanyName = unpacker.GetStr("company_code");
            info.ProdName = unpacker.GetStr("prod_account");
            info.IdKind = unpacker.GetChar("id_kind");
            info.IdNo = unpacker.GetStr("id_no");
            info.Address = unpacker.GetStr("address");
            info.Telephone = unpacker.GetStr("telephone");
            info.PtaccountRights = unpacker.GetStr("ptaccount_rights");
            info.PtacctStatus = unpacker.GetChar("ptacct_status");
            info.OpenDate = unpacker.GetInt("open_date");
            this.F360530_InfoList.Add(info);
        }
        #endregion


        public void Parser(object info)
        {
            // An object of another type throws on the cast, and nothing is added.
            this.F360530_InfoList.Add((PBOX.ShareRiskMonitor.Sdk.Model.F360530_Info)info);
        }
    }
}
