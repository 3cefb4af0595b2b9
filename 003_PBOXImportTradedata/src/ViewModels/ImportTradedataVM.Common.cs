/*
 * Imports trade-data files row by row and then refreshes related server-side data.
 * GetWildCardFileList resolves date placeholders in configured paths against initDate, which
 * LoadDateCallback stores. It drops rows with a wrong type, an early date or a failed
 * CheckFileUsed check, marking them failed in ImportFileList. CommonImFunc takes a date from a
 * resolved path, fetches data through GetMelvinexAssistantDataList and hands it to the import
 * service, updating the row status and the log as it goes. UpdateFuc chains a memory-table sync, a
 * dimension update and a risk-relationship rebuild, stopping at the first failure.
 */
using HSUCF.WPF.Controls;
using HSUCF.WPF.Core;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using HSUF.Framework.Core.Plugin;
using PBOX.ImportTradedata.Common;
using PBOX.ImportTradedata.Models;
using PBOX.ImportTradedata.Sdk.Model;
using PBOX.ImportTradedata.Sdk.Request;
using PBOX.ImportTradedata.Service.ISerivce;
using HSUF.Wpf.Core.Threading;

namespace PBOX.ImportTradedata.ViewModels
{
    public partial class ImportTradedataVM : UfcViewModel
    {
        #region Common
        /// <summary>
        /// 公共导入方法
        /// </summary>
        /// <param name="item"></param>
        /// <param name="AssetType"></param>
        private void CommonImFunc(ImportFile item, int AssetType)
        {
            ///文件名中的日期
            string InitDate = item.FilePath.Substring(item.FilePath.IndexOf("_20") + 1, 8);
            // The date is the eight characters after the first "_20" in the path, so a name like
            // fut_20xxxxxx.xls yields the eight characters starting at that '2'. The row is marked
            // in progress before the fetch, because the result arrives through the callback.
            this.ImportFileList.First(x => x.FileNo == item.FileNo).DealStatus = "转入中";
            GetMelvinexAssistantDataList(item, InitDate, AssetType, callBack: (data) =>
            {
                // Null data only clears the loading flag, so the row keeps its in-progress status
                // and nothing is logged for it.
                if (data == null)
                {
                    this.IsLoading = false;
                    return;
                }
                // ImF120100 returns a pair: Item1 is the success flag and Item2 the message shown
                // and logged on failure.
                var mark = importTradedataService.ImF120100(data);
                if (!mark.Item1)
                {
                    ErrroMsgShow(mark.Item2);
                    this.ImportFileList.First(x => x.FileNo == item.FileNo).DealStatus = "转入失败";
                    LogPrint($"序号：{item.FileNo}文件处理失败:{mark.Item2}", false);
                    IsLoading = false;
                    return;
                }
                this.ImportFileList.First(x => x.FileNo == item.FileNo).DealStatus = "转入成功";
                LogPrint($"序号：{item.FileNo}文件导入成功！", true);
                IsLoading = false;
            });
        }

        /// <summary>
        /// 获取当前导入文件列表(处理通配符)
        /// </summary>
        /// <param name="listTmp">List</param>
        /// <returns>符合的导入文件list</returns>
        private ObservableCollection<ImportFile> GetWildCardFileList(List<ImportFile> listTmp)
        {
            List<ImportFile> resultList = new List<ImportFile>();
            int outDate = 0;
            foreach (var fileTmp in listTmp)
            {
                // IsFileTypeMatched already marks the row failed and logs the reason, so a
                // mismatch is just skipped here.
                if (!IsFileTypeMatched(fileTmp.FilePath, fileTmp.FileNo, fileTmp.ExpfileType))
                {
                    continue;
                }
                string newPath = fileTmp.FilePath;
                string datePath = string.Empty;
                // A "\YYYYMMDD\" folder segment is replaced by the date folder found by
                // GetNewDateFileCard. If that lookup returns blank, the placeholder stays in the
                // path.
                if (newPath.Contains(@"\YYYYMMDD"))
                {
                    datePath = FileUtil.GetNewDateFileCard(fileTmp.FilePath);
                    if (!string.IsNullOrWhiteSpace(datePath))
                    {
                        // int.Parse needs the folder name to be numeric. The folder date must be
                        // at least initDate, and an initDate of 0 rejects every such file.
                        if (int.Parse(datePath) >= initDate && initDate != 0)
                        {
                            newPath = fileTmp.FilePath.Replace(@"\YYYYMMDD\", $@"\{datePath}\");
                        }
                        else
                        {
                            this.ImportFileList.First(x => x.FileNo == fileTmp.FileNo).DealStatus = "转入失败";
                            LogPrint($"序号：{fileTmp.FileNo}文件，文件日期要大于等于当前系统初始化日期且初始化日期不能为0！", false);
                            continue;
                        }
                    }
                }
                // A "%YYYYMMDD%" file-name pattern is resolved to a real file. Its date is the
                // text after the last '_' and before the first following '.', so "x_12345678.xls"
                // gives "12345678".
                if (newPath.Contains("%YYYYMMDD%"))
                {
                    newPath = FileUtil.GetWildCardFiles(newPath);
                    datePath = newPath?.Split('_')?.Last();
                    datePath = datePath?.Split('.')?.First();
                    // Because && binds tighter than ||, an initDate of 0 rejects the file on its
                    // own. A null or non-numeric date passes this check.
                    if (datePath != null && int.TryParse(datePath, out outDate) && int.Parse(datePath) < initDate || initDate == 0)
                    {
                        this.ImportFileList.First(x => x.FileNo == fileTmp.FileNo).DealStatus = "转入失败";
                        LogPrint($"序号：{fileTmp.FileNo}文件，文件日期要大于等于当前系统初始化日期且初始化日期不能为0！", false);
                        continue;
                    }
                }
                // Only files passing CheckFileUsed are kept, as new ImportFile objects carrying
                // the resolved path and already checked. The input items are left unchanged.
                if (CheckFileUsed(newPath, fileTmp.FileNo))
                {
                    resultList.Add(new ImportFile
                    {
                        FilePath = newPath,
                        FileName = fileTmp.FileName,
                        FileNo = fileTmp.FileNo,
                        ExpfileType = fileTmp.ExpfileType,
                        IsCheck = true
                    });
                }
            }
            return new ObservableCollection<ImportFile>(resultList);

        }

        /// <summary>
        /// 清除日志
        /// </summary>
        private void ClearLogInfoAction()
        {
            LogList?.Clear();
        }
        #endregion

        #region PrivateFunc
        /// <summary>
        /// 将dateTime型日期转换为int型
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns> 
        private int DateToInt(DateTime dt)
        {
            // Month and day are zero-padded to two digits, so month 3 and day 9 produce "03" and
            // "09", giving year*10000 + 309.
            var yr = dt.Year.ToString();
            var mon = dt.Month.ToString().PadLeft(2, '0');
            var day = dt.Day.ToString().PadLeft(2, '0');
            return int.Parse(yr + mon + day);
        }

        /// <summary>
        /// 导入文件类型是否匹配
        /// </summary>
        /// <param name="fileStr"></param>
        /// <param name="fileNO"></param>
        /// <param name="fileType"></param>
        /// <returns></returns>
        private bool IsFileTypeMatched(string fileStr, int fileNo, char fileType)
        {
            // Only type '2' can match. Every failure, including any other type, marks the row
            // failed and logs a message.
            if (fileType == '2')
            {
                // IndexOf > 0 requires the extension after the first character. A null path makes
                // both comparisons false. ".xlsx" also contains ".xls", so either test accepts it.
                if (fileStr?.IndexOf(".xlsx") > 0 || fileStr?.IndexOf(".xls") > 0)
                {
                    return true;
                }
                this.ImportFileList.First(x => x.FileNo == fileNo).DealStatus = "转入失败";
                LogPrint($"序号：{fileNo}文件类型不匹配！请检查文件接口类型与文件夹下文件类型是否为.xls或.xlsx！ ", false);
                return false;
            }
            this.ImportFileList.First(x => x.FileNo == fileNo).DealStatus = "转入失败";
            LogPrint($"序号：{fileNo}文件类型不匹配！请检查文件接口类型与文件夹下文件类型是否一致！ ", false);
            return false;
        }

        /// <summary>
        /// Market codes "10" to "13" map to "F4" down to "F1". Any other code leaves an empty
        /// string.
        /// </summary>
        private void getMelvinexType(string FUT_MARKET, out string melvinex_type)
        {
            melvinex_type = "";
            switch (FUT_MARKET)
            {
                case "10":
                    melvinex_type = "F4";
                    break;
                case "11":
                    melvinex_type = "F3";
                    break;
                case "12":
                    melvinex_type = "F2";
                    break;
                case "13":
                    melvinex_type = "F1";
                    break;
            }
        }


        /// <summary>
        /// The first flag wins: '1' there gives '0'; otherwise '1' in the second flag gives '1';
        /// otherwise the result is a space.
        /// </summary>
        private void getMelvinexKind(char FUT_SFZLHY, char FUT_SFCZLHY, out char melvinex_kind)
        {
            melvinex_kind = ' ';//为了补齐空格
            if ('1' == FUT_SFZLHY)
            {
                melvinex_kind = '0';
            }
            else if ('1' == FUT_SFCZLHY)
            {
                melvinex_kind = '1';
            }
        }


        /// <summary>
        /// Per market: "10" turns "T1" into "0T"; "11" lowercases; "12" lowercases and left-pads a
        /// single character with "0" ("A" becomes "0a"); "13" turns "TC" into "ZC". Other markets
        /// yield an empty string.
        /// </summary>
        private void getMelvinexCodeType(string FUT_MARKET, string MelvinexCodeType, out string melvinex_code_type)
        {
            melvinex_code_type = "";
            switch (FUT_MARKET)
            {
                case "10"://交易所
                    melvinex_code_type = MelvinexCodeType.Equals("T1") ? "0T" : MelvinexCodeType;
                    break;
                case "11"://大连
                    melvinex_code_type = MelvinexCodeType.ToLower();
                    break;
                case "12"://郑州
                    melvinex_code_type = MelvinexCodeType.ToLower().Length <= 1 ? "0" + MelvinexCodeType.ToLower() : MelvinexCodeType.ToLower();
                    break;
                case "13"://中金
                    melvinex_code_type = MelvinexCodeType.Equals("TC") ? "ZC" : MelvinexCodeType;
                    break;
            }
        }
        #endregion

        #region 维度代码更新,持仓关系重建操作
        /// <summary>
        /// 维度代码更新及风控参数持仓关系重建
        /// </summary>
        private void UpdateFuc()
        {
            // The log is cleared first, so it shows only this run's steps.
            this.ClearLogInfoAction();
            // MemoSync returns true on failure, after handing the failure to the report below, so
            // the update chain starts only after the sync command reports success.
            if (this.MemoSync(resstr =>
            {
                LogPrint("内存表同步失败：" + resstr, false);
                HsMessageBox.Show("内存表同步失败:" + resstr);
            }))
            {
                return;
            }
            // The loading flag is raised only after the sync succeeds, so a sync failure never
            // leaves it set.
            this.IsLoading = true;
            LogPrint("维度代码更新开始...", true);
            // The callback gets a success flag and a message. On failure it logs, clears loading,
            // shows a message box and stops before the rebuild.
            importTradedataService.DimensionUpdate((boolpara, resstr) =>
            {
                if (!boolpara)
                {
                    //只添加一次
                    LogPrint("维度代码更新失败：" + resstr, boolpara);
                    this.IsLoading = false;
                    HsMessageBox.Show("维度代码更新失败:" + resstr);
                    return;
                }
                LogPrint("维度代码更新成功！", boolpara);
                // The rebuild is requested only from the dimension-update success path.
                LogPrint("风控参数持仓关系重建开始...", true);
                //重建风控参数持仓关系表
                importTradedataService.RiskRelationshipRebuild((para_bool, res_str) =>
                {
                    if (!para_bool)
                    {
                        LogPrint("风控参数持仓关系重建失败：" + res_str, para_bool);
                        this.IsLoading = false;
                        HsMessageBox.Show("风控参数持仓关系重建失败:" + res_str);
                        return;
                    }
                    LogPrint("风控参数持仓关系重建成功！", para_bool);
                });

                // This runs right after RiskRelationshipRebuild returns, not inside its callback.
                // Whether the rebuild has finished by then depends on that service.
                this.IsLoading = false;
            });

        }

        /// <summary>
        /// 发送同步请求
        /// </summary>
        public bool MemoSync(Action<string> fuc)
        {
            // hasError is set from the command callback, which ExecuteSync runs before returning.
            var hasError = false;
            _Context.CmdManager.F365107_Command.ExecuteSync(new F365107_Request { ActionIn = 3},
                result =>
                {
                    if (result.IsError)
                    {
                        hasError = true;
                        UcfContext.LogError(result.ErrorMessage, "MemoSync");
                        // The technical ErrorMessage goes to the error log, while the caller's
                        // handler receives CustErrorMessage.
                        fuc(result.CustErrorMessage);
                        return;
                    }
                });
            return hasError;
        }
        #endregion

        /// <summary>
        /// 复选框操作
        /// </summary>
        private void CheckClickAction(bool isCheck)
        {
            //导入文件复选框操作

            this.CheckAllFiles(isCheck);
        }


        /// <summary>
        /// 获取导入文件list
        /// </summary>
        /// <param name="param"></param>
        private void GetWildCardFileCallback(List<ImportFile> param)
        {
            //导入文件获取
            this.ImportFileList = new ObservableCollection<ImportFile>(param);
            // The new list replaces the whole collection, and every file is then selected by
            // default.
            this.IsCheck = true;
            //默认全选
            this.CheckAllFiles(true);
        }

        /// <summary>
        /// Forwards the message to ErrroMsgShow unchanged.
        /// </summary>
        private void ErrMsgCallback(string msg)
        {
            ErrroMsgShow(msg);
        }

        private void LoadDateCallback(int date)
        {
            // GetWildCardFileList compares file dates against this value. While it is 0, every
            // dated file is rejected.
            this.initDate = date;
        }

    }
}
