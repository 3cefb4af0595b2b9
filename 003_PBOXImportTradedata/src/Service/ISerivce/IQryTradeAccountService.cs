/*
 * Queries trade accounts, passing the result list to one callback or an error text to the other.
 */
using System;
using System.Collections.Generic;

namespace PBOX.ImportTradedata.Service.ISerivce {
    internal interface IQryTradeAccountService {
        void GetTradeAccountDate(Action<List<Sdk.Model.F360217_Info>> tradeAccountList, Action<string> errorCallBack);
    }
}
