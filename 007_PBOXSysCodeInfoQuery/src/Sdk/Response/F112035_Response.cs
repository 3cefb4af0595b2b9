/*
 * Accumulates query rows as F112035_Info records in an observable list that the constructor
 * creates. Parser(IT2UnPacker) copies eight named columns from the unpacker's current row into a
 * new record and appends it. Parser(object) casts a prebuilt record and appends it.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.SysCodeInfoQuery.Sdk.Model;
using System.Collections.ObjectModel;

namespace PBOX.SysCodeInfoQuery.Sdk.Response
{
    public class F112035_Response : IResponse
    {
        public F112035_Response()
        {
            F112035_InfoList = new ObservableCollection<F112035_Info>();
        }

        private ObservableCollection<F112035_Info> m_info;
        public ObservableCollection<F112035_Info> F112035_InfoList
        {
            get { return m_info; }
            set { m_info = value; }
        }

        public void Parser(IT2UnPacker unpacker)
        {
            F112035_Info info = new F112035_Info();
            info.ExchangeType = unpacker.GetStr("exchange_type");
            info.StockCode = unpacker.GetStr("stock_code");
            info.BondRate = unpacker.GetInt("bond_rate");
            info.BondCode = unpacker.GetStr("bond_code");
            info.ImpawnRate = unpacker.GetDouble("impawn_rate");
            info.ImpawnCode = unpacker.GetStr("impawn_code");
            info.QrpImpawnRate = unpacker.GetDouble("qrp_impawn_rate");
            info.StockName = unpacker.GetStr("stock_name");
            // The record is added only after all eight fields are read, so a failing getter leaves
            // the list unchanged.
            F112035_InfoList.Add(info);
        }

        public void Parser(object info)
        {
            F112035_InfoList.Add((F112035_Info)info);
        }
    }
}
