/*
 * Imports prepared Excel trade files for this view model. Each entry point finds ImportFile rows
 * in ImportFileList by FileNo and asks MelvinexAssistantPreparesService to turn the file into a
 * list of records. A non-empty list is passed to importTradedataService.ImportMelvinexData, whose
 * callback sets DealStatus on the matching row and sends messages to LogPrint. ImportData handles
 * the checked rows, asking about each file and showing a busy indicator, while
 * ImportBatchTradedata takes a list of numbers without prompts, and ImportHsoneExcel only logs.
 * The file also exports one row to Excel and starts a memory-table sync.
 */
namespace PBOX.ImportTradedata.ViewModels
{
    using HSUCF.WPF.Controls;
    using HSUF.Framework.Core.Plugin;
    using HSUF.Wpf.Core.Mvvm;
    using HSUF.Wpf.Core.Threading;
    using PBOX.ImportTradedata.Models;
    using PBOX.ImportTradedata.Sdk.Model;
    using PBOX.ImportTradedata.Services;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;

    public partial class ImportTradedataVM : UfcViewModel
    {
        /// <summary>
        /// Imports the checked rows one at a time, asking about each first; a row whose prompt
        /// isn't answered Yes is skipped and keeps its status. The busy indicator shown for a file
        /// is hidden by whichever path finishes that file: success, failure or an empty prepared
        /// list.
        /// </summary>
        private void ImportData()
        {
            var CheckedList = Pluralcheckboxselected_list<PBOX.ImportTradedata.Models.ImportFile>();
            if (CheckedList.Count == 0)
            {
                HsMessageBox.Show("请先选择需要导入的记录，再进行转入操作!", "系统提示", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation, MessageBoxResult.OK, true);
                return;
            }

           // One checked row whose status contains the success marker stops the whole run, so an
           // imported file can't be sent again while it is checked; a null status counts as not
           // yet imported.
           if(CheckedList.Where(o => o.DealStatus != null && o.DealStatus.Contains("成功")).Count()>0)
            {
                HsMessageBox.Show("文件中存在已导入文件（成功）,请先选择需要转入的记录，再进行操作!", "系统提示", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation, MessageBoxResult.OK, true);
                return;
            }

            for (var i = 0; i < CheckedList.Count; i++)
            {
                var msg = string.Format("{0}    第{1}条【{2}】是否转入？", ApplicationMetadata.ClientNo, CheckedList[i].FileNo, CheckedList[i].ImportFileFormat.FileName);
                var result = HsMessageBox.Show(msg, "系统提示", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Exclamation, MessageBoxResult.Yes, true);
                if (result != MessageBoxResult.Yes)
                {
                    continue;
                }

                string[] messageTmp = new string[2];
                messageTmp[0] = ApplicationMetadata.ClientNo;
                messageTmp[1] = CheckedList[i].FileNo + "[" + CheckedList[i].ImportFileFormat.FileName + "]";
                // The array fills the params argument, so {0} takes the client number and {1} the
                // number with the format's file name in brackets, e.g. file 3 named a.xlsx gives
                // "3[a.xlsx]".
                var message = string.Format("{0}导入富途excel文件{1}", messageTmp);
                ShowBusyIndicator(message);

                // Status writes go to the row held in ImportFileList, found by number; First
                // throws InvalidOperationException if no row has that number.
                var item = ImportFileList.First(p => p.FileNo == CheckedList[i].FileNo);
                MelvinexAssistantPreparesService.PreparingMelvinexFromExcel(item, list =>
                {
                    if (list != null && list.Count > 0)
                    {
                        LogPrint($"准备导入编号为{item.FileNo}文件,条目数:" + list.Count, false);


                        // The second argument is 700 here, while ImportHsoneExcel passes the
                        // list's count and ImportBatchTradedata passes DefaultSetting.OneTaskNum.
                        importTradedataService.ImportMelvinexData(list, 700, (sign, strList) =>
                        {
                            if (sign)
                            {
                                ImportFileList.First(p => p.FileNo == item.FileNo).DealStatus = "转入成功";
                                LogPrint("序号：" + item.FileNo + "文件，转入成功！" , sign);
                                HideBusyIndicator();
                            }
                            else
                            {
                                ImportFileList.First(p => p.FileNo == item.FileNo).DealStatus = "转入失败";

                                // Each message is rewritten in place before logging: one
                                // containing 同步 gets the success text plus a hint to check UFK or
                                // PT, any other gets the failure text. With a null list, j < null
                                // is false, so the loop is skipped.
                                for (int j = 0; j < strList?.Count; j++)
                                {
                                    if (strList[j].Contains("同步"))
                                    {
                                        strList[j] = "序号：" + item.FileNo + "文件，转入成功！" + "报错信息:" + strList[j] + "  请排查UFK或PT状态是否正常！";
                                    }
                                    else
                                    {
                                        strList[j] = "序号：" + item.FileNo + "文件，转入失败！" + "报错信息:" + strList[j];
                                    }
                                }
                                LogPrint( strList, sign);
                                HideBusyIndicator();
                            }
                        });


                    }
                    else
                    {
                        // An empty or null prepared list marks the row failed without calling the
                        // import service, and still has to hide the busy indicator shown for this
                        // file.
                        ImportFileList.First(p => p.FileNo == item.FileNo).DealStatus = "转入失败";
                        HideBusyIndicator();
                    }
                });
            }
        }

        /// <summary>
        /// Saves only when the file exists and CanSave is true. After a confirmed save it runs
        /// ImportData, which imports the checked rows rather than only this file, and does so
        /// only when SaveImportFile succeeds.
        /// </summary>
        private void SaveImportData(ImportFile fileParm)
        {
            if (fileParm == null || !fileParm.CanSave)
            {
                HsMessageBox.Show("文件不存在或含有无效数据,数据不能保存!", "系统提示", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation, MessageBoxResult.OK, true);
                return;
            }
            var result = HsMessageBox.Show(fileParm.FileName + "，是否保存？", "系统提示", System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Exclamation, MessageBoxResult.Yes, true);
            if (result == MessageBoxResult.Yes)
            {
                // First throws if the file's number isn't in ImportFileList, which ends the method
                // before SaveImportFile is called.
                var fileTmp = ImportFileList.First(p => p.FileNo == fileParm.FileNo);
                var saveOk = ImportFileFormatService.SaveImportFile(fileParm);
                if (saveOk)
                {
                    ImportData();
                }
            }
        }


        private void ExportAsExcel(int fileNo)
        {
            // First throws if no row has this number, so nothing is exported and no notice
            // appears.
            var fileTmp = ImportFileList.First(p => p.FileNo == fileNo);

            importTradedataService.ExportDataToExcel(fileTmp);
            // The notice follows ExportDataToExcel directly and checks no result from it.
            HsMessageBox.Show("导出完成,请查看导出文件!", "系统提示", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk, MessageBoxResult.OK, true);
        }

        /// <summary>
        /// 导入恒生onexcel文件
        /// </summary>
        /// <param name="fileNo"></param>
        private void ImportHsoneExcel(int fileNo)
        {
            var fileTmp = ImportFileList.First(p => p.FileNo == fileNo);
            MelvinexAssistantPreparesService.PreparingMelvinexFromExcel(fileTmp, list =>
            {
                if (list != null && list.Count > 0)
                {
                    // The whole list's count is the second argument. Success logs a generic line,
                    // and this method never touches DealStatus or a busy indicator.
                    importTradedataService.ImportMelvinexData(list, list.Count, (sign, strList) =>
                   {
                       if (sign)
                       {
                           LogPrint("导入成功！",sign);

                       } else
                       {
                           // Joins whatever messages were returned; a null list logs no detail.
                           // This path never changes DealStatus.
                           LogPrint("编号" + fileTmp.FileNo + "文件，转入失败！" + "报错信息：" + (strList == null ? "" : string.Join(";", strList)), sign);
                       }
                       
                   });
                }
                else
                {
                    // An empty or null prepared list is only logged, through the one-argument
                    // LogPrint overload.
                    LogPrint("编号为"+ fileTmp.FileNo + "的文件未**成功**导入,请排查!");
                }
            });
        }



        /// <summary>
        /// 批量转入交易数据
        /// </summary>
        /// <param name="filenoList"></param>
        public void ImportBatchTradedata(List<int> filenoList)
        {
            // Each number is handled without confirmation, busy indicator or the already-imported
            // check in ImportData. Every number must be in ImportFileList, or First throws and the
            // numbers after it are not reached.
            foreach (var item in filenoList)
            {
                ImportFile fileTmp = ImportFileList.First(p => p.FileNo == item);
                MelvinexAssistantPreparesService.PreparingMelvinexFromExcel(fileTmp, list =>
                {
                    if (list != null && list.Count > 0)
                    {
                        LogPrint("准备导入"+ "编号为" + $"{item}" + "文件,条目数:" + list.Count);
                        importTradedataService.ImportMelvinexData(list, DefaultSetting.OneTaskNum, (sign,strlist) =>
                        {
                            if (sign)
                            {
                                // The row is looked up again by the captured number, so the status
                                // lands on the list's row for this file.
                                ImportFileList.First(p => p.FileNo == item).DealStatus = "转入成功";

                                LogPrint("编号为" + $"{item}" + "文件。转入成功！", sign);
                            }
                            else
                            {

                                ImportFileList.First(p => p.FileNo == item).DealStatus = "转入失败";
                                // Messages are rewritten as in ImportData but with the 编号为 prefix;
                                // a null list skips the loop and LogPrint receives null.
                                for (int i = 0; i < strlist?.Count; i++)
                                {
                                    if (strlist[i].Contains("同步"))
                                    {
                                        strlist[i] = "编号为"+ $"{item}" + "文件。转入成功！" + "报错信息：" + strlist[i] + "   请排查UFK或PT状态是否正常！";
                                    }
                                    else
                                    {
                                        strlist[i] = "编号为" +$"{item}"+ "文件。转入失败！" + "报错信息：" + strlist[i];
                                    }
                                }
                            
                                LogPrint(strlist,sign);

                               
                            }
                           
                        });
                    }
                    else
                    {
                        // An empty or null list marks the row failed without calling the import
                        // service.
                        ImportFileList.First(p => p.FileNo == item).DealStatus = "转入失败";
                    }
                });
            }
          
        }

        /// <summary>
        /// Shows a busy indicator, queries JytWorkParameterInfo, then starts the memory-table sync,
        /// whose callback reports errors.
        /// </summary>
        public void SyncMemory()
        {
            bool hasError = false;
            ShowBusyIndicator("立即同步内存");
            var wd1 = JytWorkParameterInfo.QueryJytInfo();
            var wd2 = F365107Info.SyncMemory(result =>
            {
                // An error is logged with its custom message and error path, and a message box
                // shows only the custom message.
                if (result.IsError)
                {
                    LogPrint("内存表同步失败:" + result.CustErrorMessage +" " +result.ErrorPath,true);
                    HsMessageBox.Show("内存表同步失败:" + result.CustErrorMessage, "错误", MessageBoxButton.OK, MessageBoxImage.Hand, MessageBoxResult.OK, true);
                    hasError = true;
                }
            });
            // The busy indicator is hidden through Continue on the value returned by SyncMemory,
            // so it closes whether or not the callback saw an error.
            wd2.Continue(k => HideBusyIndicator());
        }
    }
}
