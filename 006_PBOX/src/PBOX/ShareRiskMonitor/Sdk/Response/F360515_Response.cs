/*
 * Gathers product-statistics rows into an ObservableCollection, so any bound view is notified on
 * each Add. Each call to either Parser overload appends exactly one entry, built from the
 * unpacker's current record or passed in as a prebuilt F360515_Info.
 */
using System.Collections.ObjectModel;
using HSUCF.Communication;
using PBOX.ShareRiskMonitor.Sdk.Model;

namespace PBOX.ShareRiskMonitor.Sdk.Response
{
    /// <summary>
    /// <F360515> 综合产品统计查询
    /// </summary>
    public class F360515_Response : HSUF.Wpf.Core.Sdk.IResponse
    {
        public ObservableCollection<F360515_Info> F360515_InfoList { get; set; }

        public F360515_Response()
        {
            this.F360515_InfoList = new ObservableCollection<F360515_Info>();
        }
        #region IResponse 成员

        public void Parser(IT2UnPacker unpacker)
        {
            // Fields are read by name, so their order here does not matter. branch_no is read as
            // an integer, and ptunit_status and id_kind as single characters.
            F360515_Info info = new F360515_Info();
            info.TradeUnit = unpacker.GetStr("trade_unit");
            info.ClientName = unpacker.GetStr("client_name");
            info.BranchNo = unpacker.GetInt("branch_no");
            info.PtinvestAccount = unpacker.GetStr("ptinvest_account");
            info.UnitRights = unpacker.GetStr("unit_rights");
            info.PtbusinRights = unpacker.GetStr("ptbusin_rights");
            info.PtunitStatus = unpacker.GetChar("ptunit_status");
            info.IdKind = unpacker.GetChar("id_kind");
            info.IdNo = unpacker.GetStr("id_no");
            info.Address = unpacker.GetStr("address");
            info.Telephone = unpacker.GetStr("telephone");
            info.OpenDate = unpacker.GetInt("open_date");
            this.F360515_InfoList.Add(info);
        }
        #endregion


        public void Parser(object info)
        {
            // The cast comes first, so a wrong type throws and leaves the collection unchanged.
            this.F360515_InfoList.Add((PBOX.ShareRiskMonitor.Sdk.Model.F360515_Info)info);
        }
    }
}
