/*
 * Holds a single error result for function 365090 rather than a list. Parser writes error_no and
 * error_info into the one F365090_Info created by the constructor.
 */
using System;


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
    public class F365090_Response : IResponse
    {
        private F365090_Info f365090_Info;
        public F365090_Info F365090_Info
        {
            get { return f365090_Info; }
            set { f365090_Info = value; }
        }
        public F365090_Response()
        {
            F365090_Info = new F365090_Info();
        }

        /// <summary>
        /// Overwrites the same object on each call, so after several rows only the last row's
        /// values remain.
        /// </summary>
        public void Parser(IT2UnPacker unpacker)
        {
            F365090_Info.ErrorNo = unpacker.GetInt("error_no");
            F365090_Info.ErrorInfo = unpacker.GetStr("error_info");
        }

        public void Parser(Object info)
        {
            F365090_Info = (F365090_Info)info;
        }
    }
}
