/*
 * Accumulates entrust and deal rows. Every Parser(IT2UnPacker) call builds one F6820205_Info from
 * seventeen named fields and appends it to the ObservableCollection exposed as Response, raising
 * CollectionChanged once per row. Parser(object) appends a prepared record. The collection is
 * never cleared here, so rows from several calls build up in order.
 */
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using PBOX.ProductMonitor.Sdk.Model;
using System.Collections.ObjectModel;

namespace PBOX.ProductMonitor.Sdk.Response
{
    public class F6820205_Response : IResponse
    {
        public F6820205_Response()
        {
            Response = new ObservableCollection<F6820205_Info>();
        }
        private ObservableCollection<F6820205_Info> response;

        /// <summary>
        /// Public setter: swapping the collection sends later rows to the new one, and a null value
        /// makes both Parser overloads throw.
        /// </summary>
        public ObservableCollection<F6820205_Info> Response
        {
            get { return response; }
            set { response = value; }
        }
        #region IResponse 成员

        public void Parser(IT2UnPacker unpacker)
        {
            F6820205_Info info = new F6820205_Info();
            info.InitDate =         unpacker.GetInt("init_date");

            info.OperatorNo =         unpacker.GetStr("operator_no");

            info.TradeUnit =         unpacker.GetStr("trade_unit");

            info.EntrustNo =         unpacker.GetInt("entrust_no");

            info.ExchangeType =         unpacker.GetStr("exchange_type");

            info.StockCode =         unpacker.GetStr("stock_code");

            info.EntrustBs =         unpacker.GetChar("entrust_bs");

            // Prices, amounts, withdraw_amount and business_balance come back as doubles, while
            // entrust_bs, entrust_type and entrust_status are single chars.
            info.EntrustPrice =         unpacker.GetDouble("entrust_price");

            info.EntrustAmount =         unpacker.GetDouble("entrust_amount");

            info.BusinessAmount =         unpacker.GetDouble("business_amount");

            info.BusinessPrice =         unpacker.GetDouble("business_price");

            info.EntrustType =         unpacker.GetChar("entrust_type");

            info.EntrustStatus =         unpacker.GetChar("entrust_status");

            info.PtEntrustProp =         unpacker.GetStr("pt_entrust_prop");

            info.StockName =         unpacker.GetStr("stock_name");

            info.WithdrawAmount =         unpacker.GetDouble("withdraw_amount");
            info.BusinessBalance = unpacker.GetDouble("business_balance");

            Response.Add(info);
        }

        /// <summary>
        /// An object of another type throws InvalidCastException; null is added as is.
        /// </summary>
        public void Parser(object info)
        {
            Response.Add((F6820205_Info)info);
        }
        #endregion
    }

}
