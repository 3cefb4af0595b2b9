/*
 * Lets the user pick an .xls file and writes a list to it through the registered export service,
 * reporting progress through three callbacks. The save dialog runs first. Only if it is confirmed
 * is startCallBack invoked and the write handed to a WorkCommand, whose result handler then calls
 * exactly one of callBack or errorCallBack.
 */
using System;
using System.Collections.Generic;
using HSUF.Wpf.Core.Threading;
using HSUCF.WPF.Core;
using NPOI.HSSF.Util;
using Microsoft.Win32;
using PBOX.ShareRiskMonitor.Services.Export;

namespace PBOX.ShareRiskMonitor.Core.Controls
{
    public static class ExportHelper
    {
        private static IExportService _exportService;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void DataExport<T>(System.Action startCallBack, System.Action callBack
                                        , System.Action<string> errorCallBack
                                        , IList<T> collection, string fileName = "", string filterFields = null)
        {
            _exportService = UcfContext.GetObj<IExportService>();
            var saveFileDialog = new Microsoft.Win32.SaveFileDialog();
            saveFileDialog.Filter = "Excel (*.XLS)|*.xls";
            saveFileDialog.AddExtension = true;
            saveFileDialog.OverwritePrompt = true;
            saveFileDialog.CheckPathExists = true;
            saveFileDialog.FileName
                = fileName;
            // Cancelling the dialog returns without calling any callback.
            if (saveFileDialog.ShowDialog().Value)
            {
                startCallBack.Invoke();
                new WorkCommand<object, string>(o =>
                {
                    try
                    {
                        _exportService.Write<T>(saveFileDialog.FileName, collection, filterFields);
                    }
                    catch (Exception ex)
                    {
                        // Exceptions are turned into a returned string instead of propagating, so
                        // a non-null result signals failure and null signals success.
                        return ex.ToString();                        
                    }
                    return null;
                }).Execute(new object(), r =>
                {
                    // Failures reported by WorkCommand itself and exception text returned by the
                    // worker both go to errorCallBack.
                    if (r.IsError)
                    {
                        errorCallBack.Invoke(r.ErrorMessage);
                    }
                    else if (r.Result != null)
                    {
                        errorCallBack.Invoke(r.Result);
                    }
                    else
                    {
                        callBack.Invoke();
                    }
                });
                
            }
            
        }
    }
}
