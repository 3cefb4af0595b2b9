/*
 * Checks whether the current operator may export data for a menu and saves grid data to an Excel
 * file. The constructor sets IsExcleEnable to false and then sends an F120038 request for the
 * static _MenuId and the current operator; its callback turns the flag on only when the first
 * result row grants rights. DataExport is separate from that check: it shows a save dialog and
 * writes the collection through UIHandle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HSUCF.WPF.Controls;
using HSUF.Framework;
using HSUF.Wpf.Core.Threading;
using Microsoft.Win32;
using PBOX.DirectQry;
using PBOX.DirectQry.Sdk.Model;
using PBOX.DirectQry.Sdk.Request;
using PBOX.Domain;
using System.Windows.Controls;
using HSUCF.WPF.Core;

namespace PBOX.BaseQry.Models
{
    public class IsEnableExport : HSUF.Framework.Core.Plugin.UfcViewModel
    {
        /// <summary>
        /// The constructor reads this static field, so it has to be set before an instance is
        /// created; otherwise the request carries the default 0.
        /// </summary>
        public static int _MenuId;
        public IsEnableExport()
        {
            // Export starts disabled and stays that way unless the callback grants rights, so a
            // failed or empty reply leaves it off.
            IsExcleEnable = false;
            isEnableExportCheck();
        }
        bool isExcleEnable;

        public bool IsExcleEnable
        {
            get { return isExcleEnable; }
            set { isExcleEnable = value; RaisePropertyChanged(() => IsExcleEnable); }
        }  

        #region 判断一个操作员是否具有导出权限
        /// <summary>
        /// 判断一个操作员是否具有导出权限
        /// </summary>
        private void isEnableExportCheck()
        {
            try
            {
                _Context.CmdManger.F120038_Command.Execute(new F120038_Request()
                {
                    MenuId = _MenuId,
                    BranchNo = HsufContext.CurrOpeartor.OperatorBranch,
                    UserId = HsufContext.CurrOpeartor.OperatorNo
                }, wr =>
                {
                    if (!wr.IsError)
                    {
                        var first = wr.Result == null ? null : wr.Result.FirstOrDefault();
                        // Only the exact lowercase string "y" enables export; any other value,
                        // such as "Y", leaves the flag false.
                        if (first != null && first.OperatorRights == "y")
                        {
                            IsExcleEnable = true;
                        }
                    }
                    else
                    {
                        // On a communication error a message box is shown and IsExcleEnable stays
                        // false.
                        wr.ShowCommunicationExceptionMessageBox();
                    }
                });
            }
            catch (Exception ex)
            {
                // This catch only covers exceptions thrown while the call runs here, not ones
                // thrown later in the callback.
                HsMessageBox.Show(ex.Message);
            }
        }
        #endregion

        /*参数说明*/
        //collection:需要导出的datagrid绑定的数据源
        //filename:导出文件名称
        #region 封装的导出方法，传入数据源和导出的文件名字

        /// <summary>
        /// 导出方法
        /// </summary>
        /// <param name="collection">数据源</param>
        /// <param name="fileName">文件名称，例如DemoData20150623</param>
        public void DataExport(IEnumerable<Object> collection, string fileName = "")
        {
            //文件名+date
            fileName += DateTime.Now.ToString("yyyyMMdd");

            //导出excel对话框
            SaveFileDialog sfd = new SaveFileDialog();
            // The filter offers only .xls, and AddExtension appends it when the user types a bare
            // name.
            sfd.Filter = "Excel (*.XLS)|*.xls";
            sfd.AddExtension = true;//文保存对话框在返回之前是否应该使用当前的扩展名
            sfd.OverwritePrompt = true;//如果用户指定文件已存在，则显示警报的值
            sfd.CheckPathExists = true;
            // fileName already ends with the current date as yyyyMMdd, so "Report" becomes
            // "Report" followed by eight digits.
            sfd.FileName = fileName;//将默认的文件名加进去
            //点击确认
            if (sfd.ShowDialog().Value == true)
            {
                try
                {
                    // Writes the whole collection to the chosen path, and the outcome is reported
                    // in a message box either way.
                    UIHandle.EntityClassToExcelByNPOIDataGridFirst(collection, sfd.FileName, null, true);
                    HsMessageBox.Show("导出已查询结果到Excel成功！");
                }
                catch (Exception ex)
                {
                    HsMessageBox.Show("导出已查询结果到Excel失败：" + ex.Message);
                }
            }
        }
        #endregion
    }
}
