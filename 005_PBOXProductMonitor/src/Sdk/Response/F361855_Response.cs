/*
 * Same shape as the F361555 parser, but for F361855_Info and with an extra init_date field. Each
 * Parser(IT2UnPacker) call maps one row of named fields into a new record and appends it to a List
 * that only the constructor creates. Parser(object) appends a record built elsewhere, and no Add
 * here notifies anyone.
 */
using System.Collections.Generic;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using PBOX.ProductMonitor.Sdk.Model;

namespace PBOX.ProductMonitor.Sdk.Response
{
    public class F361855_Response : IResponse
    {
        public List<F361855_Info> F361855_InfoList { get; private set; }

        public F361855_Response()
        {
            F361855_InfoList = new List<F361855_Info>();
        }
        #region IResponse 成员

        public void Parser(object info)
        {
            F361855_InfoList.Add((F361855_Info)info);
        }

        public void Parser(IT2UnPacker unpacker)
        {
            F361855_Info info = new F361855_Info();
            info.Address = unpacker.GetStr("address");
            info.AssetValue = unpacker.GetDouble("asset_value");
            // These two reads alone pass a second argument to GetStr; the other string fields use
            // the single-argument overload.
            info.BranchName = unpacker.GetStr("branch_name_t", "");
            info.CompanyName = unpacker.GetStr("company_name_t", "");
            info.EnAssetProp = unpacker.GetStr("en_asset_prop_r");
            // init_date is kept as an int like open_date, and it is the one field this parser
            // reads that F361555_Response does not.
            info.InitDate = unpacker.GetInt("init_date");
            info.LastNetValue = unpacker.GetDouble("last_net_value");
            info.OpenDate = unpacker.GetInt("open_date");
            info.ProdAccount = unpacker.GetStr("prod_account_t");
            info.ProductName = unpacker.GetStr("product_name");
            info.ProductStatus = unpacker.GetChar("product_status");
            info.PtprodType = unpacker.GetChar("ptprod_type_t");
            info.Remark = unpacker.GetStr("remark");
            info.StartBalance = unpacker.GetDouble("start_balance_t");
            info.StartShare = unpacker.GetDouble("start_share_r");
            info.SumFare = unpacker.GetDouble("sum_fare");
            info.Telephone = unpacker.GetStr("telephone");
            info.UnitAssetValue = unpacker.GetDouble("unit_asset_value");

            F361855_InfoList.Add(info);
        }

        #endregion


    }

}
