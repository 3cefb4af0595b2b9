/*
 * Builds a list of trade accounts for function 360217: each Parser call adds one F360217_Info
 * holding only the trade_account string read from the unpacker.
 */
using System;
using System.Collections.ObjectModel;


using HSUF.Wpf.Core;
using HSUF.Wpf.Core.Sdk;
using System.Windows;
using System.Windows.Controls;

using HSUCF.WPF.Core;
using HSUCF.WPF.Controls;
using HSUCF.Communication;

using PBOX.ImportTradedata.Sdk.Model;

namespace PBOX.ImportTradedata.Sdk.Response
{
    public class F360217_Response : IResponse
    {
        private ObservableCollection<F360217_Info> f360217_InfoList;
        public ObservableCollection<F360217_Info> F360217_InfoList
        {
            get { return f360217_InfoList; }
            set { f360217_InfoList = value; }
        }
        /// <summary>
        /// The list is created here, so both Parser overloads can append from the first call.
        /// </summary>
        public F360217_Response()
        {
            F360217_InfoList = new ObservableCollection<F360217_Info>();
        }

        public void Parser(IT2UnPacker unpacker)
        {
            F360217_Info info = new F360217_Info();
            info.TradeAccount = unpacker.GetStr("trade_account");
            F360217_InfoList.Add(info);
        }

        /// <summary>
        /// Appends an already built F360217_Info as is. Another type throws InvalidCastException,
        /// while null is stored as a null item.
        /// </summary>
        public void Parser(Object info)
        {
            F360217_InfoList.Add((F360217_Info)info);
        }
    }
}
