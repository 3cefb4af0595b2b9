/*
 * Lists the trade-data files the service reports, lets the user tick them, and imports the ticked
 * files, logging progress to a bound log list. LoadAction fills ImportFileList through the service
 * callback. CongfigAction disables the view, marks ticked rows 转入中, reads the init date, and
 * passes the rows to DataEnterFromFile: wildcard rows first, then the rest. DataEnterFromFile
 * checks each file, picks a reader and import call from a type code found in the path, and hands
 * the parsed rows to ImportReadList in batches. LogPrint turns IsEnabled back on once no ticked
 * row is still 转入中.
 */
using HSUCF.Communication;
using HSUCF.WPF.Controls;
using HSUCF.WPF.Core;
using HSUF.Framework.Core.Plugin;
using PBOX.ImportTradedata.Models;
using PBOX.ImportTradedata.Service;
using PBOX.ImportTradedata.Service.ISerivce;
using PBOX.ImportTradedata.Views;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Input;

namespace PBOX.ImportTradedata.ViewModels
{
    public partial class ImportTradedataVM : UfcViewModel
    {
        /// <summary>
        /// Both services come from UcfContext in the constructor. Trade, index, rating and contract
        /// files use the first; DBXX and BDXX files use the credit service.
        /// </summary>
        private IImportTradedataService importTradedataService;
        private IImportCreditdataService importCreditdataService;
        /// <summary>
        /// Captures the synchronization context of the thread that builds the view model. It is
        /// null when that thread has no context installed.
        /// </summary>
        private SynchronizationContext UIContext;
        /// <summary>
        /// Written by the GetInitDate callback in CongfigAction before any import starts; 0 until
        /// then.
        /// </summary>
        private int initDate;
        public ImportTradedataVM()
        {
            importTradedataService = UcfContext.GetObj<ImportTradedataService>();
            importCreditdataService = UcfContext.GetObj<ImportCreditdataService>();
            UIContext = SynchronizationContext.Current;
            IsEnabled = true;
            // The collections are created here so the commands and LogPrint never meet a null
            // list.
            ImportFileList = new ObservableCollection<ImportFile>();
            LogList = new ObservableCollection<LogInfo>();
        }

        /// <summary>
        /// Each read of a command property builds a new RelayCommand over the same handler.
        /// </summary>
        public ICommand LoadCommand
        {
            get { return new RelayCommand(LoadAction); }
        }

        public ICommand ConfigCommand
        {
            get { return new RelayCommand(CongfigAction); }
        }

        public ICommand RefreshCommand
        {
            get { return new RelayCommand(RefreshAction); }
        }


        /// <summary>
        /// The bool parameter is the header checkbox state, which CheckAllFiles copies to every
        /// row.
        /// </summary>
        public ICommand CheckAllCommand
        {
            get { return new RelayCommand<bool>(CheckAllFiles); }
        }
        public ICommand CheckAllJudgeCommand
        {
            get { return new RelayCommand(CheckAllJudgeAction); }
        }
        public ICommand ClearLogInfoCommand
        {
            get { return new RelayCommand(ClearLogInfoAction); }
        }

        public ICommand UpdateCommand
        {
            get { return new RelayCommand(UpdateFuc); }
        }


        /// <summary>
        /// 导入的文件
        /// </summary>
        public ObservableCollection<ImportFile> ImportFileList
        {
            get { return GetValue(() => ImportFileList); }
            set { SetValue(() => ImportFileList, value); }
        }



        /// <summary>
        /// 日志
        /// </summary>
        public ObservableCollection<LogInfo> LogList
        {
            get { return GetValue(() => LogList); }
            set { SetValue(() => LogList, value); }
        }


        /// <summary>
        /// 选中
        /// </summary>
        public bool? IsCheck
        {
            get { return GetValue(() => IsCheck); }
            set { SetValue(() => IsCheck, value); }
        }



        /// <summary>
        /// 是否可用
        /// </summary>
        public bool IsEnabled
        {
            get { return GetValue(() => IsEnabled); }
            set { SetValue(() => IsEnabled, value); }
        }

        /// <summary>
        /// 加载中
        /// </summary>
        public bool IsLoading
        {
            get { return GetValue(() => IsLoading); }
            set { SetValue(() => IsLoading, value); }
        }
        /// <summary>
        /// Clearing first means the log holds only messages from after the reload.
        /// </summary>
        private void RefreshAction()
        {
            LogList.Clear();
            LoadAction();
        }

        private void LoadAction()
        {
            // The menu id is set on the context before the service call, so the request runs under
            // this view's menu.
            _Context.SetMenuId(MenuId);
            // Results go to GetWildCardFileCallback; any failure is shown as a message box through
            // ErrroMsgShow.
            importTradedataService.GetDataList(GetWildCardFileCallback, ErrroMsgShow);
        }

        /// <summary>
        /// Runs the import. Ticked rows are marked 转入中 before anything else, so IsFileEntering
        /// keeps the view disabled while their imports log progress.
        /// </summary>
        private void CongfigAction()
        {
            IsEnabled = false;
            foreach (var item in ImportFileList)
            {
                if (item.IsCheck)
                {
                    item.DealStatus = "转入中";
                }
            }
            // Clears the log from any earlier run before this run writes to it.
            ClearLogInfoAction();
            // If nothing is ticked, the view is re-enabled here, because no LogPrint call will
            // follow to do it.
            if (ImportFileList.Any(p => p.IsCheck) == false)
            {
                IsEnabled = true;
                HsMessageBox.Show("请至少选择一项文件进行操作！");
                return;
            }

            // The init date is stored through a callback; GetInitDate runs synchronously, so the
            // imports started below see it.
            importTradedataService.GetInitDate(i =>
            {
                initDate = i;
            }, ErrroMsgShow);
            // Only ticked rows are passed in. If a non-empty result comes back, it is imported
            // before the remaining rows.
            var list = GetWildCardFileList(ImportFileList.Where(p => p.IsCheck).ToList());
            // Copies all rows, so if the wildcard list is empty every ticked row goes to the
            // second import.
            var tempList = new ObservableCollection<ImportFile>(ImportFileList);
            if (list != null && list.Count() > 0)
            {
                DataEnterFromFile(list);
                var list1 = list.ToList();
                // Keep only checked rows whose file was not already sent through the wildcard
                // list, so the same file is never imported twice in one run. Unchecked rows are
                // dropped here as well.
                tempList = new ObservableCollection<ImportFile>(tempList.Where(k => k.IsCheck && !list1.Any(p => p.FileNo == k.FileNo)));
            }

            // Example: rows 1, 2 and 3 with 1 and 2 ticked, and a wildcard list holding FileNo 1.
            // Row 1 is imported from that list and tempList becomes {2}. With an empty wildcard
            // list, tempList keeps all three rows, and DataEnterFromFile filters to 1 and 2
            // itself.
            DataEnterFromFile(tempList);
        }

        /// <summary>
        /// 弹窗提示错误
        /// </summary>
        private void ErrroMsgShow(string msg)
        {
            // Used as the error callback for service calls, so failures appear as a dialog rather
            // than a log line.
            HsMessageBox.Show(msg);
        }

        /// <summary>
        /// 打印日志
        /// </summary>
        /// <param name="message"></param>
        /// <param name="isError"></param>
        private void LogPrint(string message, bool isError)
        {
            // Any log call re-enables the view once no ticked row is still 转入中. A late message
            // from the last file to finish is what unlocks the view.
            if (!IsFileEntering())
            {
                IsEnabled = true;
            }
            // Null or empty messages are dropped, but they still count for the re-enable check
            // above.
            if (!string.IsNullOrEmpty(message))
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    // BeginInvoke queues the add on the UI thread, so worker-thread callbacks can
                    // log safely. The timestamp is taken when the queued action runs, not when
                    // LogPrint was called.
                    LogList.Add(new LogInfo() { LogDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), LogContent = message, IsError = isError });
                }));
        }

        /// <summary>
        /// 打印日志
        /// </summary>
        /// <param name="messageList"></param>
        /// <param name="isError"></param>
        private void LogPrint(List<string> messageList, bool isError)
        {
            // Same re-enable rule as the single-message overload, checked once for the whole list.
            if (!IsFileEntering())
            {
                IsEnabled = true;
            }
            // Each message is queued as its own dispatcher action, so they appear in list order. A
            // null list throws here.
            foreach (var message in messageList)
            {
                if (!string.IsNullOrEmpty(message))
                    Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        LogList.Add(new LogInfo() { LogDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), LogContent = message, IsError = isError });
                    }));
            }
        }

        /// <summary>
        /// 文件转入未结束
        /// </summary>
        /// <returns></returns>
        private bool IsFileEntering()
        {
            // Only ticked rows count. An unticked row left at 转入中 does not keep the view disabled.
            var firstProcessFile = ImportFileList.Where(p => p.IsCheck).FirstOrDefault(p => p.DealStatus == "转入中");
            if (firstProcessFile == null)//表明没有正在转入的文件
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="importFile"></param>
        /// <param name="callBack"></param>
        private void GetMelvinexAssistantDataList(ImportFile importFile, string InitDate, int AssetType, Action<List<MelvinexAssistantData>> callBack)
        {
            // No reader builds MelvinexAssistantData from a GPXX/JJXX file, so the file cannot be
            // read; DataEnterFromFile marks it failed and logs it.
            throw new NotSupportedException("GPXX/JJXX");
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="importFile"></param>
        /// <param name="callBack"></param>
        private void GetIndexInfoAssistantDataList(ImportFile importFile, Action<List<IndexInfoData>> callBack)
        {
            // This helper and the ones below each forward the row and callback to a reader that
            // parses the file and returns the rows through the callback.
            ImportIndexInfoFile(importFile, callBack);
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="importFile"></param>
        /// <param name="callBack"></param>
        private void GetIndustryInfoAssistantDataList(ImportFile importFile, Action<List<IndustryInfoData>> callBack)
        {
            ImportIndustryInfoFile(importFile, callBack);
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="importFile"></param>
        /// <param name="callBack"></param>
        private void GetAssureDataAssistantDataList(ImportFile importFile, Action<List<AssureData>> callBack)
        {
            ImportAssureInfoFile(importFile, callBack);
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="importFile"></param>
        /// <param name="callBack"></param>
        private void GetTargetDataAssistantDataList(ImportFile importFile, Action<List<TargetData>> callBack)
        {
            ImportTargetInfoFile(importFile, callBack);
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="importFile"></param>
        /// <param name="callBack"></param>
        private void GetCompanyRatingsInfoAssistantDataList(ImportFile importFile, Action<List<CompanyRatingsInfo>> callBack)
        {
            ReadCpRatings(importFile, callBack);
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="importFile"></param>
        /// <param name="callBack"></param>
        private void GetIndexComponentInfoAssistantDataList(ImportFile importFile, Action<List<IndexComponentInfo>> callBack)
        {
            ReadIndexComponent(importFile, callBack);
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="importFile"></param>
        /// <param name="callBack"></param>
        private void GetOraganInfoAssistantDataList(ImportFile importFile, Action<List<OraganInfo>> callBack)
        {
            ReadOrgan(importFile, callBack);
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="importFile"></param>
        /// <param name="callBack"></param>
        private void BondBasicInfoAssistantDataList(int assttype, ImportFile importFile, Action<List<BondBasicInfo>> callBack)
        {
            // The asset type goes to ReadBaseInfo as its third argument. DataEnterFromFile always
            // passes 0 here.
            ReadBaseInfo(importFile, callBack, assttype);
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="importFile"></param>
        /// <param name="callBack"></param>
        private void BondRatingInfoAssistantDataList(int assttype, ImportFile importFile, Action<List<BondRatingInfo>> callBack)
        {
            BeginImportBondRatingData(importFile, callBack);
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="importFile"></param>
        /// <param name="callBack"></param>
        private void MelvinexContractInfoAssistantDataList(ImportFile importFile, Action<List<MelvinexContractInfo>> callBack)
        {
            BeginImportMelvinexContractData(importFile, callBack);
        }

        /// <summary>
        /// 读出的数据分批转入，结果写回文件状态与日志（空文件已由读取方法标记失败）
        /// </summary>
        private void ImportReadList<T>(ImportFile item, List<T> dataList, int count, Action<List<T>, int, Action<bool, List<string>>> import)
        {
            // A null or empty list does nothing: there is no log line, no import and no status
            // change from this method.
            if (dataList != null && dataList.Count > 0)
            {
                // The row count is appended after the formatted text, so the log reads like
                // "…条目数:250".
                LogPrint(string.Format("准备导入编号为{0}文件,条目数:", item.FileNo) + dataList.Count, false);
                import(dataList, count, (sign, strList) => ShowImportResult(item, sign, strList));
            }
        }

        /// <summary>
        /// 选择复选框是否可用
        /// </summary>
        private void CheckAllJudgeAction()
        {
            // Sets the header checkbox to three states. All rows ticked gives true, none ticked
            // gives false, and a mix gives null. Example: 3 rows with 2 ticked fails both count
            // tests and ends as null.
            if (ImportFileList.Count == ImportFileList.Where(p => p.IsCheck).Count())
            {
                // The Any test stops an empty list from counting as all ticked. An empty list
                // falls through both checks and ends as null.
                if (ImportFileList.Any(p => p.IsCheck))
                {
                    IsCheck = true;
                    return;
                }
            }
            if (ImportFileList.Count == ImportFileList.Where(p => !p.IsCheck).Count())
            {
                if (ImportFileList.Any(p => !p.IsCheck))
                {
                    IsCheck = false;
                    return;
                }
            }
            this.IsCheck = null;
        }

        /// <summary>
        /// 全选或全不选
        /// </summary>
        /// <param name="isChecked"></param>
        private void CheckAllFiles(bool isChecked)
        {
            // Guards a list that was replaced with null through the setter.
            if (ImportFileList == null)
            {
                return;
            }
            foreach (ImportFile file in ImportFileList)
            {
                file.IsCheck = isChecked;
            }
        }

        /// <summary>
        /// 检车文件使用情况
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="fileNo"></param>
        /// <returns></returns>
        private bool CheckFileUsed(string filePath, int fileNo)
        {
            // A missing file is reported before the lock test, since IsFileOccupied would also
            // fail on a missing path.
            if (!IsFileExisted(filePath))
            {
                //更改状态
                ImportFileList.First(p => p.FileNo == fileNo).DealStatus = "转入失败";
                LogPrint("序号：" + fileNo + "文件不存在！ ", false);
                return false;
            }
            if (IsFileOccupied(filePath))
            {
                //更改状态
                ImportFileList.First(p => p.FileNo == fileNo).DealStatus = "转入失败";
                LogPrint("序号：" + fileNo + "文件被占用！ ", false);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 检查文件是否被占用
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        private bool IsFileOccupied(string filePath)
        {
            try
            {
                // Moving a file onto its own path leaves it in place. The move fails while another
                // process holds the file open without sharing.
                File.Move(filePath, filePath);
                return false;
            }
            catch (Exception)
            { return true; }
        }

        /// <summary>
        /// 检查文件是否存在
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        private bool IsFileExisted(string filePath)
        {
            return File.Exists(filePath);
        }

        /// <summary>
        /// 从文件中导入数据
        /// </summary>
        /// <param name="ImportFileList"></param>
        private void DataEnterFromFile(ObservableCollection<ImportFile> ImportFileList)
        {
            // The parameter hides the ImportFileList property; status updates go to the bound rows
            // through this.ImportFileList, looked up by FileNo.
            var CheckedList = ImportFileList.Where(k => k.IsCheck).ToList();
            // The index loop lets the catch block reach the current row through CheckedList[i],
            // because item is scoped inside the try.
            for (var i = 0; i < CheckedList.Count(); i++)
            {


                try
                {
                    var item = CheckedList[i];
                    // Paths that still hold the %YYYYMMDD% placeholder are skipped and keep
                    // whatever status they had. A null path is not skipped here, because the
                    // null-conditional gives false.
                    if (item.FilePath?.Contains("%YYYYMMDD%") ?? false)
                        continue;
                    // A row that fails the type match or the file checks is skipped. CheckFileUsed
                    // has already marked it 转入失败 and logged the reason.
                    if (!IsFileTypeMatched(item.FilePath, item.FileNo, item.ExpfileType))
                        continue;
                    if (!CheckFileUsed(item.FilePath, item.FileNo))
                        continue;

                    #region 
                    //修改状态
                    this.ImportFileList.First(p => p.FileNo == item.FileNo).DealStatus = "转入中";
                    // The file type is chosen by a code contained in the path, checked in this
                    // order.
                    if (item.FilePath.Contains("GPXX") || item.FilePath.Contains("ZQXX") || item.FilePath.Contains("JJXX") || item.FilePath.Contains("ZXPJ"))
                    {
                        // Asset type codes are the 资产大类 values getAssetTypeDetail takes: 1 for
                        // stock, 0 for bond, 2 for fund; 3 marks the rating file. Only fund and
                        // stock go through CommonImFunc.
                        var AssetType = 1;
                        // Contains tests the whole path, directories included. ZQXX is checked
                        // before JJXX and ZXPJ, so a path holding both GPXX and ZQXX is imported
                        // as bonds.
                        if (item.FilePath.Contains("ZQXX"))
                        {
                            AssetType = 0;
                            BondBasicInfoAssistantDataList(AssetType, item, dataList =>
                                {
                                    // Bond basic info is sent to the service in batches of 1000.
                                    ImportReadList(item, dataList, 1000, importTradedataService.ImportBondBasicInfoData);
                                });
                        }
                        else if (item.FilePath.Contains("JJXX"))
                        {
                            AssetType = 2;
                            // Fund and stock files share CommonImFunc; only the asset type code
                            // differs.
                            CommonImFunc(item, AssetType);
                        }
                        else if (item.FilePath.Contains("ZXPJ"))
                        {
                            AssetType = 3;
                            BondRatingInfoAssistantDataList(AssetType, item, dataList =>
                          {
                              ImportReadList(item, dataList, 1000, importTradedataService.ImportBondRatingInfoData);
                          });
                        }
                        else
                        {
                            // Reached only when the GPXX group matched and the path has no ZQXX,
                            // JJXX or ZXPJ, so AssetType keeps its default of 1.
                            CommonImFunc(item, AssetType);
                        }
                    }
                    else if (item.FilePath.Contains("ZSXX"))
                    {
                        // Index info is read and imported in batches of 1000.
                        GetIndexInfoAssistantDataList(item, dataList =>
                        {
                            ImportReadList(item, dataList, 1000, importTradedataService.ImportIndexInfoData);
                        });
                    }
                    else if (item.FilePath.Contains("HYXX"))
                    {
                        GetIndustryInfoAssistantDataList(item, dataList =>
                        {
                            ImportReadList(item, dataList, 1000, importTradedataService.ImportIndustryInfoData);
                        });
                    }


                    else if (item.FilePath.Contains("DBXX"))
                    {
                        GetAssureDataAssistantDataList(item, dataList =>
                        {
                            // Both DBXX and BDXX rows go to the same credit-service import, in
                            // batches of 700 rather than 1000.
                            ImportReadList(item, dataList, 700, importCreditdataService.ImportCreditData);
                        });
                    }
                    else if (item.FilePath.Contains("BDXX"))
                    {
                        GetTargetDataAssistantDataList(item, dataList =>
                        {
                            ImportReadList(item, dataList, 700, importCreditdataService.ImportCreditData);
                        });
                    }
                    else if (item.FilePath.Contains("ZTPJ"))
                    {
                        GetCompanyRatingsInfoAssistantDataList(item, dataList =>
                        {
                            // Company ratings go through the trade service in batches of 1000.
                            ImportReadList(item, dataList, 1000, importTradedataService.ImportCompanyRatingsInfoData);
                        });
                    }
                    else if (item.FilePath.Contains("ZSCFXX"))
                    {
                        GetIndexComponentInfoAssistantDataList(item, dataList =>
                        {
                            // ZSCFXX is its own code, not a longer form of ZSXX, so these files
                            // never reach the ZSXX branch above.
                            ImportReadList(item, dataList, 1000, importTradedataService.ImportIndexComponentInfoData);
                        });
                    }
                    else if (item.FilePath.Contains("JGJBXX"))
                    {
                        GetOraganInfoAssistantDataList(item, dataList =>
                        {
                            // Organ info goes through the trade service in batches of 1000.
                            ImportReadList(item, dataList, 1000, importTradedataService.ImportOraganInfoData);
                        });
                    }
                    //期货合约要素
                    else if (item.FilePath.Contains("QHXX"))
                    {
                        MelvinexContractInfoAssistantDataList(item, dataList =>
                        {
                            // Futures contract rows go through the trade service in batches of
                            // 1000.
                            ImportReadList(item, dataList, 1000, importTradedataService.ImportMelvinexContractInfoData);
                        });
                    }
                    else
                    {
                        // A path with no known type code is marked failed without being read.
                        this.ImportFileList.First(p => p.FileNo == item.FileNo).DealStatus = "转入失败";
                        LogPrint("序号：" + item.FileNo + "文件，不能解析！", false);
                    }
                    #endregion
                }
                catch
                {
                    // Any exception thrown while this iteration runs marks the row failed and
                    // moves on to the next file. This covers the checks, the readers and the
                    // dispatch calls, including the NotSupportedException thrown for GPXX/JJXX
                    // reads.
                    this.ImportFileList.First(p => p.FileNo == CheckedList[i].FileNo).DealStatus = "转入失败";
                    LogPrint("序号：" + CheckedList[i].FileNo + "文件，不能解析！", false);
                    continue;
                }
            }
        }
    }
}
