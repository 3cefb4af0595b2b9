/*
 * Reads four kinds of spreadsheet imports (index information, industry information, assure data
 * and target data) into typed model lists without blocking the calling thread. Each importer
 * starts a background task with the ImportFile as task state. ExcelHelper turns the file at
 * FilePath into a DataTable, and each row is mapped to one model object by fixed column names.
 * Status changes on ImportFileList, log output and the caller's callback are sent through
 * UIContext rather than run on the background task. A row that throws is left out and marks the
 * matching list entry "转入失败", while later rows still load. The callback runs last and receives the
 * list even when it is empty or partial.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Documents;
using System.Reflection.Emit;
using Microsoft.Win32;
using System.Windows.Controls;
using PBOX.ImportTradedata.Models;
using System.Data.SqlClient;
using NPOI.HSSF.UserModel;
using NPOI.POIFS.FileSystem;
using NPOI.XSSF.UserModel;
using HSUF.Framework.Core.Plugin;
using HSUCF.WPF.Core;
using IndexInfoData = PBOX.ImportTradedata.Models.IndexInfoData;

namespace PBOX.ImportTradedata.ViewModels
{
    /// <summary>
    /// TradedataVM ViewModel定义。
    /// </summary>
    public partial class ImportTradedataVM : UfcViewModel
    {
        /// <summary>
        /// Loads index information rows on a background task and hands the IndexInfoData list to
        /// callBack through UIContext. Parsing is lenient: every non-text field uses TryParse with
        /// a fallback, so a bad cell gives a default value instead of dropping the row.
        /// </summary>
        private void ImportIndexInfoFile(ImportFile importFile, Action<List<IndexInfoData>> callBack)
        {
            // importFile is passed as task state and cast back below. The method returns at once,
            // before any row is read.
            Task.Factory.StartNew((obj) =>
            {
                var file = obj as ImportFile;
                var helper = new ExcelHelper(file.FilePath);
                var dt = helper.ExcelToDataTable(null, true) ?? new System.Data.DataTable();
                if (dt != null)
                {
                    var result = new List<IndexInfoData>();
                    for (var rownum = 0; rownum < dt.Rows.Count; rownum++)
                    {
                        var dr = dt.Rows[rownum];
                        if (dr != null)
                        {
                            try
                            {
                                // These temporaries are shared by all fields of the initializer.
                                // That works because each TryParse writes the out value and its
                                // ternary reads it straight away, before the next field is
                                // evaluated.
                                char charTryTemp = ' ';
                                int intTryTemp = 0;
                                double doubleTryTemp = 0.0;

                                // char.TryParse succeeds only for a string of exactly one
                                // character, so an INDEX_MARKET of "1" gives '1', but "SH" or an
                                // empty cell gives ' '. A PRE_CPRICE of "abc" becomes 0.0 and a
                                // TRADE_DATE of "" becomes 0. A column name absent from the sheet
                                // still throws from the DataRow indexer and lands in the catch
                                // below.
                                result.Add(new IndexInfoData()
                                {
                                    IndexStockCode = dr["INDEX_CODE"].ToString(),
                                    IndexMarketType = char.TryParse(dr["INDEX_MARKET"].ToString(), out charTryTemp) ? charTryTemp : ' ',
                                    IndexStockName = dr["INDEX_NAME"].ToString(),
                                    IndexComponentType = char.TryParse(dr["COMPNT_TYPPE"].ToString(), out charTryTemp) ? charTryTemp : ' ',
                                    IndexPubdate = int.TryParse(dr["INDEX_PUBDATE"].ToString(), out intTryTemp) ? intTryTemp : 0,
                                    IndexPrice = double.TryParse(dr["PRE_CPRICE"].ToString(), out doubleTryTemp) ? doubleTryTemp : 0.0,
                                    Initdate = int.TryParse(dr["TRADE_DATE"].ToString(), out intTryTemp) ? intTryTemp : 0
                                });
                            }
                            catch (Exception ex)
                            {
                                // The failing row is left out, but the loop goes on. The file can
                                // therefore be marked failed here and still deliver its other rows
                                // to the callback. ImportFileList must still hold an entry with
                                // this FileNo, because First throws when nothing matches.
                                UIContext.Send(o =>
                                {
                                    var fileTmp = o as ImportFile;

                                    this.ImportFileList.First(p => p.FileNo == fileTmp.FileNo).DealStatus = "转入失败";
                                    LogPrint("序号：" + file.FileNo + "文件读取出错!" + ex.Message, false);

                                    UcfContext.LogError(ex?.Message);

                                }, importFile);
                            }
                        }
                    }
                    // Checked after the loop, so an empty sheet and a sheet whose rows all failed
                    // both get the "empty" message. In the second case the failed status was
                    // already set by the catch.
                    if (result == null || result.Count == 0)
                    {
                        UIContext.Send(o =>
                        {
                            var fileTmp = o as ImportFile;

                            this.ImportFileList.First(p => p.FileNo == fileTmp.FileNo).DealStatus = "转入失败";
                            LogPrint("序号：" + file.FileNo + "文件转入数据为空!", false);

                        }, importFile);
                    }
                    // An unreadable sheet comes back as an empty table, so it ends here as empty and
                    // the callback still gets the empty list.
                    UIContext.Send(o => { callBack?.Invoke(o as List<IndexInfoData>); }, result);
                }
            }, importFile);
        }

        /// <summary>
        /// 导入行业资料
        /// </summary>
        /// <param name="importFile"></param>
        /// <param name="callBack"></param>
        private void ImportIndustryInfoFile(ImportFile importFile, Action<List<IndustryInfoData>> callBack)
        {
            // Same flow as the index importer, but every field except HFBZ is copied as text. Rows
            // here therefore fail mainly when a named column is absent from the sheet.
            Task.Factory.StartNew((obj) =>
            {
                var file = obj as ImportFile;
                var helper = new ExcelHelper(file.FilePath);

                // 转换Excel到表格
                var dt = helper.ExcelToDataTable("", true) ?? new System.Data.DataTable();
                if (dt != null)
                {
                    // 输出模型
                    var result = new List<IndustryInfoData>();

                    // 循环数据行
                    for (var rownum = 0; rownum < dt.Rows.Count; rownum++)
                    {
                        // 每行数据
                        var dr = dt.Rows[rownum];
                        // The try also wraps the null check and the JYSC skip below. A sheet
                        // without a JYSC column therefore fails on every row.
                        try
                        {
                            if (dr != null)
                            {
                                // 交易市场为5的不导入
                                if ("5" == dr["JYSC"].ToString())
                                {
                                    // The match is an exact string comparison: a JYSC cell of "5"
                                    // is skipped, while "05" or " 5" is imported. Skipped rows add
                                    // nothing, so a sheet whose rows all have JYSC 5 ends with the
                                    // empty-data status below.
                                    continue;
                                }

                                char charTryTemp = ' ';

                                // HFBZ becomes ' ' unless its text is a single character, as in
                                // the index importer.
                                result.Add(new IndustryInfoData()
                                {
                                    StockCode = dr["ZQDM"].ToString(),
                                    ExchangeType = dr["JYSC"].ToString(),
                                    IndustryStandard = char.TryParse(dr["HFBZ"].ToString(), out charTryTemp) ? charTryTemp : ' ',
                                    FirIndCode = dr["FIRINDCODE"].ToString(),
                                    FirIndName = dr["FIRINDNAME"].ToString(),
                                    SecIndCode = dr["SECINDCODE"].ToString(),
                                    SecIndName = dr["SECINDNAME"].ToString(),
                                    ThiIndCode = dr["THIINDCODE"].ToString(),
                                    ThiIndName = dr["THIINDNAME"].ToString(),
                                    FouIndCode = dr["FOUINDCODE"].ToString(),
                                    FouIndName = dr["FOUINDNAME"].ToString(),
                                });
                            }
                        }
                        catch (Exception ex)
                        {
                            // Each failing row sends its own status update and log line, so a
                            // sheet missing a column produces one message per row.
                            UIContext.Send(o =>
                            {
                                var fileTmp = o as ImportFile;

                                this.ImportFileList.First(p => p.FileNo == fileTmp.FileNo).DealStatus = "转入失败";
                                LogPrint("序号：" + file.FileNo + "文件读取出错!" + ex.Message, false);

                                UcfContext.LogError(ex?.Message);

                            }, importFile);
                        }
                    }

                    if (result == null || result.Count == 0)
                    {
                        UIContext.Send(o =>
                        {
                            var fileTmp = o as ImportFile;

                            this.ImportFileList.First(p => p.FileNo == fileTmp.FileNo).DealStatus = "转入失败";
                            LogPrint("序号：" + file.FileNo + "文件转入数据为空!", false);

                        }, importFile);
                    }

                    // Delivered after the status checks, so the callback sees the list even when
                    // the file was just marked failed.
                    UIContext.Send(o => { callBack?.Invoke(o as List<IndustryInfoData>); }, result);
                }
            }, importFile);
        }

        /// <summary>
        /// Unlike the index and industry importers, numeric cells here go through double.Parse and
        /// int.Parse. One empty or non-numeric cell, such as "" or "n/a" in 担保折算率, throws and drops
        /// the whole row instead of defaulting to zero.
        /// </summary>
        private void ImportAssureInfoFile(ImportFile importFile, Action<List<AssureData>> callBack)
        {
            Task.Factory.StartNew((obj) =>
            {
                var file = obj as ImportFile;
                var helper = new ExcelHelper(file.FilePath);
                var dt = helper.ExcelToDataTable(null, true);
                var result = new List<AssureData>();
                // As in the other importers, a null table is counted as zero rows, so an
                // unreadable file still reports "empty" and the callback receives an empty list.
                for (var rownum = 0; rownum < (dt?.Rows?.Count ?? 0); rownum++)
                {
                    // Indexing dt directly is fine here: the loop bound is 0 when dt is null, so
                    // this line is reached only when a table exists.
                    var dr = dt.Rows[rownum];
                    if (dr != null)
                    {
                        try
                        {
                            // double.Parse reads each cell with the current culture's number
                            // format, so the same sheet can parse differently on machines with
                            // different regional settings. An empty cell's ToString gives an empty
                            // string, which Parse rejects.
                            result.Add(new AssureData()
                            {
                                ExchangeType = dr["交易类别"].ToString(),
                                StockCode = dr["证券代码"].ToString(),
                                AssureRatio = double.Parse(dr["担保折算率"].ToString()),
                                AssureStdRatio = double.Parse(dr["标准担保折算率"].ToString()),
                                CirculateAmount = double.Parse(dr["流通股本"].ToString()),
                                CaptialAmount = double.Parse(dr["总股本"].ToString()),
                                UpperAssureHoldAmount = double.Parse(dr["担保帐户持仓上限"].ToString()),
                                FairPrice = double.Parse(dr["公允价格"].ToString()),
                                FairPriceFlag = dr["公允标志"].ToString(),
                                FairRatio = double.Parse(dr["公允折算率"].ToString()),
                                EndDate = int.Parse(dr["到期日期"].ToString()),
                                AssureStatus = dr["担保状态"].ToString(),
                                ModifyDate = int.Parse(dr["修改日期"].ToString()),
                                Remark = dr["备注"].ToString()
                            });
                        }
                        catch (Exception ex)
                        {
                            // The log text holds only the file number and the Parse error message,
                            // so it shows why a row was rejected but not which row it was.
                            UIContext.Send(o =>
                            {
                                var fileTmp = o as ImportFile;

                                this.ImportFileList.First(p => p.FileNo == fileTmp.FileNo).DealStatus = "转入失败";
                                LogPrint("序号：" + file.FileNo + "文件读取出错!" + ex.Message, false);

                                UcfContext.LogError(ex?.Message);

                            }, importFile);
                        }
                    }
                }
                // result is created before the loop and is never null here, so only the count
                // decides this branch.
                if (result == null || result.Count == 0)
                {
                    UIContext.Send(o =>
                    {
                        var fileTmp = o as ImportFile;

                        this.ImportFileList.First(p => p.FileNo == fileTmp.FileNo).DealStatus = "转入失败";
                        LogPrint("序号：" + file.FileNo + "文件转入数据为空!", false);

                    }, importFile);
                }
                UIContext.Send(o => { callBack?.Invoke(o as List<AssureData>); }, result);
            }, importFile);
        }

        /// <summary>
        /// Parsing is strict, as in the assure importer. Ratios use double.Parse, and the two end
        /// dates and the modify date use int.Parse. A row with a blank date cell, or a decimal such
        /// as "20.5" in 融资标的到期日, throws and is dropped.
        /// </summary>
        private void ImportTargetInfoFile(ImportFile importFile, Action<List<TargetData>> callBack)
        {
            Task.Factory.StartNew((obj) =>
            {
                var file = obj as ImportFile;
                var helper = new ExcelHelper(file.FilePath);
                var dt = helper.ExcelToDataTable(null, true) ?? new System.Data.DataTable();
                if (dt != null)
                {
                    var result = new List<TargetData>();
                    for (var rownum = 0; rownum < dt.Rows.Count; rownum++)
                    {
                        var dr = dt.Rows[rownum];
                        if (dr != null)
                        {
                            try
                            {
                                // Text columns such as 融资状态, 稀缺标志 and 备注 are copied as they are,
                                // so an empty cell gives "" rather than an error.
                                result.Add(new TargetData()
                                {
                                    ExchangeType = dr["交易类别"].ToString(),
                                    StockCode = dr["证券代码"].ToString(),
                                    FinRatio = double.Parse(dr["融资保证金比例"].ToString()),
                                    FinStdRatio = double.Parse(dr["标准融资保证金比例"].ToString()),
                                    FinStatus = dr["融资状态"].ToString(),
                                    FinEndDate = int.Parse(dr["融资标的到期日"].ToString()),
                                    ModifyDate = int.Parse(dr["修改日期"].ToString()),
                                    SloRatio = double.Parse(dr["融券保证金比例"].ToString()),
                                    SloStdRatio = double.Parse(dr["标准融券保证金比例"].ToString()),
                                    SloEndDate = int.Parse(dr["融券标的到期日"].ToString()),
                                    SloStatus = dr["融券状态"].ToString(),
                                    SloLackFlag = dr["稀缺标志"].ToString(),
                                    Remark = dr["备注"].ToString()
                                });

                            }
                            catch (Exception ex)
                            {
                                // Status and log changes go through UIContext, which keeps the
                                // background task limited to reading and mapping rows.
                                UIContext.Send(o =>
                                {
                                    var fileTmp = o as ImportFile;

                                    this.ImportFileList.First(p => p.FileNo == fileTmp.FileNo).DealStatus = "转入失败";
                                    LogPrint("序号：" + file.FileNo + "文件读取出错!" + ex.Message, false);

                                    UcfContext.LogError(ex?.Message);

                                }, importFile);
                            }
                        }
                    }
                    // A sheet in which every row failed to parse also reaches this branch. Such a
                    // file gets both the per-row error lines and this empty message.
                    if (result == null || result.Count == 0)
                    {
                        UIContext.Send(o =>
                        {
                            var fileTmp = o as ImportFile;

                            this.ImportFileList.First(p => p.FileNo == fileTmp.FileNo).DealStatus = "转入失败";
                            LogPrint("序号：" + file.FileNo + "文件转入数据为空!", false);

                        }, importFile);
                    }
                    // Runs after the empty check, so a failed or unreadable file still reaches the
                    // callback with an empty list.
                    UIContext.Send(o => { callBack?.Invoke(o as List<TargetData>); }, result);
                }
            }, importFile);
        }
    }
}
