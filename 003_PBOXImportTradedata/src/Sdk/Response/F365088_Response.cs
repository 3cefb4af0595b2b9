/*
 * Gathers error results for function 365088. Every Parser call with an unpacker reads error_no and
 * error_info into a fresh F365088_Info and adds it to the observable list, so a response with
 * several rows keeps all of them in order.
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
    public class F365088_Response : IResponse
    {
        private ObservableCollection<F365088_Info> f365088_InfoList;
        public ObservableCollection<F365088_Info> F365088_InfoList
        {
            get { return f365088_InfoList; }
            set { f365088_InfoList = value; }
        }
        /// <summary>
        /// Creating the list here lets both Parser overloads append from the first call.
        /// </summary>
        public F365088_Response()
        {
            F365088_InfoList = new ObservableCollection<F365088_Info>();
        }

        public void Parser(IT2UnPacker unpacker)
        {
            F365088_Info info = new F365088_Info();
            info.ErrorNo = unpacker.GetInt("error_no");
            info.ErrorInfo = unpacker.GetStr("error_info");
            F365088_InfoList.Add(info);
        }

        public void Parser(Object info)
        {
            F365088_InfoList.Add((F365088_Info)info);
        }
    }
}
