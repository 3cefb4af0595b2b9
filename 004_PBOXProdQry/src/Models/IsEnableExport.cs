/*
 * Decides whether Excel export is offered and carries out the export itself. Construction clears
 * IsExcleEnable and sends a rights request for the menu held in the static _MenuId. The reply
 * arrives later in RightsReply and may then set the flag true. DataExport does not check the flag:
 * it asks for a save path, writes the given rows to an .xls file and reports success or failure in
 * a message box instead of throwing.
 */
using HSUF.Framework.Core.Plugin;
using HSUF.Framework;
using PBOX.ProdQry.Sdk.Request;
using PBOX.ProdQry.Sdk;
using PBOX.ProdQry.Sdk.Model;
using HSUF.Wpf.Core;
using HSUF.Wpf.Core.Threading;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Controls;
using Microsoft.Win32;
using PBOX.Domain;

namespace PBOX.ProdQry.Models
{
    public class IsEnableExport : UfcViewModel
    {
        /// <summary>
        /// Every constructor reads this shared value, so it must be assigned before an instance is
        /// created.
        /// </summary>
        public static int _MenuId;
        private bool isExcleEnable;

        public IsEnableExport()
        {
            IsExcleEnable = false;
            isEnableExportCheck();
        }

        public bool IsExcleEnable
        {
            get { return isExcleEnable; }
            // Raises change notification on each set, so bound controls pick up the value when the
            // rights reply arrives after construction.
            set { isExcleEnable = value; RaisePropertyChanged(() => IsExcleEnable); }

        }

        private void isEnableExportCheck()
        {
            try
            {
                // Asks for the operator's rights on this menu; the reply is handled in RightsReply.
                _Context.CmdManger.F120038_Command.Execute(new F120038_Request()
                {
                    MenuId = _MenuId,
                    BranchNo = HsufContext.CurrOpeartor.OperatorBranch,
                    UserId = HsufContext.CurrOpeartor.OperatorNo
                }, RightsReply);
            }
            catch (Exception ex)
            {
                HSUCF.WPF.Controls.HsMessageBox.Show(ex.Message);
            }
        }

        public void DataExport(IEnumerable<object> collection, string fileName = "")
        {
            // Appends an eight-digit year-month-day stamp. A fileName of "Trades" is proposed as
            // "Trades" followed by that stamp, and an empty name yields only the stamp.
            fileName += DateTime.Now.ToString("yyyyMMdd");
            var sfd = new SaveFileDialog()
            {
                Filter = "Excel (*.XLS)|*.xls",
                AddExtension = true,
                OverwritePrompt = true,
                CheckPathExists = true,
                FileName = fileName
            };
            if ((bool)sfd.ShowDialog())
            {
                try
                {
                    UIHandle.EntityClassToExcelByNPOIDataGridFirst(collection, sfd.FileName, (DataGrid)null, true);
                    HSUCF.WPF.Controls.HsMessageBox.Show("导出已查询结果到Excel成功！");
                }
                catch (Exception ex)
                {
                    HSUCF.WPF.Controls.HsMessageBox.Show("导出已查询结果到Excel失败：" + ex.Message);
                }
            }
        }

        private void RightsReply(IWorkResult<ObservableCollection<F120038_Info>> wr)
        {
            if (!wr.IsError)
            {
                var first = wr.Result == null ? null : wr.Result.FirstOrDefault();
                // Only an exact lowercase "y" in the first returned row enables export. An empty
                // or null result, or any other value, leaves the flag false.
                if (first != null && first.OperatorRights == "y")
                {
                    IsExcleEnable = true;
                    return;
                }
            }
            else
            {
                HSUCF.WPF.Controls.HsMessageBox.Show(wr.CustErrorMessage);
            }
        }
    }
}
