/*
 * Imports two spreadsheet layouts, bond rating rows and futures contract rows, into typed lists
 * for the import view model. Each Begin method checks on the calling thread that the file exists,
 * then reads the workbook on a thread-pool thread through ExcelHelper and converts each row. Rows
 * with one excluded market code are skipped, and cells that don't parse fall back to defaults.
 * Failures are reported per row and per file by setting the matching ImportFileList entry's
 * DealStatus to "转入失败" and logging, all marshalled through UIContext.Send. The caller gets its
 * results through the callback, dispatched through UIContext after the whole sheet has been read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using HSUCF.WPF.Core;

using HSUCF.Communication;
using HSUF.Framework.Core.Plugin;



using PBOX.UI.Controls;
using PBOX.ImportTradedata.Models;
using System.IO;
using System.Data;

namespace PBOX.ImportTradedata.ViewModels
{
    public partial class ImportTradedataVM : UfcViewModel
    {
        #region 转入债券评级信息表（配置指定的交易所）
       
        /// <summary>
        /// Reads a bond rating sheet and hands the converted rows to callBack, keeping each row's
        /// exchange text as ExchangeType.
        /// </summary>
        public void BeginImportBondRatingData(ImportFile importFile, Action<List<BondRatingInfo>> callBack)
        {


            // A missing file shows a message box on the calling thread and returns at once, so
            // callBack is never invoked and DealStatus is left unchanged; callers must not wait on
            // the callback for this case.
            if (!File.Exists(importFile.FilePath))
            {
                MessageBox.Show("文件" + importFile.FilePath + "不存在!");
                return;
            }
            //异步读文件
            System.Threading.ThreadPool.UnsafeQueueUserWorkItem(
                (obj) =>
                {
                    // The work item's state is importFile, so file and importFile refer to the
                    // same object here; UnsafeQueueUserWorkItem does not flow the caller's
                    // execution context to this thread.
                    var file = obj as ImportFile;

                    ExcelHelper excelHelper = new ExcelHelper(file.FilePath);
                    // A null result from ExcelToDataTable becomes an empty table, which yields no
                    // rows, an empty list and the empty-file failure below, rather than a
                    // NullReferenceException.
                    System.Data.DataTable tableData = excelHelper.ExcelToDataTable(null, true) ?? new System.Data.DataTable();

                    if (tableData != null)
                    {
                        var resultList = new List<BondRatingInfo>();
                        for (int i = 0; i < tableData.Rows?.Count; i++)
                        {
                            if (tableData.Rows[i] != null)
                            {
                                // A missing column makes the DataRow indexer throw
                                // ArgumentException, so then every row fails through the catch and
                                // the file ends with an empty list.
                                try
                                {
                                    // Fallbacks for cells that fail to parse: a space for the
                                    // one-character codes and 0 for the rating date.
                                    var currentPtRateType = ' ';
                                    var currentRatingDate = 0;
                                    var currentPtRateStatus = ' ';
                                    var currentPtRateSystem = ' ';
                                    // Rows whose JYSC cell reads "5" are dropped without any log
                                    // entry; an empty cell is DBNull, whose ToString is an empty
                                    // string, so such a row is kept.
                                    if (tableData.Rows[i]["JYSC"].ToString() != "5")
                                    {
                                        // char.TryParse succeeds only for a string of exactly one
                                        // character, so "A" gives 'A' while "" or "AB" gives a
                                        // space; int.TryParse on PJRQ turns "123" into 123 but a
                                        // blank or "12.5" into 0. The text columns are copied as
                                        // their string form without checks.
                                        resultList.Add(new BondRatingInfo
                                        {
                                            StockCode = tableData.Rows[i]["ZQDM"].ToString()
                                            ,ExchangeType = tableData.Rows[i]["JYSC"].ToString()
                                            ,SecurityOrganNo = tableData.Rows[i]["PJJGDM"].ToString()
                                            ,PtBondLevel = tableData.Rows[i]["PJBM"].ToString()
                                            ,PtRateType = char.TryParse(tableData.Rows[i]["PJLX"].ToString(), out  currentPtRateType) ? currentPtRateType : ' '
                                            ,RatingDate = int.TryParse(tableData.Rows[i]["PJRQ"].ToString(), out  currentRatingDate) ? currentRatingDate : 0
                                            ,PtRateSystem = char.TryParse(tableData.Rows[i]["PJTX"].ToString(), out  currentPtRateSystem) ? currentPtRateSystem : ' '
                                            ,PtRateStatus = char.TryParse(tableData.Rows[i]["PJZT"].ToString(), out  currentPtRateStatus) ? currentPtRateStatus : ' '
                                        });
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // A failing row marks the whole file as failed and logs, but
                                    // the loop goes on, so later rows are still read and callBack
                                    // can receive a partial, non-empty list while the status shows
                                    // failure.
                                    UIContext.Send(obj1 =>
                                    {
                                        var fileTmp = obj1 as ImportFile;
                                        // First throws InvalidOperationException if no entry in
                                        // ImportFileList has this FileNo, so the file must stay in
                                        // that list until the import finishes.
                                        ImportFileList.First(p => p.FileNo == fileTmp.FileNo).DealStatus = "转入失败";
                                        LogPrint("序号：" + file.FileNo + "文件读取出错!" + ex.Message, false);
                                        UcfContext.LogError(ex?.Message);
                                    }, importFile);
                                }
                            }
                        }
                        // An empty result, whether from a blank sheet, filtered rows or every row
                        // failing, sets the failure status and logs once more; the callback still
                        // runs afterwards.
                        if (resultList == null || resultList.Count == 0)
                        {
                            UIContext.Send(obj1 =>
                            {
                                var fileTmp = obj1 as ImportFile;
                                ImportFileList.First(p => p.FileNo == fileTmp.FileNo).DealStatus = "转入失败";
                                LogPrint("序号：" + file.FileNo + "文件转入数据为空!", false);
                            }, importFile);

                        }
                        // The callback always runs on the UI thread, with an empty list when
                        // nothing was read.
                        UIContext.Send(
                            (obj1) =>
                            {
                                callBack?.Invoke(obj1 as List<BondRatingInfo>);
                            }, resultList);

                    }

                }, importFile
            );


        }
  

        #endregion

        #region 转入期货合约信息表

   
        /// <summary>
        /// Reads a futures contract sheet off the UI thread and maps each row to a
        /// MelvinexContractInfo. The exchange, code type and kind are derived through getMelvinexType,
        /// getMelvinexCodeType and getMelvinexKind.
        /// </summary>
        public void BeginImportMelvinexContractData(ImportFile importFile, Action<List<MelvinexContractInfo>> callBack)
        {


            // Same missing-file handling as the bond import: no callback and no status change.
            if (!File.Exists(importFile.FilePath))
            {
                MessageBox.Show("文件" + importFile.FilePath + "不存在!");
                return;
            }
            //异步读文件
            System.Threading.ThreadPool.UnsafeQueueUserWorkItem(
                (obj) =>
                {
                    var file = obj as ImportFile;

                    ExcelHelper excelHelper = new ExcelHelper(file.FilePath);
                    System.Data.DataTable tableData = excelHelper.ExcelToDataTable(null, true) ?? new System.Data.DataTable();

                    if (tableData != null)
                    {
                        var resultList = new List<MelvinexContractInfo>();
                        for (int i = 0; i < tableData.Rows?.Count; i++)
                        {
                            if (tableData.Rows[i] != null)
                            {
                                try
                                {
                                    // Defaults kept when a cell fails to parse; parsedValue is
                                    // only a shared out target whose result is copied into each
                                    // field before the next parse.
                                    char currentPtMelvinexKind = ' ';
                                    double currentptMinmarginRatio = 0d;
                                    var market = "";
                                    int date = 0, midDate = 0, start = 0, end = 0, hand = 0, parsedValue = 0;
                                    var code = ""; var codeCont = ""; var codeSt = ' '; var codeSf = ' ';
                                    // Rows with FUT_MARKET "14" take the continue branch and are
                                    // skipped silently; every other row reads all of its cells
                                    // before the type lookups below.
                                    if (tableData.Rows[i]["FUT_MARKET"].ToString() != "14")
                                    {
                                        code = tableData.Rows[i]["FUT_CODE"].ToString();
                                        market = tableData.Rows[i]["FUT_MARKET"].ToString();
                                        codeCont = tableData.Rows[i]["FUT_CONTRACT"].ToString();
                                        // Each integer field falls back to 0 on a blank or
                                        // non-integer cell, for example "7" gives 7 and "7.0"
                                        // gives 0.
                                        date = int.TryParse(tableData.Rows[i]["FUT_HYYF"].ToString(), out parsedValue) ? parsedValue : 0;
                                        midDate = int.TryParse(tableData.Rows[i]["FUT_LASTDATE"].ToString(), out parsedValue) ? parsedValue : 0;
                                        start = int.TryParse(tableData.Rows[i]["FUT_DELDATE"].ToString(), out parsedValue) ? parsedValue : 0;
                                        end = int.TryParse(tableData.Rows[i]["FUT_LASTDELDATE"].ToString(), out parsedValue) ? parsedValue : 0;
                                        hand = int.TryParse(tableData.Rows[i]["FUT_CONMUTIL"].ToString(), out parsedValue) ? parsedValue : 0;
                                        // Both flags share currentPtMelvinexKind as the out target.
                                        // The value is copied into codeSt before the next TryParse
                                        // overwrites it, so the order matters.
                                        codeSt = char.TryParse(tableData.Rows[i]["FUT_SFZLHY"].ToString(), out currentPtMelvinexKind) ? currentPtMelvinexKind : ' ';
                                        codeSf = char.TryParse(tableData.Rows[i]["FUT_SFCZLHY"].ToString(), out currentPtMelvinexKind) ? currentPtMelvinexKind : ' ';
                                        // The ratio is parsed with double.TryParse under the
                                        // current culture; a failed parse sets the out variable to
                                        // 0, but the conditional replaces it with 32, so "0.1"
                                        // gives 0.1 and a blank cell gives 32.
                                        currentptMinmarginRatio = double.TryParse(tableData.Rows[i]["FUT_MAINRATIO"].ToString(), out currentptMinmarginRatio) ? currentptMinmarginRatio : 32d;
                                    }
                                    else
                                    {
                                        continue;
                                    }
                                    // The derived fields come only through the out parameters of
                                    // the three helpers, called with the raw market text, the
                                    // contract text and the two flag characters; anything they
                                    // throw is caught below like a bad cell.
                                    var type1 = "";
                                    var type2 = "";
                                    var type3 = ' ';
                                    getMelvinexType(market, out type1);
                                    getMelvinexKind(codeSt, codeSf, out type3);
                                    getMelvinexCodeType(market, codeCont, out type2);
                                    // ExchangeType here is the derived type1, not the raw
                                    // FUT_MARKET text, unlike the bond import, which stores the
                                    // JYSC text directly.
                                    resultList.Add(new MelvinexContractInfo
                                    {
                                        MelvinexCode = code
                                        ,
                                        ExchangeType = type1
                                        ,
                                        MelvinexCodeType = type2
                                        ,
                                        PtMelvinexMonth = date
                                        ,
                                        FinalTradeDate = midDate
                                        ,
                                        StartDeliverDate = start
                                        ,
                                        EndDeliverDate = end
                                        ,
                                        AmountPerHand = hand
                                        ,
                                        PtMelvinexKind = type3
                                        ,
                                        PtMinmarginRatio = currentptMinmarginRatio
                                    });
                                }
                                catch (Exception ex)
                                {
                                    // Same per-row failure handling as the bond import: the status
                                    // is set and logged, and reading continues with the next row.
                                    UIContext.Send(obj1 =>
                                    {
                                        var fileTmp = obj1 as ImportFile;
                                        ImportFileList.First(p => p.FileNo == fileTmp.FileNo).DealStatus = "转入失败";
                                        LogPrint("序号：" + file.FileNo + "文件读取出错!" + ex.Message, false);
                                        UcfContext.LogError(ex?.Message);
                                    }, importFile);
                                }
                            }
                        }
                        // As in the bond import, an empty list marks the file failed but is still
                        // passed to callBack.
                        if (resultList == null || resultList.Count == 0)
                        {
                            UIContext.Send(obj1 =>
                            {
                                var fileTmp = obj1 as ImportFile;
                                ImportFileList.First(p => p.FileNo == fileTmp.FileNo).DealStatus = "转入失败";
                                LogPrint("序号：" + file.FileNo + "文件转入数据为空!", false);
                            }, importFile);

                        }
                        // resultList is passed as the Send state and cast back inside, so the
                        // callback receives the same list instance built on the worker thread.
                        UIContext.Send(
                            (obj1) =>
                            {
                                callBack?.Invoke(obj1 as List<MelvinexContractInfo>);
                            }, resultList);

                    }

                }, importFile
            );


        }
   

        #endregion
    }
}
