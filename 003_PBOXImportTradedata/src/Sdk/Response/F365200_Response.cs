/*
 * Keeps two independent results for function 365200. Parser with an unpacker appends a new
 * F365200_Info holding error_no and error_info to the list, while Parser with an object replaces
 * the single F365200_Info property.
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
    public class F365200_Response : IResponse
    {
        private F365200_Info f365200_Info;
        public F365200_Info F365200_Info
        {
            get { return f365200_Info; }
            set { f365200_Info = value; }
        }
        private ObservableCollection<F365200_Info> f365200_InfoList;
        public ObservableCollection<F365200_Info> F365200_InfoList
        {
            get { return f365200_InfoList; }
            set { f365200_InfoList = value; }
        }
        public F365200_Response()
        {
            // Both members start non-null. The single info keeps its default values unless the
            // object overload replaces it, because the unpacker overload never touches it.
            F365200_Info = new F365200_Info();
            F365200_InfoList = new ObservableCollection<F365200_Info>();
        }

        public void Parser(IT2UnPacker unpacker)
        {
            F365200_Info info = new F365200_Info();
            info.ErrorNo = unpacker.GetInt("error_no");
            info.ErrorInfo = unpacker.GetStr("error_info");
            F365200_InfoList.Add(info);
        }

        public void Parser(Object info)
        {
            F365200_Info = (F365200_Info)info;
        }
    }
}
