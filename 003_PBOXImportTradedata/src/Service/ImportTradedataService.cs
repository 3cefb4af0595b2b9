/*
 * Sends imported reference data to the server in batches and runs a few related server commands.
 * Each kind of record has a pair of methods: one copies a batch of rows into the matching request
 * records, sends them in one ExecuteSync call with a flag char, and reports success or the
 * server's custom message; the other splits the full list into pages, sends every page through the
 * first with a flag marking its place in the sequence, and gives one combined result. ImF120100 is
 * a variant that waits for the result and stops at the first failed batch. Requests carry the menu
 * id from _Context and, except the init-date query, the current operator's branch. The file list
 * query chains two commands so paths are attached before the caller sees the list, and
 * getAssetTypeDetail builds an asset type and a detail code string from a security's
 * classification fields.
 */
using PBOX.ImportTradedata.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using PBOX.IndexInforateSync.Sdk.Request;
using PBOX.ImportTradedata.Core.AutoMapper;
using PBOX.ImportTradedata.Models;
using PBOX.ImportTradedata.Sdk.Request;
using PBOX.ImportTradedata.Service.ISerivce;
using HSUCF.WPF.Core;
using HSUF.Framework.Core.Page;
using PBOX.ImportTradedata.Sdk.Model;
using HSUF.Framework;

namespace PBOX.ImportTradedata.Service
{
    /// <summary>
    /// Holds no state of its own: every command goes through _Context.CmdManager, and the branch
    /// number comes from HsufContext.CurrOpeartor each time a request is built.
    /// </summary>
    class ImportTradedataService : IImportTradedataService
    {
        /// <summary>
        /// Makes two server round trips in sequence, first the file list and then the path list,
        /// and calls func once with the merged result; either failure goes to errorCallBack and
        /// func is then not called.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetDataList(Action<List<ImportFile>> func, Action<string> errorCallBack)
        {
            try
            {
                // The callback wr carries IsError, the result rows, a custom message for the user
                // and a raw message for the log.
                _Context.CmdManager.F308001_Command.Execute(new F308001_Request { MenuId = _Context.MenuId, BranchNo = HsufContext.CurrOpeartor.OperatorBranch }, wr =>
                {
                    if (!wr.IsError)
                    {
                        // Only file numbers from 1000 up to 1499 are kept, so FileNo 1000 and 1499
                        // pass while 999 and 1500 are dropped before the path lookup.
                        var tmp = wr.Result.ToModels<F308001_Info, ImportFile>().Where(p => p.FileNo >= 1000 && p.FileNo < 1500).ToList();
                        //GET LIST
                        GetDataPathList(param =>
                        {
                            // If the path list holds the same FileNo twice, FirstOrDefault takes
                            // the first entry; each file scans the whole path list once.
                            for (int i = 0; i < tmp.Count; i++)
                            {
                                // Each file's path is looked up by FileNo in the path list; a file
                                // with no entry there keeps no FilePath.
                                tmp[i].FilePath = param.FirstOrDefault(p => p.FileNo == tmp[i].FileNo)?.FilePath;
                            }
                            // The list is handed over only after the paths are filled in; a failed
                            // path query goes to errorCallBack.
                            func?.Invoke(tmp);
                        }, errorCallBack);
                    }
                    else
                    {
                        // The user-facing custom message goes to the caller, while the raw
                        // ErrorMessage is only written to the log.
                        errorCallBack?.Invoke(wr.CustErrorMessage);
                        UcfContext.LogError(wr.ErrorMessage, "GetDataList");
                    }
                });
            }
            catch (Exception e)
            {
                // An exception raised while issuing the command is reported through the same
                // errorCallBack as a server error, with the exception text as the message.
                errorCallBack?.Invoke(e.Message);
                UcfContext.LogError(e?.Message, "GetDataList");
            }
        }
        /// <summary>
        /// 获取数据文件路径
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetDataPathList(Action<List<F308007_Info>> func, Action<string> errorCallBack)
        {
            // Passes the path rows straight to func with no filtering; GetDataList matches them to
            // files by FileNo.
            _Context.CmdManager.F308007_Command.Execute(new F308007_Request { MenuId = _Context.MenuId, BranchNo = HsufContext.CurrOpeartor.OperatorBranch }, wr =>
            {
                if (!wr.IsError)
                {
                    // ToList turns the result into the List that func expects.
                    func?.Invoke(wr.Result.ToList());
                }
                else
                {
                    // As in GetDataList, the custom message goes to the caller and the raw one to
                    // the log.
                    errorCallBack?.Invoke(wr.CustErrorMessage);
                    UcfContext.LogError(wr.ErrorMessage, "GetDataList");
                }
            });
        }

        /// <summary>
        /// Futu导入插入数据库
        /// </summary>
        /// <param name="flag">0代表最后一次：提交批量入表流程,1代表单次批量入表</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ImportMelvinexAssistantData(IList<MelvinexAssistantData> fadList, char flag, Action<bool, string> fuc)
        {
            // Copies each import row into the request shape field by field; a field added to
            // MelvinexAssistantData must also be added here or it never reaches the server.
            var stockCodeClobList = new List<F365088_Request.StockCodeClob>();
            // Rows are copied in input order, one request record per row with no filtering, so the
            // batch size sent equals fadList.Count.
            foreach (var fad in fadList)
            {
                stockCodeClobList.Add(new F365088_Request.StockCodeClob { CapitalAmount = fad.CapitalAmount, CirculateAmount = fad.CirculateAmount, ExchangeType = fad.ExchangeType, StockCode = fad.StockCode, StockName = fad.StockName, StockBz = fad.StockBZ, Me = fad.Me, Ratio =fad.Ratio, issue_date = fad.issue_date, bond_end_date= fad.bond_end_date,bond_credit = fad.bond_credit, Rating_date = fad.Rating_date,
                           ptasset_type = fad.ptasset_type, ptasset_type_detail = fad.ptasset_type_detail, CirculateAmountEx = fad.CirculateAmountEx, TotalCapitalAmount = fad.TotalCapitalAmount, IssueAmountEx = fad.IssueAmountEx, InitDate = fad.InitDate, OrganCode = fad.OrganCode});

            }

            // The whole batch is tagged with the first character of the first row's ptasset_type,
            // so a first row with ptasset_type "1" sends '1' for every row in the batch; Flag
            // passes through unchanged from the caller.
            _Context.CmdManager.F365088_Command.ExecuteSync(new F365088_Request { MenuId = _Context.MenuId, BranchNo = HsufContext.CurrOpeartor.OperatorBranch, StockCodeClobList = stockCodeClobList, ptasset_type = fadList[0].ptasset_type[0], Flag = flag }, wr =>
            {
                if (!wr.IsError)
                {
                    // Success is reported with a null message; callers only read the message on
                    // failure.
                    fuc?.Invoke(true, null);
                }
                else
                {
                    // The caller gets the custom message, which ImportMelvinexData prefixes with
                    // the batch number.
                    fuc?.Invoke(false, wr.CustErrorMessage);
                    UcfContext.LogError(wr.ErrorMessage, "ImportMelvinexAssistantData");
                }
            });
        }

     
        /// <summary>
        /// 导入资产基本信息(双主键的分批：ptasset_no,ptasset_type) 
        /// </summary>
        /// <param name="listAll">导入的资产基本信息列表</param>
        /// <param name="count">第一批要导入的数量</param>
        /// <param name="callBack">导入资产基本信息成功or失败</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ImportMelvinexData(List<MelvinexAssistantData> listAll, int count, Action<bool, List<string>> callBack)
        {
            // The paging runs inside a started task, so this method returns before any batch is
            // sent and callBack is reached later from that task's work.
            Task.Factory.StartNew(o =>
            {
                // This first page object is only used for TotalPages; each loop pass builds its
                // own page over the same list.
                var paged = new PagedList<MelvinexAssistantData>(listAll, 1, count);
                var charArr = new List<bool>();
                var _errorMessageList = new List<string>();
                // Pages are sent one after another in page order, and a failed page does not stop
                // the later ones from being sent.
                for (var i = 1; i <= paged.TotalPages; i++)
                {
                    // Page i holds the rows of position (i-1)*count onward, up to count rows,
                    // taken from listAll.
                    var f365088pagedList = new PagedList<MelvinexAssistantData>(listAll, i, count);

                    // Every page but the last is sent with '1' and the last with '0', so three
                    // pages go out as '1', '1', '0' and a single page goes out as '0' alone.
                    ImportMelvinexAssistantData(f365088pagedList, i == paged.TotalPages ? '0' : '1',
                     (sign, str) =>
                    {
                        if (sign)
                        {
                            charArr.Add(true);
                            // The success callback fires only when the number of true entries
                            // reaches TotalPages; with three pages it fires after the third
                            // success and not before.
                            if (charArr.Where(p => p).Count() == paged.TotalPages)
                            {
                                callBack?.Invoke(true, null);
                            }
                        }
                        else
                        {
                            // A failed page is still counted in charArr so that the completion
                            // check below can tell when every page has answered.
                            charArr.Add(false);
                            // Messages are numbered from 1 by page, so a failure on the second
                            // page reads "第2批数据，" followed by the server text.
                            _errorMessageList.Add($"第{i}批数据，" + str);
                        }
                        // The failure callback waits until every page has answered; with three
                        // pages where page 2 failed, it fires after the third answer with the one
                        // collected message.
                        if (charArr.Count == paged.TotalPages)
                        {
                            if (charArr.Any(p => !p))
                            {
                                // The list holds one message per failed page, in the order the
                                // failures were reported.
                                callBack?.Invoke(false, _errorMessageList);
                            }
                        }
                    });
                }
            }, listAll);

        }

        /// <summary>
        /// 资产基本信息同步转入：按1000条分批，最后一批标志'0'，遇到失败即停止并返回该批的错误信息
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Tuple<bool, string> ImF120100(List<MelvinexAssistantData> listAll)
        {
            // Uses a fixed batch size of 1000 rows, so 2500 rows make three batches sent as '1',
            // '1', '0'.
            var paged = new PagedList<MelvinexAssistantData>(listAll, 1, 1000);
            string error = null;
            // The loop condition checks error before each next batch, so if batch 2 fails batch 3
            // is never sent.
            for (var i = 1; i <= paged.TotalPages && error == null; i++)
            {
                // The callback only records a failure; a success leaves error null so the loop
                // goes on.
                ImportMelvinexAssistantData(new PagedList<MelvinexAssistantData>(listAll, i, 1000), i == paged.TotalPages ? '0' : '1',
                    (sign, str) => { if (!sign) error = $"第{i}批数据，" + str; });
            }
            // Returns (true, null) when every batch succeeded, otherwise (false, "第N批数据，" plus the
            // server message) for the batch that stopped the loop.
            return Tuple.Create(error == null, error);
        }

        /// <summary>
        /// 导入Index info
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ImportIndexInfoAssistantData(IList<IndexInfoData> fadList, char flag, Action<bool, string> fuc)
        {
            // Each index row becomes one request record with the same fields; unlike the asset
            // import, no asset type is sent at request level.
            var indexInfoClobList = new List<F365089_Request.IndexInfo>();
            foreach (var fad in fadList)
            {
                indexInfoClobList.Add(new F365089_Request.IndexInfo { IndexComponentType = fad.IndexComponentType, IndexMarketType = fad.IndexMarketType, IndexPrice = fad.IndexPrice, IndexPubdate = fad.IndexPubdate, IndexStockCode = fad.IndexStockCode, IndexStockName = fad.IndexStockName, InitDate = fad.Initdate });

            }

            // Flag is passed through as given, and ImportIndexInfoData chooses it by page
            // position.
            _Context.CmdManager.F365089_Command.ExecuteSync(new F365089_Request { MenuId = _Context.MenuId, BranchNo = HsufContext.CurrOpeartor.OperatorBranch, IndexInfoClobList = indexInfoClobList, Flag = flag }, wr =>
            {
                if (!wr.IsError)
                {
                    // Success reports a null message.
                    fuc?.Invoke(true, null);
                }
                else
                {
                    // The custom message reaches the caller, and the raw message is logged under
                    // this method's name.
                    fuc?.Invoke(false, wr.CustErrorMessage);
                    UcfContext.LogError(wr.ErrorMessage, "ImportIndexInfoAssistantData");
                }
            });
        }

        /// <summary>
        /// 导入Index information(三主键的分批：代码，日期，ptasset_type) 
        /// </summary>
        /// <param name="listAll">导入的Index info列表</param>
        /// <param name="count">第一批要导入的数量</param>
        /// <param name="callBack">导入Index info成功or失败</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ImportIndexInfoData(List<IndexInfoData> listAll, int count, Action<bool, List<string>> callBack)
        {
            // Unlike the other paging methods this one starts no task, so the loop and its sends
            // run on the caller's thread.
            var paged = new PagedList<IndexInfoData>(listAll, 1, count);
            var charArr = new List<bool>();
            var _errorMessageList = new List<string>();
            // Every page is sent even after an earlier page fails.
            for (var i = 1; i <= paged.TotalPages; i++)
            {
                // Page i holds up to count rows of listAll starting after the first (i-1)*count
                // rows.
                var f365089pagedList = new PagedList<IndexInfoData>(listAll, i, count);

                // Here the first page is sent with '1' and every later page with '0', the reverse
                // of the ordering ImportMelvinexData uses.
                ImportIndexInfoAssistantData(f365089pagedList, i == 1 ? '1' : '0',
                 (sign, str) =>
                {
                    if (sign)
                    {
                        charArr.Add(true);
                        // As in ImportMelvinexData, the success callback fires once the count of
                        // successes equals TotalPages.
                        if (charArr.Where(p => p).Count() == paged.TotalPages)
                        {
                            callBack?.Invoke(true, null);
                        }
                    }
                    else
                    {
                        charArr.Add(false);
                        // The batch number in the message is the 1-based page number.
                        _errorMessageList.Add($"第{i}批数据，" + str);
                    }
                    // The failure callback waits for all pages to answer and fires only if at
                    // least one failed.
                    if (charArr.Count == paged.TotalPages)
                    {
                        if (charArr.Any(p => !p))
                        {
                            callBack?.Invoke(false, _errorMessageList);
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Futu导入加工资产属性类型一级和二级
        /// </summary>
        /// <param name="ZQLB">证券类别</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void getAssetTypeDetail(int AssetType, string stock_code, string exchange_type, char STOCK_BZ, char ZQLB, char FUND_TYPE, char FUND_STYLE, char FUND_FJSX, out string ptasset_type, out string ptasset_type_detail)
        {

            //股票
            if (1 == AssetType || AssetType == 3)
            {
                // AssetType 1 and 3 both fall into this stock branch and give type "1"; the detail
                // is a single code, so it is assigned here, not appended.
                ptasset_type = "1";
                ptasset_type_detail = "";
                // The letters do not map one to one onto codes: for example 'd' gives "+1e," and
                // 'i' gives "+1f,", so look up the table and do not assume a pattern; an unlisted
                // letter leaves the detail empty.
                switch (ZQLB)
                {
                    case 'a':  //A股
                        ptasset_type_detail = "+1a,";
                        break;
                    case 'b': //B股
                        ptasset_type_detail = "+1b,";
                        break;
                    case 'c': //优先股
                        ptasset_type_detail = "+1c,";
                        break;
                    case 'd': //ST股票 
                        ptasset_type_detail = "+1e,";
                        break;
                    case 'e':  //*ST
                        ptasset_type_detail = "+1g,";
                        break;
                    case 'f': //暂停上市
                        ptasset_type_detail = "+1l,";
                        break;
                    case 'g':  //退市整理期
                        ptasset_type_detail = "+1m,";
                        break;
                    case 'h':  //已退市
                        ptasset_type_detail = "+1n,";
                        break;
                    case 'i':  //其它股票(国际板)
                        ptasset_type_detail = "+1f,";
                        break;
                    case 'j':  //*ST股票（退市整理期）
                        ptasset_type_detail = "+1h,";
                        break;
                    case 'k':  //PT* —— ST股票（暂停上市）
                        ptasset_type_detail = "+1o,";
                        break;
                    case 'l':  //SST
                        ptasset_type_detail = "+1i,";
                        break;
                    case 'm':  //S*ST
                        ptasset_type_detail = "+1j,";
                        break;
                    case 'n':  //存托凭证
                        ptasset_type_detail = "+1d,";
                        break;
                    case 'o':  //PT股
                        ptasset_type_detail = "+1k,";
                        break;
                    default:
                        break;
                }
            }
            else if (2 == AssetType)
            {
                //基金
                ptasset_type = "2";
                // For funds the detail is built by appending, so up to five codes can end up
                // joined, each in the form "+" code ",".
                ptasset_type_detail = "";
                //基金运作方式
                switch (FUND_STYLE)
                {
                    // The operating style adds the first code, from "+2l," for '1' to "+2q," for
                    // '6'.
                    case '1':
                        ptasset_type_detail += "+2l,";
                        break;
                    case '2':
                        ptasset_type_detail += "+2m,";
                        break;
                    case '3':
                        ptasset_type_detail += "+2n,";
                        break;
                    case '4':
                        ptasset_type_detail += "+2o,";
                        break;
                    case '5':
                        ptasset_type_detail += "+2p,";
                        break;
                    case '6':
                        ptasset_type_detail += "+2q,";
                        break;
                    default:
                        break;
                }

                // The fund type adds a second code; there is no case for '4', so a fund type of
                // '4' adds nothing here.
                switch (FUND_TYPE)
                {
                    case '1':
                        ptasset_type_detail += "+2a,";
                        break;
                    case '2':
                        ptasset_type_detail += "+2b,";
                        break;
                    case '3':
                        ptasset_type_detail += "+2c,";
                        break;
                    case '5':
                        ptasset_type_detail += "+2g,";
                        break;
                    case '6':
                        ptasset_type_detail += "+2h,";
                        break;
                    case '7':
                        ptasset_type_detail += "+2i,";
                        break;
                    default:
                        break;
                }


                // The grading attribute adds a third code for '1' to '3' and nothing otherwise.
                switch (FUND_FJSX)
                {
                    case '1':
                        ptasset_type_detail += "+2d,";
                        break;
                    case '2':
                        ptasset_type_detail += "+2e,";
                        break;
                    case '3':
                        ptasset_type_detail += "+2f,";
                        break;
                    default:
                        break;
                }

                // Worked example: style '3', type '5' and attribute '1' give "+2n," then "+2g,"
                // then "+2d," and this rule adds "+2j,", so the result is "+2n,+2g,+2d,+2j,".
                if (('5' == FUND_TYPE || '6' == FUND_TYPE || '7' == FUND_TYPE) && '3' == FUND_STYLE)
                    ptasset_type_detail += "+2j,";
                // Because of the && order, stock_code is only cut when type is '2' and style is
                // '3'; such a fund whose code starts with "5198" ends with "+2n,+2b,+2k,".
                if ('2' == FUND_TYPE && '3' == FUND_STYLE && "5198".Equals(stock_code.Substring(0, 4)))
                    ptasset_type_detail += "+2k,";

            }
            else
            {
                // Every AssetType other than 1, 2 or 3 lands here with type "0"; the exchange
                // picks at most one code and STOCK_BZ may append one more.
                ptasset_type = "0";
                ptasset_type_detail = "";
                //债券类型
                if ("1".Equals(exchange_type))
                {
                    // For exchange "1" a code starting with "60", "732", "730" or "780" gets
                    // "+0a,"; any other prefix leaves the detail empty.
                    if ("60".Equals(stock_code.Substring(0, 2)) || "732".Equals(stock_code.Substring(0, 3))
                        || "730".Equals(stock_code.Substring(0, 3)) || "780".Equals(stock_code.Substring(0, 3)))
                        ptasset_type_detail = "+0a,";
                }
                else if ("2".Equals(exchange_type))
                {
                    // For exchange "2" the prefixes "000" and "001" give "+0b,", "002" gives
                    // "+0c," and "300" gives "+0d,"; exchange "H" needs no code check.
                    if ("000".Equals(stock_code.Substring(0, 3)) || "001".Equals(stock_code.Substring(0, 3)))
                        ptasset_type_detail = "+0b,";
                    else if ("002".Equals(stock_code.Substring(0, 3)))
                        ptasset_type_detail = "+0c,";
                    else if ("300".Equals(stock_code.Substring(0, 3)))
                        ptasset_type_detail = "+0d,";
                }
                else if ("H".Equals(exchange_type))
                    ptasset_type_detail = "+0k,";

                // This code is appended after the exchange code, so exchange "2", a code starting
                // "002" and STOCK_BZ '1' give "+0c,+0f,".
                switch (STOCK_BZ)
                {
                    case '6':
                        ptasset_type_detail += "+0e,";
                        break;
                    case '1':
                        ptasset_type_detail += "+0f,";
                        break;
                    case '2':
                        ptasset_type_detail += "+0g,";
                        break;
                    case '3':
                        ptasset_type_detail += "+0h,";
                        break;
                    case '4':
                        ptasset_type_detail += "+0i,";
                        break;
                    case '5':
                        ptasset_type_detail += "+0j,";
                        break;
                    default:
                        break;
                }
            }
        }

        #region 导入行业数据
        /// <summary>
        /// 导入行业数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ImportIndustryInfoAssistantData(IList<IndustryInfoData> fadList, char flag, Action<bool, string> fuc)
        {
            // One input row can give up to four request records, one per industry level.
            var industryInfoClobList = new List<F365090_Request.IndustryInfoClob>();
            foreach (var fad in fadList)
            {
                // A level is sent only if its code is not blank; a row with first and second level
                // codes and blank third and fourth levels gives two records, with IndustryFloor 1
                // and 2.
                if (!string.IsNullOrWhiteSpace(fad.FirIndCode))
                    industryInfoClobList.Add(new F365090_Request.IndustryInfoClob { StockCode = fad.StockCode, ExchangeType = fad.ExchangeType, IndustryStandard = fad.IndustryStandard, IndustryCode = fad.FirIndCode, IndustryName = fad.FirIndName, IndustryFloor = 1 });
                if (!string.IsNullOrWhiteSpace(fad.SecIndCode))
                    industryInfoClobList.Add(new F365090_Request.IndustryInfoClob { StockCode = fad.StockCode, ExchangeType = fad.ExchangeType, IndustryStandard = fad.IndustryStandard, IndustryCode = fad.SecIndCode, IndustryName = fad.SecIndName, IndustryFloor = 2 });
                if (!string.IsNullOrWhiteSpace(fad.ThiIndCode))
                    industryInfoClobList.Add(new F365090_Request.IndustryInfoClob { StockCode = fad.StockCode, ExchangeType = fad.ExchangeType, IndustryStandard = fad.IndustryStandard, IndustryCode = fad.ThiIndCode, IndustryName = fad.ThiIndName, IndustryFloor = 3 });
                if (!string.IsNullOrWhiteSpace(fad.FouIndCode))
                    industryInfoClobList.Add(new F365090_Request.IndustryInfoClob { StockCode = fad.StockCode, ExchangeType = fad.ExchangeType, IndustryStandard = fad.IndustryStandard, IndustryCode = fad.FouIndCode, IndustryName = fad.FouIndName, IndustryFloor = 4 });
            }

            // The request can hold more records than the page has rows: a page of 500 rows with
            // all four levels filled sends 2000 records.
            _Context.CmdManager.F365090_Command.ExecuteSync(
                new F365090_Request { MenuId = _Context.MenuId, BranchNo = HsufContext.CurrOpeartor.OperatorBranch, IndustryInfoClobList = industryInfoClobList, Flag = flag }, wr =>
                {
                    if (!wr.IsError)
                    {
                        // Success reports a null message.
                        fuc?.Invoke(true, null);
                    }
                    else
                    {
                        fuc?.Invoke(false, wr.CustErrorMessage);
                        UcfContext.LogError(wr.ErrorMessage, "ImportIndustryInfoAssistantData");
                    }
                });

        }

        /// <summary>
        /// 导入行业数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ImportIndustryInfoData(List<IndustryInfoData> listAll, int count, Action<bool, List<string>> callBack)
        {
            // Runs the paging in a started task and returns at once; the list travels in as the
            // task's state object.
            Task.Factory.StartNew(o =>
            {
                // The state object is cast back to the list that was passed as listAll.
                var resultList = o as List<IndustryInfoData>;
                var paged = new PagedList<IndustryInfoData>(resultList, 1, count);
                var charArr = new List<bool>();
                var _errorMessageList = new List<string>();

                for (var i = 1; i <= paged.TotalPages; i++)
                {
                    var pagedList = new PagedList<IndustryInfoData>(resultList, i, count);
                    // First page '1', later pages '0', the same order as the index import.
                    ImportIndustryInfoAssistantData(pagedList, i == 1 ? '1' : '0',
                     (sign, str) =>
                    {
                        if (sign)
                        {
                            charArr.Add(true);
                            // The success callback fires when the success count reaches
                            // TotalPages.
                            if (charArr.Where(p => p).Count() == paged.TotalPages)
                            {
                                callBack?.Invoke(true, null);
                            }
                        }
                        else
                        {
                            charArr.Add(false);
                            // The batch number in the message is the 1-based page number.
                            _errorMessageList.Add($"第{i}批数据，" + str);
                        }
                        // The failure callback waits for all pages to answer and fires only if at
                        // least one failed.
                        if (charArr.Count == paged.TotalPages)
                        {
                            if (charArr.Any(p => !p))
                            {
                                callBack?.Invoke(false, _errorMessageList);
                            }
                        }
                    });
                }
            }, listAll);


        }

        #endregion

        #region 跑信用风险相关模型删除旧数据

        /// <summary>
        /// 获取Localts
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GetInitDate(Action<int> func, Action<string> errorCallBack)
        {
            // This request carries only the menu id, without the branch number the other requests
            // send.
            _Context.CmdManager.F110002_Command.ExecuteSync(new F110002_Request { MenuId = _Context.MenuId }, wr =>
            {
                if (!wr.IsError)
                {
                    // Only the first result row is read, and func receives its InitDate as an int.
                    func?.Invoke(wr.Result.FirstOrDefault().InitDate);
                }
                else
                {
                    // The custom message goes to errorCallBack and the raw one to the log.
                    errorCallBack?.Invoke(wr.CustErrorMessage);
                    UcfContext.LogError(wr.ErrorMessage, "GetInitDate");
                }
            });
        }
        #endregion

        #region 导入信用数据

        /// <summary>
        /// 导入公司评级数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ImportCompanyRatingsInfoAssistantData(IList<CompanyRatingsInfo> fadList, char flag, Action<bool, string> fuc)
        {
            // Each rating row becomes one request record with the same eight fields, in input
            // order.
            var f365091Request = new List<F365091_Request.CompanyRatingClob>();
            foreach (var fad in fadList)
            {
                f365091Request.Add(new F365091_Request.CompanyRatingClob
                {
                    SecurityOrganNo = fad.SecurityOrganNo,
                    RatingDate = fad.RatingDate,
                    PtRateOrgan = fad.PtRateOrgan,
                    PtRateType = fad.PtRateType,
                    PtRateSystem = fad.PtRateSystem,
                    PtBondLevel = fad.PtBondLevel,
                    PtRateProspect = fad.PtRateProspect,
                    PtRateStatus = fad.PtRateStatus
                });
            }

            // Sent in one call with the flag the caller chose.
            _Context.CmdManager.F365091_Command.ExecuteSync(new F365091_Request { MenuId = _Context.MenuId, BranchNo = HsufContext.CurrOpeartor.OperatorBranch, CompanyRatingClobList = f365091Request, Flag = flag }, wr =>
            {
                if (!wr.IsError)
                {
                    fuc?.Invoke(true, null);
                }
                else
                {
                    fuc?.Invoke(false, wr.CustErrorMessage);
                    UcfContext.LogError(wr.ErrorMessage, "ImportCompanyRatingsInfoAssistantData");
                }
            });
        }

        /// <summary>
        /// 导入公司评级数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ImportCompanyRatingsInfoData(List<CompanyRatingsInfo> listAll, int count, Action<bool, List<string>> callBack)
        {
            // Returns at once; the pages are sent from a started task with the list passed as
            // state.
            Task.Factory.StartNew(o =>
            {
                var resultList = o as List<CompanyRatingsInfo>;
                var paged = new PagedList<CompanyRatingsInfo>(resultList, 1, count);
                var charArr = new List<bool>();
                var _errorMessageList = new List<string>();

                for (var i = 1; i <= paged.TotalPages; i++)
                {
                    var pagedList = new PagedList<CompanyRatingsInfo>(resultList, i, count);
                    // First page '1', later pages '0'.
                    ImportCompanyRatingsInfoAssistantData(pagedList, i == 1 ? '1' : '0',
                     (sign, str) =>
                    {
                        if (sign)
                        {
                            charArr.Add(true);
                            // The success callback fires once all pages have reported success.
                            if (charArr.Where(p => p).Count() == paged.TotalPages)
                            {
                                callBack?.Invoke(true, null);
                            }
                        }
                        else
                        {
                            charArr.Add(false);
                            _errorMessageList.Add($"第{i}批数据，" + str);
                        }
                        if (charArr.Count == paged.TotalPages)
                        {
                            if (charArr.Any(p => !p))
                            {
                                // Fires once, after the last page answers, when any page failed.
                                callBack?.Invoke(false, _errorMessageList);
                            }
                        }
                    });
                }
            }, listAll);
        }
        #endregion

        #region 导入指数成分
        /// <summary>
        /// Each component row becomes one request record carrying index code, market, stock,
        /// exchange, effect date and weight.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ImportIndexComponentInfoAssistantData(IList<IndexComponentInfo> fadList, char flag, Action<bool, string> fuc)
        {
            var f365093Request = new List<F365093_Request.IndexComponentClob>();
            foreach (var fad in fadList)
            {
                f365093Request.Add(new F365093_Request.IndexComponentClob
                {
                    IndexStockCode = fad.IndexStockCode,
                    IndexMarketType = fad.IndexMarketType,
                    StockCode = fad.StockCode,
                    ExchangeType = fad.ExchangeType,
                    EffectDate = fad.EffectDate,
                    PtComponentWeight = fad.PtComponentWeight
                });
            }

            // Sent in one call, tagged with the operator branch and the flag.
            _Context.CmdManager.F365093_Command.ExecuteSync(new F365093_Request { MenuId = _Context.MenuId, BranchNo = HsufContext.CurrOpeartor.OperatorBranch, IndexComponentClobList = f365093Request, Flag = flag }, wr =>
            {
                if (!wr.IsError)
                {
                    fuc?.Invoke(true, null);
                }
                else
                {
                    fuc?.Invoke(false, wr.CustErrorMessage);
                    UcfContext.LogError(wr.ErrorMessage, "ImportIndexComponentInfoAssistantData");
                }
            });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ImportIndexComponentInfoData(List<IndexComponentInfo> listAll, int count, Action<bool, List<string>> callBack)
        {
            // Returns at once; the paging runs in a started task with the list as state.
            Task.Factory.StartNew(o =>
            {
                var resultList = o as List<IndexComponentInfo>;
                var paged = new PagedList<IndexComponentInfo>(resultList, 1, count);
                var charArr = new List<bool>();
                var _errorMessageList = new List<string>();

                for (var i = 1; i <= paged.TotalPages; i++)
                {
                    var pagedList = new PagedList<IndexComponentInfo>(resultList, i, count);
                    // First page '1', later pages '0'.
                    ImportIndexComponentInfoAssistantData(pagedList, i == 1 ? '1' : '0',
                     (sign, str) =>
                     {
                         if (sign)
                         {
                             charArr.Add(true);
                             // The success callback fires once the success count reaches
                             // TotalPages.
                             if (charArr.Where(p => p).Count() == paged.TotalPages)
                             {
                                 callBack?.Invoke(true, null);
                             }
                         }
                         else
                         {
                             charArr.Add(false);
                             _errorMessageList.Add($"第{i}批数据，" + str);
                         }
                         // Fires the failure callback after every page has answered, if any
                         // failed.
                         if (charArr.Count == paged.TotalPages)
                         {
                             if (charArr.Any(p => !p))
                             {
                                 callBack?.Invoke(false, _errorMessageList);
                             }
                         }
                     });
                }
            }, listAll);
        }
        #endregion

        #region 导入机构信息

        /// <summary>
        /// Each organisation row becomes one request record with code, name, listed flag, type and
        /// property.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ImportOraganInfoAssistantData(IList<OraganInfo> fadList, char flag, Action<bool, string> fuc)
        {
            var oraganClob = new List<F365092_Request.OraganClob>();
            foreach (var fad in fadList)
            {
                oraganClob.Add(new F365092_Request.OraganClob
                {
                    OrganCode = fad.OrganCode,
                    OrganName = fad.OrganName,
                    PtIsListedcomp = fad.PtIsListedcomp,
                    PtOrganType = fad.PtOrganType,
                    PtOrganProp = fad.PtOrganProp
                });
            }

            // Sent in one call, tagged with the operator branch and the flag.
            _Context.CmdManager.F365092_Command.ExecuteSync(new F365092_Request { MenuId = _Context.MenuId, BranchNo = HsufContext.CurrOpeartor.OperatorBranch, OraganClobList = oraganClob, Flag = flag }, wr =>
            {
                if (!wr.IsError)
                {
                    fuc?.Invoke(true, null);
                }
                else
                {
                    fuc?.Invoke(false, wr.CustErrorMessage);
                    UcfContext.LogError(wr.ErrorMessage, "ImportOraganInfoAssistantData");
                }
            });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ImportOraganInfoData(List<OraganInfo> listAll, int count, Action<bool, List<string>> callBack)
        {
            // Returns at once; the paging runs in a started task with the list as state.
            Task.Factory.StartNew(o =>
            {
                var resultList = o as List<OraganInfo>;
                var paged = new PagedList<OraganInfo>(resultList, 1, count);
                var charArr = new List<bool>();
                var _errorMessageList = new List<string>();

                for (var i = 1; i <= paged.TotalPages; i++)
                {
                    var pagedList = new PagedList<OraganInfo>(resultList, i, count);
                    // First page '1', later pages '0'.
                    ImportOraganInfoAssistantData(pagedList, i == 1 ? '1' : '0',
                     (sign, str) =>
                    {
                        if (sign)
                        {
                            charArr.Add(true);
                            // The success callback fires once all pages succeeded.
                            if (charArr.Where(p => p).Count() == paged.TotalPages)
                            {
                                callBack?.Invoke(true, null);
                            }
                        }
                        else
                        {
                            charArr.Add(false);
                            _errorMessageList.Add($"第{i}批数据，" + str);
                        }
                        // Fires the failure callback after every page has answered, if any failed.
                        if (charArr.Count == paged.TotalPages)
                        {
                            if (charArr.Any(p => !p))
                            {
                                callBack?.Invoke(false, _errorMessageList);
                            }
                        }
                    });
                }
            }, listAll);
        }
        #endregion

        #region 导入债券信息

        /// <summary>
        /// Each bond row becomes one request record; the detail type travels per row here, not at
        /// request level as in the asset import.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ImportBondBasicInfoAssistantData(IList<BondBasicInfo> fadList, char flag, Action<bool, string> fuc)
        {
            var bondBasicInfoClob = new List<F365095_Request.BondBasicInfoClob>();
            foreach (var fad in fadList)
            {
                bondBasicInfoClob.Add(new F365095_Request.BondBasicInfoClob
                {
                    StockCode = fad.StockCode,
                    ExchangeType = fad.ExchangeType,
                    OrganCode = fad.OrganCode,
                    IssueAmountEx = fad.IssueAmountEx,
                    CirculateAmountEx = fad.CirculateAmountEx,
                    PtAssetTypeDetail = fad.PtAssetTypeDetail,
                    IssueDate = fad.IssueDate,
                    BondEndDate = fad.BondEndDate,
                    Ratio = fad.Ratio,
                    Me = fad.Me,

                });
            }

            // Sent in one call, tagged with the operator branch and the flag.
            _Context.CmdManager.F365095_Command.ExecuteSync(new F365095_Request { MenuId = _Context.MenuId, BranchNo = HsufContext.CurrOpeartor.OperatorBranch, BondBasicInfoClobList = bondBasicInfoClob, Flag = flag }, wr =>
            {
                if (!wr.IsError)
                {
                    fuc?.Invoke(true, null);
                }
                else
                {
                    fuc?.Invoke(false, wr.CustErrorMessage);
                    UcfContext.LogError(wr.ErrorMessage, "ImportBondBasicInfoAssistantData");
                }
            });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ImportBondBasicInfoData(List<BondBasicInfo> listAll, int count, Action<bool, List<string>> callBack)
        {
            // Returns at once; the paging runs in a started task with the list as state.
            Task.Factory.StartNew(o =>
            {
                var resultList = o as List<BondBasicInfo>;
                var paged = new PagedList<BondBasicInfo>(resultList, 1, count);
                var charArr = new List<bool>();
                var _errorMessageList = new List<string>();

                for (var i = 1; i <= paged.TotalPages; i++)
                {
                    var pagedList = new PagedList<BondBasicInfo>(resultList, i, count);
                    // First page '1', later pages '0'.
                    ImportBondBasicInfoAssistantData(pagedList, i == 1 ? '1' : '0',
                     (sign, str) =>
                    {
                        if (sign)
                        {
                            charArr.Add(true);
                            // The success callback fires once all pages succeeded.
                            if (charArr.Where(p => p).Count() == paged.TotalPages)
                            {
                                callBack?.Invoke(true, null);
                            }
                        }
                        else
                        {
                            charArr.Add(false);
                            _errorMessageList.Add($"第{i}批数据，" + str);
                        }
                        // Fires the failure callback after every page has answered, if any failed.
                        if (charArr.Count == paged.TotalPages)
                        {
                            if (charArr.Any(p => !p))
                            {
                                callBack?.Invoke(false, _errorMessageList);
                            }
                        }
                    });
                }
            }, listAll);
        }
        #endregion

        #region 导入债券评级

        /// <summary>
        /// Each bond rating row becomes one request record with stock, exchange, organisation, date
        /// and rating fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ImportBondRatingInfoAssistantData(IList<BondRatingInfo> fadList, char flag, Action<bool, string> fuc)
        {
            var bondRatingInfoClob = new List<F365096_Request.BondRatingInfoClob>();
            foreach (var fad in fadList)
            {
                bondRatingInfoClob.Add(new F365096_Request.BondRatingInfoClob
                {
                    StockCode = fad.StockCode,
                    ExchangeType = fad.ExchangeType,
                    SecurityOrganNo = fad.SecurityOrganNo,
                    RatingDate = fad.RatingDate,
                    PtRateType = fad.PtRateType,
                    PtRateSystem = fad.PtRateSystem,
                    PtRateStatus = fad.PtRateStatus,
                    PtBondLevel = fad.PtBondLevel
                });
            }

            // Sent in one call, tagged with the operator branch and the flag.
            _Context.CmdManager.F365096_Command.ExecuteSync(new F365096_Request { MenuId = _Context.MenuId, BranchNo = HsufContext.CurrOpeartor.OperatorBranch, BondRatingInfoClobList = bondRatingInfoClob, Flag = flag }, wr =>
            {
                if (!wr.IsError)
                {
                    fuc?.Invoke(true, null);
                }
                else
                {
                    fuc?.Invoke(false, wr.CustErrorMessage);
                    UcfContext.LogError(wr.ErrorMessage, "ImportBondRatingInfoAssistantData");
                }
            });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ImportBondRatingInfoData(List<BondRatingInfo> listAll, int count, Action<bool, List<string>> callBack)
        {
            // Returns at once; the paging runs in a started task with the list as state.
            Task.Factory.StartNew(o =>
            {
                var resultList = o as List<BondRatingInfo>;
                var paged = new PagedList<BondRatingInfo>(resultList, 1, count);
                var charArr = new List<bool>();
                var _errorMessageList = new List<string>();

                for (var i = 1; i <= paged.TotalPages; i++)
                {
                    var pagedList = new PagedList<BondRatingInfo>(resultList, i, count);
                    // First page '1', later pages '0'.
                    ImportBondRatingInfoAssistantData(pagedList, i == 1 ? '1' : '0',
                     (sign, str) =>
                    {
                        if (sign)
                        {
                            charArr.Add(true);
                            // The success callback fires once all pages succeeded.
                            if (charArr.Where(p => p).Count() == paged.TotalPages)
                            {
                                callBack?.Invoke(true, null);
                            }
                        }
                        else
                        {
                            charArr.Add(false);
                            _errorMessageList.Add($"第{i}批数据，" + str);
                        }
                        // Fires the failure callback after every page has answered, if any failed.
                        if (charArr.Count == paged.TotalPages)
                        {
                            if (charArr.Any(p => !p))
                            {
                                callBack?.Invoke(false, _errorMessageList);
                            }
                        }
                    });
                }
            }, listAll);
        }
        #endregion

        #region 期货信息
        /// <summary>
        /// Each contract row becomes one request record with code, exchange, month, trade and
        /// delivery dates, margin ratio, hand size and kind.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ImportMelvinexContractInfoAssistantData(IList<MelvinexContractInfo> fadList, char flag, Action<bool, string> fuc)
        {
            var melvinexContractClob = new List<F365094_Request.MelvinexContractClob>();
            foreach (var fad in fadList)
            {
                melvinexContractClob.Add(new F365094_Request.MelvinexContractClob
                {
                    MelvinexCode = fad.MelvinexCode,
                    ExchangeType = fad.ExchangeType,
                    MelvinexCodeType = fad.MelvinexCodeType,
                    PtMelvinexMonth = fad.PtMelvinexMonth,
                    FinalTradeDate = fad.FinalTradeDate,
                    StartDeliverDate = fad.StartDeliverDate,
                    EndDeliverDate = fad.EndDeliverDate,
                    PtMinmarginRatio = fad.PtMinmarginRatio,
                    AmountPerHand = fad.AmountPerHand,
                    PtMelvinexKind = fad.PtMelvinexKind
                });
            }

            // Sent in one call, tagged with the operator branch and the flag.
            _Context.CmdManager.F365094_Command.ExecuteSync(new F365094_Request { MenuId = _Context.MenuId, BranchNo = HsufContext.CurrOpeartor.OperatorBranch, MelvinexContractClobList = melvinexContractClob, Flag = flag }, wr =>
            {
                if (!wr.IsError)
                {
                    fuc?.Invoke(true, null);
                }
                else
                {
                    fuc?.Invoke(false, wr.CustErrorMessage);
                    UcfContext.LogError(wr.ErrorMessage, "ImportMelvinexContractInfoAssistantData");
                }
            });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ImportMelvinexContractInfoData(List<MelvinexContractInfo> listAll, int count, Action<bool, List<string>> callBack)
        {
            // Returns at once; the paging runs in a started task with the list as state.
            Task.Factory.StartNew(o =>
            {
                var resultList = o as List<MelvinexContractInfo>;
                var paged = new PagedList<MelvinexContractInfo>(resultList, 1, count);
                var charArr = new List<bool>();
                var _errorMessageList = new List<string>();

                for (var i = 1; i <= paged.TotalPages; i++)
                {
                    var pagedList = new PagedList<MelvinexContractInfo>(resultList, i, count);
                    // First page '1', later pages '0'.
                    ImportMelvinexContractInfoAssistantData(pagedList, i == 1 ? '1' : '0',
                     (sign, str) =>
                    {
                        if (sign)
                        {
                            charArr.Add(true);
                            // The success callback fires once all pages succeeded.
                            if (charArr.Where(p => p).Count() == paged.TotalPages)
                            {
                                callBack?.Invoke(true, null);
                            }
                        }
                        else
                        {
                            charArr.Add(false);
                            _errorMessageList.Add($"第{i}批数据，" + str);
                        }
                        // Fires the failure callback after every page has answered, if any failed.
                        if (charArr.Count == paged.TotalPages)
                        {
                            if (charArr.Any(p => !p))
                            {
                                callBack?.Invoke(false, _errorMessageList);
                            }
                        }
                    });
                }
            }, listAll);
        }
        #endregion

        /// <summary>
        /// 维度更新
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DimensionUpdate(Action<bool, string> fuc)
        {
            // Sends a single command with no data rows and reports through the same (bool,
            // message) callback shape as the import batches.
            try
            {
                // Uses Execute rather than ExecuteSync, as GetDataList does.
                _Context.CmdManager.F368031_Command.Execute(new F368031_Request { MenuId = _Context.MenuId, BranchNo = HsufContext.CurrOpeartor.OperatorBranch }, wr =>
                {
                    if (!wr.IsError)
                    {
                        fuc?.Invoke(true, null);
                    }
                    else
                    {
                        fuc?.Invoke(false, wr.CustErrorMessage);
                        UcfContext.LogError(wr.ErrorMessage, "DimensionUpdate");
                    }
                });
            }
            catch (Exception e)
            {
                // An exception while issuing the command is reported as failure with the exception
                // text.
                fuc?.Invoke(false, e.Message);
                UcfContext.LogError(e?.Message, "DimensionUpdate");
            }
        }

        /// <summary>
        /// 风险重建
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RiskRelationshipRebuild(Action<bool, string> fuc)
        {
            // Like DimensionUpdate, a single command with only the menu id and branch number.
            try
            {
                _Context.CmdManager.F368032_Command.Execute(new F368032_Request { MenuId = _Context.MenuId, BranchNo = HsufContext.CurrOpeartor.OperatorBranch }, wr =>
                {
                    if (!wr.IsError)
                    {
                        fuc?.Invoke(true, null);
                    }
                    else
                    {
                        fuc?.Invoke(false, wr.CustErrorMessage);
                        UcfContext.LogError(wr.ErrorMessage, "RiskRelationshipRebuild");
                    }
                });
            }
            catch (Exception e)
            {
                // An exception while issuing the command is reported as failure with the exception
                // text, and is also logged.
                fuc?.Invoke(false, e.Message);
                UcfContext.LogError(e?.Message, "RiskRelationshipRebuild");
            }
        }
    }
}
