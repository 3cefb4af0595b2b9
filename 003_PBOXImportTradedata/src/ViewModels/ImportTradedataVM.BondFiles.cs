/*
 * Four import routines each read one Excel workbook on a background thread, turn each data row
 * into a typed record, and return the list on the UI context through the caller's callback. They
 * share one pattern: ExcelHelper loads the sheet into a DataTable, rows are converted one by one
 * inside a try, and any failure is reported by setting the matching ImportFileList entry to "转入失败"
 * and logging. A bad row is skipped, and the loop goes on with the next one. An empty result also
 * marks the file failed, but the callback still runs with whatever list was built. ReadBaseInfo
 * also drops rows whose market is "5" and derives the asset subtype through
 * importTradedataService.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;
using HSUF.Framework.Core.Plugin;
using HSUCF.WPF.Core;
using PBOX.Domain;
using System.Data;
using System.IO;
using System.Windows.Controls;
using System.Windows;
using System.Threading;
using PBOX.ImportTradedata.Models;
using AutoMapper;

namespace PBOX.ImportTradedata.ViewModels
{
    public partial class ImportTradedataVM : UfcViewModel
    {
        #region 导入公司评级数据
        /// <summary>
        /// 公司评级
        /// </summary>
        public void ReadCpRatings(ImportFile fileTmp, Action<List<CompanyRatingsInfo>> callBack)
        {
            // The worker receives the ImportFile as its thread argument (set by Start at the end),
            // not through the captured fileTmp parameter.
            ParameterizedThreadStart fwMain = obj =>
            {
                var importFile = obj as ImportFile;
                ExcelHelper excel = new ExcelHelper(importFile.FilePath);
                // When this returns null, the file is marked failed, the error is logged and
                // callBack is invoked with an empty list.
                DataTable dt = excel.ExcelToDataTable(null, true);
                if (dt != null)
                {
                    List<CompanyRatingsInfo> items = new List<CompanyRatingsInfo>();
                    // Rows?.Count is a lifted int? comparison, so a null Rows collection would
                    // make the condition false and the loop would not run.
                    for (int i = 0; i < dt.Rows?.Count; i++)
                    {
                        if (dt.Rows[i] != null)
                        {
                            try
                            {
                                // One scratch char is reused as the out target for every
                                // char.TryParse below. Each call overwrites it, so each property
                                // gets its own parsed value or the blank fallback.
                                char charTemp = ' ';
                                // JGBH, PJJGDM and PJBM are copied as text. A missing column makes
                                // the DataRow indexer throw, which sends the row to the catch.
                                // int.Parse on PJRQ also throws when the cell is not an integer.
                                // The char fields use char.TryParse, which succeeds only for a
                                // one-character string: "1" gives '1', while "12" or "" give ' '.
                                items.Add(new CompanyRatingsInfo
                                {
                                    //发行人编码	PJRQ	PJJGDM	PJLX	PJTX	PJBM	PJZW	PJZT
                                    // JGBH	评级日期	评级机构代码	评级类型（1 首次2 定期3不定期）	评级体系	评级标识	评级展望	评级状态
                                    SecurityOrganNo = dt.Rows[i]["JGBH"].ToString(),
                                    RatingDate = int.Parse(dt.Rows[i]["PJRQ"].ToString()),
                                    PtRateOrgan = dt.Rows[i]["PJJGDM"].ToString(),
                                    PtRateType = char.TryParse(dt.Rows[i]["PJLX"].ToString(), out charTemp) ? charTemp : ' ',
                                    PtRateSystem = char.TryParse(dt.Rows[i]["PJTX"].ToString(), out charTemp) ? charTemp : ' ',
                                    PtBondLevel = dt.Rows[i]["PJBM"].ToString(),
                                    PtRateProspect = char.TryParse(dt.Rows[i]["PJZW"].ToString(), out charTemp) ? charTemp : ' ',
                                    PtRateStatus = char.TryParse(dt.Rows[i]["PJZT"].ToString(), out charTemp) ? charTemp : ' ',
                                });
                            }
                            catch (Exception ex)
                            {
                                // Runs on the UI context with importFile as state. First throws if
                                // no list entry has this FileNo. The row is then left out, but
                                // later rows are still read, so the callback can receive a partial
                                // list while the file shows as failed.
                                UIContext.Send(x =>
                                {
                                    var fileTmp = x as ImportFile;
                                    ImportFileList.First(p => p.FileNo == fileTmp.FileNo).DealStatus = "转入失败";
                                    LogPrint($"序号：{importFile.FileNo}文件读取出错!{ex.Message}", false);
                                    HSUCF.WPF.Core.UcfContext.LogError(ex?.Message);
                                }, importFile);
                            }
                        }
                    }
                    // items is always a fresh list here, so this fires when no row produced a
                    // record. That happens when the sheet had no rows or every row threw.
                    if (items == null || items.Count == 0)
                    {
                        UIContext.Send(x =>
                        {
                            var fileTmp = x as ImportFile;
                            ImportFileList.First(p => p.FileNo == fileTmp.FileNo).DealStatus = "转入失败";
                            LogPrint($"序号：{importFile.FileNo}文件转入数据为空!", false);
                        }, importFile);
                    }
                    // The callback gets the same list instance, passed as the Send state and cast
                    // back. It is invoked even when the list is empty, after the failure status
                    // has been set.
                    UIContext.Send(x => { callBack?.Invoke(x as List<CompanyRatingsInfo>); }, items);
                }
                else
                {
                    // Reached only when ExcelToDataTable returned null. The status update, log
                    // entry and empty-list callback happen in a single UI dispatch.
                    UIContext.Send(x =>
                    {
                        var fileTmp = x as ImportFile;
                        ImportFileList.First(p => p.FileNo == fileTmp.FileNo).DealStatus = "转入失败";
                        LogPrint($"序号：{importFile.FileNo}文件读取出错!", false);
                        callBack?.Invoke(new List<CompanyRatingsInfo>());
                    }, importFile);
                }
            };
            // A dedicated thread per file; IsBackground lets the process exit without waiting for
            // an unfinished read.
            Thread thdTask = new Thread(fwMain);
            thdTask.IsBackground = true;
            thdTask.Start(fileTmp);
        }

        #endregion

        #region 债券指数成份表
        /// <summary>
        /// 债券指数成份表
        /// </summary>
        /// <param name="fileTmp"></param>
        public void ReadIndexComponent(ImportFile fileTmp, Action<List<IndexComponentInfo>> callBack)
        {
            // Follows the same read, convert and report sequence as the company-rating import, but
            // every field is parsed leniently.
            ParameterizedThreadStart fwMain = obj =>
            {
                var importFile = obj as ImportFile;
                ExcelHelper excel = new ExcelHelper(importFile.FilePath);
                // A null table is replaced by an empty one, so the if below is always entered. An
                // unreadable file then ends in the "data empty" message and an empty-list
                // callback, not a read-error message.
                DataTable dt = excel.ExcelToDataTable(null, true) ?? new DataTable();
                if (dt != null)
                {
                    List<IndexComponentInfo> items = new List<IndexComponentInfo>();
                    for (int i = 0; i < dt.Rows?.Count; i++)
                    {
                        if (dt.Rows[i] != null)
                        {
                            try
                            {
                                char charTemp = ' ';
                                int intTemp = 0;
                                double doubleTemp = 0;
                                // Only a missing column can throw here, because every numeric or
                                // char field has a TryParse fallback. An EFFECT_DATE that is not
                                // an integer becomes 0, and a WEIGHT of "0.35" becomes 0.35, while
                                // an unparsable weight becomes 0. INDEX_MARKET must be a single
                                // character or it becomes ' '.
                                items.Add(new IndexComponentInfo
                                {
                                    IndexStockCode = dt.Rows[i]["INDEX_CODE"].ToString(),
                                    IndexMarketType = char.TryParse(dt.Rows[i]["INDEX_MARKET"].ToString(), out charTemp) ? charTemp : ' ',
                                    StockCode = dt.Rows[i]["COMPNT_CODE"].ToString(),
                                    ExchangeType = dt.Rows[i]["COMPNT_MARKET"].ToString(),
                                    EffectDate = int.TryParse(dt.Rows[i]["EFFECT_DATE"].ToString(), out intTemp) ? intTemp : 0,
                                    PtComponentWeight = double.TryParse(dt.Rows[i]["WEIGHT"].ToString(), out doubleTemp) ? doubleTemp : 0
                                });
                            }
                            catch (Exception ex)
                            {
                                // Marks the file failed and logs the exception, but the loop keeps
                                // collecting the remaining rows.
                                UIContext.Send(x =>
                                {
                                    var fileTmp = x as ImportFile;
                                    ImportFileList.First(p => p.FileNo == fileTmp.FileNo).DealStatus = "转入失败";
                                    LogPrint($"序号：{importFile.FileNo}文件读取出错!{ex.Message}", false);
                                    HSUCF.WPF.Core.UcfContext.LogError(ex?.Message);
                                }, importFile);
                            }
                        }
                    }
                    // No records were produced, either because the table was empty (including a
                    // null read) or because every row threw.
                    if (items == null || items.Count == 0)
                    {
                        UIContext.Send(x =>
                        {
                            var fileTmp = x as ImportFile;
                            ImportFileList.First(p => p.FileNo == fileTmp.FileNo).DealStatus = "转入失败";
                            LogPrint($"序号：{importFile.FileNo}文件转入数据为空!", false);
                        }, importFile);
                    }
                    // The list built so far is delivered on the UI context even after failures
                    // were reported.
                    UIContext.Send(x => { callBack?.Invoke(x as List<IndexComponentInfo>); }, items);
                }
            };
            // The file is handed to the worker as its start argument.
            Thread thdTask = new Thread(fwMain);
            thdTask.IsBackground = true;
            thdTask.Start(fileTmp);
        }
        #endregion

        #region 导入发行人数据
        /// <summary>
        /// 导入发行人
        /// </summary>
        public void ReadOrgan(ImportFile fileTmp, Action<List<OraganInfo>> callBack)
        {
            // Maps issuer rows (COMP_*) to OraganInfo, using the same background read and
            // UI-context reporting as the other imports.
            ParameterizedThreadStart fwMain = obj =>
            {
                var importFile = obj as ImportFile;
                ExcelHelper excel = new ExcelHelper(importFile.FilePath);
                // As with the index components, a null read becomes an empty table and is reported
                // as empty data.
                DataTable dt = excel.ExcelToDataTable(null, true) ?? new DataTable();
                if (dt != null)
                {
                    List<OraganInfo> items = new List<OraganInfo>();
                    for (int i = 0; i < dt.Rows?.Count; i++)
                    {
                        if (dt.Rows[i] != null)
                        {
                            try
                            {
                                char charTemp = ' ';
                                // COMP_CODE and COMP_NAME are kept as text. The three flag columns
                                // collapse to ' ' unless the cell holds exactly one character.
                                items.Add(new OraganInfo
                                {
                                    OrganCode = dt.Rows[i]["COMP_CODE"].ToString(),
                                    OrganName = dt.Rows[i]["COMP_NAME"].ToString(),
                                    PtIsListedcomp = char.TryParse(dt.Rows[i]["COMP_SFSS"].ToString(), out charTemp) ? charTemp : ' ',
                                    PtOrganType = char.TryParse(dt.Rows[i]["COMP_TYPE"].ToString(), out charTemp) ? charTemp : ' ',
                                    PtOrganProp = char.TryParse(dt.Rows[i]["COMP_CVAL"].ToString(), out charTemp) ? charTemp : ' '
                                });
                            }
                            catch (Exception ex)
                            {
                                // Failure handling for a single row; earlier and later successful
                                // rows are still returned.
                                UIContext.Send(x =>
                                {
                                    var fileTmp = x as ImportFile;
                                    ImportFileList.First(p => p.FileNo == fileTmp.FileNo).DealStatus = "转入失败";
                                    LogPrint($"序号：{importFile.FileNo}文件读取出错!{ex.Message}", false);
                                    HSUCF.WPF.Core.UcfContext.LogError(ex?.Message);
                                }, importFile);
                            }
                        }
                    }
                    // Covers both an unreadable file and a sheet with no convertible rows.
                    if (items == null || items.Count == 0)
                    {
                        UIContext.Send(x =>
                        {
                            var fileTmp = x as ImportFile;
                            ImportFileList.First(p => p.FileNo == fileTmp.FileNo).DealStatus = "转入失败";
                            LogPrint($"序号：{importFile.FileNo}文件转入数据为空!", false);
                        }, importFile);
                    }
                    // The list is delivered through the callback even when it is empty.
                    UIContext.Send(x => { callBack?.Invoke(x as List<OraganInfo>); }, items);
                }
            };
            // Started as a background thread so a pending read does not block the UI or
            // application exit.
            Thread thdTask = new Thread(fwMain);
            thdTask.IsBackground = true;
            thdTask.Start(fileTmp);
        }
        #endregion

        #region 债券基本信息
        /// <summary>
        /// Reads bond master rows and classifies each bond, using assttype together with the code,
        /// market and ZQLB category.
        /// </summary>
        public void ReadBaseInfo(ImportFile fileTmp, Action<List<BondBasicInfo>> callBack, int assttype)
        {
            ParameterizedThreadStart fwMain = obj =>
            {
                var importFile = obj as ImportFile;
                ExcelHelper excel = new ExcelHelper(importFile.FilePath);
                // A null read becomes an empty table, so it ends in the empty-data branch.
                DataTable dt = excel.ExcelToDataTable(null, true) ?? new DataTable();
                if (dt != null)
                {
                    List<BondBasicInfo> items = new List<BondBasicInfo>();
                    for (int i = 0; i < dt.Rows?.Count; i++)
                    {
                        if (dt.Rows[i] != null)
                        {
                            try
                            {
                                // The comparison is on the exact cell text, so " 5" or "5.0" would
                                // not be skipped. The continue inside the try moves straight to
                                // the next row without reporting anything.
                                if (dt.Rows[i]["JYSC"].ToString() == "5") //剔除科创板，科创板在公共资产信息中取
                                {
                                    continue;
                                }
                                char charTemp = ' ';
                                double doubleTemp = 0;
                                int intTemp = 0;
                                string assetTypeDetail = string.Empty, securitySubTypeDetail = string.Empty;
                                string stockCode = dt.Rows[i]["ZQDM"].ToString(),
                                    market = dt.Rows[i]["JYSC"].ToString(),
                                    issuerNo = dt.Rows[i]["FXRBH"].ToString();
                                // Amounts that fail to parse silently become 0, not errors.
                                double suppleAmount = double.TryParse(dt.Rows[i]["SJFXL"].ToString(), out doubleTemp) ? doubleTemp : 0,
                                    circulateAmount = double.TryParse(dt.Rows[i]["ZXLTL"].ToString(), out doubleTemp) ? doubleTemp : 0;
                                char zqlb = char.TryParse(dt.Rows[i]["ZQLB"].ToString(), out charTemp) ? charTemp : ' ';
                                // Only DQRQ has slashes stripped before parsing, so "12/34"
                                // becomes 1234. FXRQ is parsed as is, so any slash in it gives 0.
                                int dateOfStartI = int.TryParse(dt.Rows[i]["FXRQ"].ToString(), out intTemp) ? intTemp : 0,
                                    dateOfEnd = int.TryParse(dt.Rows[i]["DQRQ"].ToString().Replace("/", ""), out intTemp) ? intTemp : 0;
                                double coupon = double.TryParse(dt.Rows[i]["PMLL"].ToString(), out doubleTemp) ? doubleTemp : 0;
                                // Math.Floor runs before the int cast, so "10.9" gives 10 and
                                // "-1.5" gives -2.
                                var me = double.TryParse(dt.Rows[i]["DQME"].ToString(), out doubleTemp) ? (int)Math.Floor(doubleTemp) : 0;//发行规模
                                //债券类别转换
                                importTradedataService.getAssetTypeDetail(assttype, stockCode, market, ' ', zqlb, ' ', ' ', ' ', out assetTypeDetail, out securitySubTypeDetail);
                                // The record takes the already parsed locals. For any field that
                                // could not be parsed, the record holds 0.
                                items.Add(new BondBasicInfo
                                {
                                    StockCode = stockCode,
                                    ExchangeType = market,
                                    OrganCode = issuerNo,
                                    IssueAmountEx = suppleAmount,
                                    CirculateAmountEx = circulateAmount,
                                    PtAssetTypeDetail = securitySubTypeDetail,
                                    IssueDate = dateOfStartI,
                                    BondEndDate = dateOfEnd,
                                    Ratio = coupon,
                                    Me = me
                                });
                            }
                            catch (Exception ex)
                            {
                                // A throwing row, for example from a missing column or from the
                                // service call, marks the file failed, but the import continues.
                                UIContext.Send(x =>
                                {
                                    var fileTmp = x as ImportFile;
                                    ImportFileList.First(p => p.FileNo == fileTmp.FileNo).DealStatus = "转入失败";
                                    LogPrint($"序号：{importFile.FileNo}文件读取出错!{ex.Message}", false);
                                    HSUCF.WPF.Core.UcfContext.LogError(ex?.Message);
                                }, importFile);
                            }
                        }
                    }
                    // Skipped market-5 rows add nothing, so a sheet holding only such rows is also
                    // reported as empty data.
                    if (items == null || items.Count == 0)
                    {
                        UIContext.Send(x =>
                        {
                            var fileTmp = x as ImportFile;
                            ImportFileList.First(p => p.FileNo == fileTmp.FileNo).DealStatus = "转入失败";
                            LogPrint($"序号：{importFile.FileNo}文件转入数据为空!", false);
                        }, importFile);
                    }
                    // The collected list is passed to the callback on the UI context whether or
                    // not failures were reported.
                    UIContext.Send(x => { callBack?.Invoke(x as List<BondBasicInfo>); }, items);

                }
            };
            // One background thread per file, started with the ImportFile as its argument.
            Thread thdTask = new Thread(fwMain);
            thdTask.IsBackground = true;
            thdTask.Start(fileTmp);
        }
        #endregion
    }
}
