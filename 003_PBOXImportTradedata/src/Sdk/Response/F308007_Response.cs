/*
 * Collects rows for function 308007. Each call to Parser with an unpacker reads file_no, file_path
 * and remark into a new F308007_Info and appends it, so repeated calls build the list in call
 * order.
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
    public class F308007_Response : IResponse
    {
        private ObservableCollection<F308007_Info> f308007_InfoList;
        public ObservableCollection<F308007_Info> F308007_InfoList
        {
            get { return f308007_InfoList; }
            set { f308007_InfoList = value; }
        }
        public F308007_Response()
        {
            F308007_InfoList = new ObservableCollection<F308007_Info>();
        }

        public void Parser(IT2UnPacker unpacker)
        {
            F308007_Info info = new F308007_Info();
            info.FileNo = unpacker.GetInt("file_no");
            info.FilePath = unpacker.GetStr("file_path");
            info.Remark = unpacker.GetStr("remark");
            F308007_InfoList.Add(info);
        }

        /// <summary>
        /// Casts and appends without copying any fields. An object of another type throws
        /// InvalidCastException, and null is added as a null entry.
        /// </summary>
        public void Parser(Object info)
        {
            F308007_InfoList.Add((F308007_Info)info);
        }
    }
}
