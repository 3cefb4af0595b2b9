/*
 * Collects trade-rights query results. Each parse adds one F368014_Info to an observable
 * collection, either built from the unpacker's pt_trade_rights string or passed in by the caller.
 */
using System.Collections.ObjectModel;
using HSUCF.Communication;
using PBOX.ShareRiskMonitor.Sdk.Model;

namespace PBOX.ShareRiskMonitor.Sdk.Response
{
    /// <summary>
    /// <F368014> 交易权限查询
    /// </summary>
    public class F368014_Response : HSUF.Wpf.Core.Sdk.IResponse
    {
        public ObservableCollection<F368014_Info> F368014_InfoList { get; set; }

        public F368014_Response()
        {
            this.F368014_InfoList = new ObservableCollection<F368014_Info>();
        }
        #region IResponse 成员

        public void Parser(IT2UnPacker unpacker)
        {
            // Only one field is read per record, so each entry carries just the rights string.
            F368014_Info info = new F368014_Info();
            info.PtTradeRights = unpacker.GetStr("pt_trade_rights");
            this.F368014_InfoList.Add(info);
        }
        #endregion


        public void Parser(object info)
        {
            this.F368014_InfoList.Add((PBOX.ShareRiskMonitor.Sdk.Model.F368014_Info)info);
        }
    }
}
