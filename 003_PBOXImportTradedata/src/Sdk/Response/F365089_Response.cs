/*
 * Response for function 365089 that keeps a list of F365089_Info items, one per Parser call.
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
    public class F365089_Response : IResponse
    {
        private ObservableCollection<F365089_Info> f365089_InfoList;
        public ObservableCollection<F365089_Info> F365089_InfoList
        {
            get { return f365089_InfoList; }
            set { f365089_InfoList = value; }
        }
        public F365089_Response()
        {
            F365089_InfoList = new ObservableCollection<F365089_Info>();
        }

        /// <summary>
        /// No field is read from the unpacker, so each call appends an info with default values and
        /// the list's Count equals the number of calls.
        /// </summary>
        public void Parser(IT2UnPacker unpacker)
        {
            F365089_Info info = new F365089_Info();
            F365089_InfoList.Add(info);
        }

        /// <summary>
        /// An object of any other type makes the cast throw InvalidCastException.
        /// </summary>
        public void Parser(Object info)
        {
            F365089_InfoList.Add((F365089_Info)info);
        }
    }
}
