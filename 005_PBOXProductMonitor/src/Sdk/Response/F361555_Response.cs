/*
 * Collects product asset rows into a plain List, so unlike the ObservableCollection responses
 * nothing is notified when rows are added. Parser(IT2UnPacker) fills one new F361555_Info per call
 * and appends it, and Parser(object) appends a record the caller built. The private setter keeps
 * the constructor's list as the only target of both overloads.
 */
using System.Collections.Generic;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using PBOX.ProductMonitor.Sdk.Model;

namespace PBOX.ProductMonitor.Sdk.Response
{
    public class F361555_Response : IResponse
    {
        public List<F361555_Info> F361555_InfoList { get; private set; }

        public F361555_Response()
        {
            F361555_InfoList = new List<F361555_Info>();
        }
        #region IResponse 成员

        public void Parser(object info)
        {
            F361555_InfoList.Add((F361555_Info)info);
        }

        public void Parser(IT2UnPacker unpacker)
        {
            F361555_Info info = new F361555_Info();
            info.Address = unpacker.GetStr("address");
            // Only the branch_name_t and company_name_t reads pass a second argument to GetStr;
            // every other string field uses the one-argument form.
            info.BranchName = unpacker.GetStr("branch_name_t", "");
            info.CompanyName = unpacker.GetStr("company_name_t", "");
            info.EnAssetProp = unpacker.GetStr("en_asset_prop_r");
            info.LastNetValue = unpacker.GetDouble("last_net_value");
            info.OpenDate = unpacker.GetInt("open_date");
            // Several source names carry _t or _r suffixes (prod_account_t, start_share_r and
            // others), so property names and field names do not match one to one.
            info.ProdAccount = unpacker.GetStr("prod_account_t");
            info.ProductName = unpacker.GetStr("product_name");
            info.ProductStatus = unpacker.GetChar("product_status");
            info.PtprodType = unpacker.GetChar("ptprod_type_t");
            info.Remark = unpacker.GetStr("remark");
            info.StartBalance = unpacker.GetDouble("start_balance_t");
            info.StartShare = unpacker.GetDouble("start_share_r");
            info.SumFare = unpacker.GetDouble("sum_fare");
            info.Telephone = unpacker.GetStr("telephone");
            info.AssetValue = unpacker.GetDouble("asset_value");
            info.UnitAssetValue = unpacker.GetDouble("unit_asset_value");

            F361555_InfoList.Add(info);
        }

        #endregion

    }


}
