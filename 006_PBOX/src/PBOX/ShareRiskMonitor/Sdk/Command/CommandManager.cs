/*
 * Wraps calls to the backend API as WorkCommand objects that screens can run. Each property getter
 * builds a new WorkCommand whose delegate sends the incoming request through
 * HsufContext.ApiHandler.Execute and returns one record or a list taken from the typed response.
 * Paged queries go through GetData, which keeps calling with the position string of the last
 * record received until a call comes back empty. The four Query...ByAccounts commands run one
 * query per array element and merge every result into a single collection. The class holds no
 * fields, so each getter access returns a fresh, independent command.
 */
using System.Linq;
using System.Windows.Controls;
using HSUF.Framework;
using HSUF.Wpf.Core.Threading;

using HSUF.Wpf.Core.Sdk;
using PBOX.ShareRiskMonitor.Sdk.Model;
using PBOX.ShareRiskMonitor.Sdk.Request;
using PBOX.ShareRiskMonitor.Sdk.Response;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Collections.Concurrent;
using PBOX.Domain;

namespace PBOX.ShareRiskMonitor.Sdk.Command
{
    /// <summary>
    /// Stateless factory of commands: properties here can be read from any place without setup or
    /// call order.
    /// </summary>
    public class CommandManager
    {

        #region 基础数据下载

        public IWorkCommand<F368038_Request, ObservableCollection<F368038_Info>> F368038_Command
        {
            // The lambda runs only when the returned WorkCommand is executed, not when the
            // property is read.
            get { return new WorkCommand<F368038_Request, ObservableCollection<F368038_Info>>((o) =>
            {
                

                // Unlike the other single-call commands in this class, this one passes a second
                // argument, 2400000, to Execute; the rest use the one-argument form.
                return HsufContext.ApiHandler.Execute<F368038_Response>(o, 2400000).F368038_InfoList;
            }); }
        }

        public IWorkCommand<F110147_Request, F110147_Info> F110147_Command
        {
            get
            {
                return new WorkCommand<F110147_Request, F110147_Info>((o) =>
                {


                    // Returns a single record from the response rather than a collection, so the
                    // command's result type is the model itself.
                    return HsufContext.ApiHandler.Execute<F110147_Response>(o).F110147_Info;
                });
            }
        }

        public IWorkCommand<F120104_Request, ObservableCollection<F120104_Info>> F120104_Command
        {
            get
            {
                return new WorkCommand<F120104_Request, ObservableCollection<F120104_Info>>((o) =>
                {


                    return HsufContext.ApiHandler.Execute<F120104_Response>(o).F120104_InfoList;
                });
            }
        }

        public IWorkCommand<F120038_Request, ObservableCollection<F120038_Info>> F120038_Command
        {
            get
            {
                return new WorkCommand<F120038_Request, ObservableCollection<F120038_Info>>((o) =>
                {


                    return HsufContext.ApiHandler.Execute<F120038_Response>(o).F120038_InfoList;
                });
            }
        }

        public IWorkCommand<F6111003_Request, F6111003_Info> F6111003_Command
        {
            get
            {
                return new WorkCommand<F6111003_Request, F6111003_Info>((o) =>
                {


                    return HsufContext.ApiHandler.Execute<F6111003_Response>(o).F6111003_Info;
                });
            }
        }

        public IWorkCommand<F6111103_Request, F6111103_Info> F6111103_Command
        {
            get
            {
                return new WorkCommand<F6111103_Request, F6111103_Info>((o) =>
                {


                    return HsufContext.ApiHandler.Execute<F6111103_Response>(o).F6111103_Info;
                });
            }
        }

        public IWorkCommand<F6111008_Request, F6111008_Info> F6111008_Command
        {
            get
            {
                return new WorkCommand<F6111008_Request, F6111008_Info>((o) =>
                {


                    return HsufContext.ApiHandler.Execute<F6111008_Response>(o).F6111008_Info;
                });
            }
        }

        #endregion

        #region 交易数据下载

        /// <summary>
        /// Uses GetData, so the result holds every page the server returns, not just the first one.
        /// </summary>
        public IWorkCommand<F6109501_Request, ObservableCollection<F6109501_Info>> F6109501_Command
        {
            get
            {
                return new WorkCommand<F6109501_Request, ObservableCollection<F6109501_Info>>((o) => GetData<F6109501_Info, F6109501_Request, F6109501_Response>(o));
            }
        }

        public IWorkCommand<F6109502_Request, ObservableCollection<F6109502_Info>> F6109502_Command
        {
            get
            {
                return new WorkCommand<F6109502_Request, ObservableCollection<F6109502_Info>>((o) => GetData<F6109502_Info, F6109502_Request, F6109502_Response>(o));
            }
        }

        public IWorkCommand<F361504_Request, ObservableCollection<F361504_Info>> F361504_Command
        {
            get
            {
                return new WorkCommand<F361504_Request, ObservableCollection<F361504_Info>>((o) => GetData<F361504_Info, F361504_Request, F361504_Response>(o));
            }
        }

        public IWorkCommand<F361549_Request, ObservableCollection<F361549_Info>> F361549_Command
        {
            get
            {
                return new WorkCommand<F361549_Request, ObservableCollection<F361549_Info>>((o) => GetData<F361549_Info, F361549_Request, F361549_Response>(o));
            }
        }

        public IWorkCommand<F6109001_Request, ObservableCollection<F6109001_Info>> F6109001_Command
        {
            get
            {
                return new WorkCommand<F6109001_Request, ObservableCollection<F6109001_Info>>((o) => GetData<F6109001_Info, F6109001_Request, F6109001_Response>(o));
            }
        }

        public IWorkCommand<F6109002_Request, ObservableCollection<F6109002_Info>> F6109002_Command
        {
            get
            {
                return new WorkCommand<F6109002_Request, ObservableCollection<F6109002_Info>>((o) =>
                {



                    // Makes exactly one call and returns whatever that response carries; the
                    // multi-page path for this type is taken only by
                    // QueryTradeUnitEntrustByAccounts, through GetData.
                    return HsufContext.ApiHandler.Execute<F6109002_Response>(o).Response;
                });
            }
        }

        /// <summary>
        /// Pages through a query by cursor: TModel must expose PositionStr (via PageBase), TRequest
        /// must carry RequestNum and PositionStr, and TResponse must expose the page as Response
        /// with a Count.
        /// </summary>
        public ObservableCollection<TModel> GetData<TModel, TRequest, TResponse>(TRequest arg)
            where TModel : PageBase, new()
            where TRequest : IRequestPage<TResponse>, new()
            where TResponse : Response.IResponseCollection<TModel>, new()
        {
            // A zero or negative page size becomes 200, and the value is written back into the
            // caller's request object, so it stays changed after the call.
            arg.RequestNum = arg.RequestNum <= 0 ? 200 : arg.RequestNum;
            // rt starts at the page size, which is at least 1 here, so the loop always makes at
            // least one call.
            int rt = arg.RequestNum;
            var list = new List<TModel>();
            // Only an empty page ends the loop; a short page does not. Example: pages of 200, 200,
            // 37 and 0 records make four calls and return 437 records.
            while (rt != 0)
            {
                // rt holds a record count, so on every pass after the first it is positive here.
                if (rt > 0)
                {
                    // On the first pass the list is empty, so the caller's own PositionStr is sent
                    // unchanged; later passes send the PositionStr of the last record received as
                    // the cursor for the next page.
                    var temp = list.LastOrDefault();
                    if (temp != null)
                        arg.PositionStr = temp.PositionStr;
                }
                // An exception from Execute leaves this method at once, discarding the pages
                // gathered so far and leaving PositionStr at the last cursor.
                var rp = HsufContext.ApiHandler.Execute<TResponse>(arg).Response;
                rt = rp.Count;
                list.AddRange(rp);
            }
            // Clearing the cursor lets the same request object start again from the beginning;
            // RequestNum keeps the value set above.
            arg.PositionStr = "";
            // Records keep the order in which the pages arrived.
            return new ObservableCollection<TModel>(list);
        }
        /// <summary>
        /// 账户的场外基金持仓，汇总到人员
        /// </summary>
        public IWorkCommand<F6109501_Request[], ObservableCollection<F6109501_Info>> QueryTradeAccountHoldByAccounts
        {
            get
            {
                // An empty array yields an empty collection.
                return new WorkCommand<F6109501_Request[], ObservableCollection<F6109501_Info>>((o) =>
                {
                    // ConcurrentBag is needed because Parallel.ForEach adds from several threads;
                    // the bag does not keep insertion order, so the merged result can be ordered
                    // differently from what the server returned.
                    ConcurrentBag<F6109501_Info> list = new ConcurrentBag<F6109501_Info>();
                    // Requests run one after another; only the copying of each response into the
                    // bag is parallel. An exception from any request ends the command and drops
                    // what earlier requests returned.
                    foreach (var item in o)
                    {
                        // One call per request with no paging, unlike the unit-level commands
                        // below that go through GetData.
                        var res = HsufContext.ApiHandler.Execute<F6109501_Response>(item).Response;
                        Parallel.ForEach(res, it =>
                        {
                            list.Add(it);
                        });
                    }
                    // The bag is fully filled before this point, because each Parallel.ForEach
                    // finishes before the next request starts.
                    return new ObservableCollection<F6109501_Info>(list);
                });
            }
        }

        /// <summary>
        /// 账户的场外基金流水，汇总到人员
        /// </summary>
        public IWorkCommand<F6109502_Request[], ObservableCollection<F6109502_Info>> QueryTradeAccountEntrustByAccounts
        {
            get
            {
                // Same merge pattern as QueryTradeAccountHoldByAccounts, applied to F6109502
                // requests.
                return new WorkCommand<F6109502_Request[], ObservableCollection<F6109502_Info>>((o) =>
                {
                    ConcurrentBag<F6109502_Info> list = new ConcurrentBag<F6109502_Info>();
                    foreach (var item in o)
                    {
                        // Single call per request, so each request contributes only what one
                        // response holds.
                        var res = HsufContext.ApiHandler.Execute<F6109502_Response>(item).Response;
                        Parallel.ForEach(res, it =>
                        {
                            list.Add(it);
                        });
                    }
                    // Order across requests and within a response is not guaranteed, because of
                    // the bag.
                    return new ObservableCollection<F6109502_Info>(list);
                });
            }
        }
        /// <summary>
        /// 对象汇总的场外基金持仓，汇总到机构
        /// </summary>
        public IWorkCommand<F6109001_Request[], ObservableCollection<F6109001_Info>> QueryTradeUnitHoldByAccounts
        {
            get
            {
                // Each element of the array is paged to completion before the next element is
                // queried.
                return new WorkCommand<F6109001_Request[], ObservableCollection<F6109001_Info>>((o) =>
                {
                    ConcurrentBag<F6109001_Info> list = new ConcurrentBag<F6109001_Info>();
                    foreach (var item in o)
                    {
                        // GetData changes each request in place: RequestNum defaults to 200 when
                        // not positive, and PositionStr ends up cleared.
                        var res = GetData<F6109001_Info, F6109001_Request, F6109001_Response>(item);
                        Parallel.ForEach(res, it =>
                        {
                            list.Add(it);
                        });
                    }
                    // Result order is unspecified, as with the other bag-merged commands.
                    return new ObservableCollection<F6109001_Info>(list);
                });
            }
        }
        /// <summary>
        /// 对象汇总的场外基金流水，汇总到机构
        /// </summary>
        public IWorkCommand<F6109002_Request[], ObservableCollection<F6109002_Info>> QueryTradeUnitEntrustByAccounts
        {
            get
            {
                // Merges fully paged F6109002 results for every request in the array.
                return new WorkCommand<F6109002_Request[], ObservableCollection<F6109002_Info>>((o) =>
                {
                    ConcurrentBag<F6109002_Info> list = new ConcurrentBag<F6109002_Info>();
                    foreach (var item in o)
                    {
                        // All pages fetched for this account are added to the merged result.
                        var res = GetData<F6109002_Info, F6109002_Request, F6109002_Response>(item);
                        // Parallel copying only moves already fetched records into the bag; no
                        // further API calls happen inside it.
                        Parallel.ForEach(res, it =>
                        {
                            list.Add(it);
                        });
                    }
                    // An empty input array gives an empty collection.
                    return new ObservableCollection<F6109002_Info>(list);
                });
            }
        }
        #endregion

        #region 证券信息

        /// <summary>
        /// The response list is returned directly as StockQuote objects rather than a
        /// F361509-specific model type.
        /// </summary>
        public IWorkCommand<F361509_Request, ObservableCollection<StockQuote>> F361509_Command
        {
            get
            {
                return new WorkCommand<F361509_Request, ObservableCollection<StockQuote>>((o) =>
                {


                    return HsufContext.ApiHandler.Execute<F361509_Response>(o).F361509_List;
                });
            }
        }

        #endregion

        #region 信用信息

        /// <summary>
        /// Single call; returns only the list carried by that one response.
        /// </summary>
        public IWorkCommand<F360515_Request, ObservableCollection<F360515_Info>> F360515_Command
        {
            get
            {
                return new WorkCommand<F360515_Request, ObservableCollection<F360515_Info>>((o) =>
                {

                    return HsufContext.ApiHandler.Execute<F360515_Response>(o).F360515_InfoList;
                });
            }
        }

        /// <summary>
        /// Same single-call pattern as F360515_Command, for the F360516 types.
        /// </summary>
        public IWorkCommand<F360516_Request, ObservableCollection<F360516_Info>> F360516_Command
        {
            get
            {
                return new WorkCommand<F360516_Request, ObservableCollection<F360516_Info>>((o) =>
                {

                    return HsufContext.ApiHandler.Execute<F360516_Response>(o).F360516_InfoList;
                });
            }
        }

        #endregion

        #region 沪深席位问题

        /// <summary>
        /// Single call returning the response's list as an ObservableCollection.
        /// </summary>
        public IWorkCommand<F360530_Request, ObservableCollection<F360530_Info>> F360530_Command
        {
            get
            {
                return new WorkCommand<F360530_Request, ObservableCollection<F360530_Info>>((o) =>
                {
                    return HsufContext.ApiHandler.Execute<F360530_Response>(o).F360530_InfoList;
                });
            }
        }

        /// <summary>
        /// From here on the commands in this region return IList rather than ObservableCollection,
        /// so callers that need change notification must wrap the result themselves.
        /// </summary>
        public IWorkCommand<F6820200_Request, IList<F6820200_Info>> F6820200_Command
        {
            get
            {
                return new WorkCommand<F6820200_Request, IList<F6820200_Info>>((o) =>
                {
                    return HsufContext.ApiHandler.Execute<F6820200_Response>(o).F6820200_InfoList;
                });
            }
        }

        /// <summary>
        /// Same single-call pattern as F6820200_Command.
        /// </summary>
        public IWorkCommand<F6820203_Request, IList<F6820203_Info>> F6820203_Command
        {
            get
            {
                return new WorkCommand<F6820203_Request, IList<F6820203_Info>>((o) =>
                {


                    return HsufContext.ApiHandler.Execute<F6820203_Response>(o).F6820203_InfoList;
                });
            }
        }

        /// <summary>
        /// Same single-call pattern, returning the response's list unchanged.
        /// </summary>
        public IWorkCommand<F6820202_Request, IList<F6820202_Info>> F6820202_Command
        {
            get
            {
                return new WorkCommand<F6820202_Request, IList<F6820202_Info>>((o) =>
                {


                    return HsufContext.ApiHandler.Execute<F6820202_Response>(o).F6820202_InfoList;
                });
            }
        }

        /// <summary>
        /// Same single-call pattern, returning the response's list unchanged.
        /// </summary>
        public IWorkCommand<F6820201_Request, IList<F6820201_Info>> F6820201_Command
        {
            get
            {
                return new WorkCommand<F6820201_Request, IList<F6820201_Info>>((o) =>
                {


                    return HsufContext.ApiHandler.Execute<F6820201_Response>(o).F6820201_InfoList;
                });
            }
        }

        /// <summary>
        /// Same single-call pattern, returning the response's list unchanged.
        /// </summary>
        public IWorkCommand<F6820207_Request, IList<F6820207_Info>> F6820207_Command
        {
            get
            {
                return new WorkCommand<F6820207_Request, IList<F6820207_Info>>((o) =>
                {


                    return HsufContext.ApiHandler.Execute<F6820207_Response>(o).F6820207_InfoList;
                });
            }
        }

        /// <summary>
        /// Same single-call pattern, returning the response's list unchanged.
        /// </summary>
        public IWorkCommand<F6820208_Request, IList<F6820208_Info>> F6820208_Command
        {
            get
            {
                return new WorkCommand<F6820208_Request, IList<F6820208_Info>>((o) =>
                {


                    return HsufContext.ApiHandler.Execute<F6820208_Response>(o).F6820208_InfoList;
                });
            }
        }

        /// <summary>
        /// Same single-call pattern, returning the response's list unchanged.
        /// </summary>
        public IWorkCommand<F6820206_Request, IList<F6820206_Info>> F6820206_Command
        {
            get
            {
                return new WorkCommand<F6820206_Request, IList<F6820206_Info>>((o) =>
                {


                    return HsufContext.ApiHandler.Execute<F6820206_Response>(o).F6820206_InfoList;
                });
            }
        }

        #endregion

        #region 落地文查询

        /// <summary>
        /// Single call; any paging the server applies is not followed here.
        /// </summary>
        public IWorkCommand<F368014_Request, ObservableCollection<F368014_Info>> F368014_Command
        {
            get
            {
                return new WorkCommand<F368014_Request, ObservableCollection<F368014_Info>>((o) =>
                {
                    return HsufContext.ApiHandler.Execute<F368014_Response>(o).F368014_InfoList;
                });
            }
        }

        /// <summary>
        /// Same single-call pattern as F368014_Command.
        /// </summary>
        public IWorkCommand<F368015_Request, ObservableCollection<F368015_Info>> F368015_Command
        {
            get
            {
                return new WorkCommand<F368015_Request, ObservableCollection<F368015_Info>>((o) =>
                {

                    return HsufContext.ApiHandler.Execute<F368015_Response>(o).F368015_InfoList;
                });
            }
        }

        #endregion

        #region 基础写入
        /// <summary>
        /// Request, model and response types come from the Common.Sdk namespaces, not from this
        /// module's Sdk namespaces, so changes to those shared types affect this command too.
        /// </summary>
        public IWorkCommand<Common.Sdk.Request.F6111000_Request, Common.Sdk.Model.F6111000_Info> F6111000_Command
        {
            get
            {
                return new WorkCommand<Common.Sdk.Request.F6111000_Request, Common.Sdk.Model.F6111000_Info>((o) =>
                {
                    // Returns the single F6111000_Info record carried by the response.
                    return HsufContext.ApiHandler.Execute<Common.Sdk.Response.F6111000_Response>(o).F6111000_Info;
                });
            }
        }

        #endregion
    }
}
