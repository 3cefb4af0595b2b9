/*
 * Wraps remote calls behind typed command objects. Each property getter builds a new WorkCommand
 * around a lambda, and the lambda passes its request to HsufContext.ApiHandler.Execute, naming the
 * response type to read, then hands back one member of that response. The class has no fields, so
 * the commands share only the global HsufContext handler and need no call order among themselves.
 * Most commands return a response's list or object as it comes. The F360516 single variant picks
 * one element, and the F6111003 batch variant loops over several requests.
 */
using PBOX.ProductMonitor.Common.Sdk.Model;
using PBOX.ProductMonitor.Common.Sdk.Request;
using PBOX.ProductMonitor.Common.Sdk.Response;
using PBOX.ProductMonitor.Sdk.Model;
using PBOX.ProductMonitor.Sdk.Request;
using PBOX.ProductMonitor.Sdk.Response;
using HSUF.Framework;
using HSUF.Wpf.Core.Threading;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections;
using System.Linq;

namespace PBOX.ProductMonitor.Sdk.Command
{
    /// <summary>
    /// Every read of any property here builds a fresh WorkCommand, so a caller that wants to reuse
    /// one command object must keep the instance it got.
    /// </summary>
    public class CommandManager
    {
        #region 更新公式配置

        public IWorkCommand<F360516_Request, F360516_Info> F360516SingleCommand
        {
            get
            {
                return new WorkCommand<F360516_Request, F360516_Info>(r =>
                {
                    // LastOrDefault keeps only the final entry of F360516_InfoList, or the default
                    // value when the list is empty; a null list makes LINQ throw
                    // ArgumentNullException. For example, a list of three entries yields the
                    // third, whereas F360516_Command further down returns all three.
                    return HsufContext.ApiHandler.Execute<F360516_Response>(r).F360516_InfoList.LastOrDefault();
                });
            }
        }

        #endregion

        /// <summary>
        /// 查询检测项
        /// </summary>
        public IWorkCommand<F361855_Request, List<F361855_Info>> F361855Command
        {
            get
            {
                return new WorkCommand<F361855_Request, List<F361855_Info>>(r =>
                {
                    // The list comes back exactly as the response holds it, with no copy or null
                    // check, so a missing list reaches the caller as null.
                    return HsufContext.ApiHandler.Execute<F361855_Response>(r).F361855_InfoList;
                });
            }
        }

        /// <summary>
        /// 查询工序配置
        /// </summary>
        public IWorkCommand<F361555_Request, List<F361555_Info>> F361555Command
        {
            get
            {
                return new WorkCommand<F361555_Request, List<F361555_Info>>(r =>
                {
                    // Same pattern as the check-item query: the response list is returned
                    // unchanged.
                    return HsufContext.ApiHandler.Execute<F361555_Response>(r).F361555_InfoList;
                });
            }
        }

        /// <summary>
        /// 查询产品列表
        /// </summary>
        public IWorkCommand<F6820200_Request, ObservableCollection<F6820200_Info>> F6820100Command
        {
            get
            {
                return new WorkCommand<F6820200_Request,ObservableCollection<F6820200_Info>>(r=> { 
                    // Executes with the F6820200 request and response types and returns that
                    // response's F6820100_InfoList member, so callers find it under the
                    // F6820100Command name.
                    return HsufContext.ApiHandler.Execute<F6820200_Response>(r).F6820100_InfoList;
                });
            }
        }

        public IWorkCommand<F6820300_Request, ObservableCollection<F6820300_Info>> F6820200Command
        {
            get
            {
                return new WorkCommand<F6820300_Request, ObservableCollection<F6820300_Info>>(r =>
                {
                    // Exposed as F6820200Command but sent and read with the F6820300 types; it
                    // returns F6820300_InfoList.
                    return HsufContext.ApiHandler.Execute<F6820300_Response>(r).F6820300_InfoList;
                });
            }
        }

        /// <summary>
        /// 获取检测结果阈值
        /// </summary>
        public IWorkCommand<F120061_Request, ObservableCollection<F120061_Info>> F120061Command
        {
            get
            {
                return new WorkCommand<F120061_Request, ObservableCollection<F120061_Info>>(r =>
                {
                    // Returns the threshold list exactly as the response carries it.
                    return HsufContext.ApiHandler.Execute<F120061_Response>(r).F120061_InfoList;
                });
            }
        }

        /// <summary>
        /// 获取产线检测点检测结果
        /// </summary>
        public IWorkCommand<F120104_Request, ObservableCollection<F120104_Info>> F120104Command
        {
            get
            {
                return new WorkCommand<F120104_Request, ObservableCollection<F120104_Info>>(r =>
                {
                    // Returns the detection result list exactly as the response carries it.
                    return HsufContext.ApiHandler.Execute<F120104_Response>(r).F120104_InfoList;
                });
            }
        }

        /// <summary>
        /// 查询工序检测项
        /// </summary>
        public IWorkCommand<F6820201_Request, List<F6820201_Info>> F6820201Command
        {
            get
            {
                return new WorkCommand<F6820201_Request, List<F6820201_Info>>(r =>
                {
                    // Returns the process check-item list exactly as the response carries it.
                    return HsufContext.ApiHandler.Execute<F6820201_Response>(r).F6820201_InfoList;
                });
            }
        }

        /// <summary>
        /// 根据车型查询产品
        /// </summary>
        public IWorkCommand<F6111008_Request, F6111008_Info> F6111008_Command
        {
            get
            {
                return new WorkCommand<F6111008_Request, F6111008_Info>(o =>
                {
                    // Yields a single F6111008_Info object rather than a list.
                    return HsufContext.ApiHandler.Execute<F6111008_Response>(o).F6111008_Info;
                });
            }
        }

        /// <summary>
        /// 根据工序获取检测点
        /// </summary>
        public IWorkCommand<F6820203_Request, IList<F6820203_Info>> F6820203_Command
        {
            get
            {
                return new WorkCommand<F6820203_Request, IList<F6820203_Info>>(o =>
                {
                    // Typed as IList, so callers get the response list through the interface only.
                    return HsufContext.ApiHandler.Execute<F6820203_Response>(o).F6820203_InfoList;
                });
            }
        }

        /// <summary>
        /// 公式测试
        /// </summary>
        public IWorkCommand<F6820205_Request, ObservableCollection<F6820205_Info>> F6820205_Command
        {
            get
            {
                return new WorkCommand<F6820205_Request, ObservableCollection<F6820205_Info>>(o =>
                {
                    // Unlike the other commands, this reads the response member named Response,
                    // not an InfoList property.
                    return HsufContext.ApiHandler.Execute<F6820205_Response>(o).Response;
                });
            }
        }

        /// <summary>
        /// 批量查询检测项
        /// </summary>
        public IWorkCommand<IList<F6111003_Request>, IList<F6111003_Info>> F6111003_Commands
        {
            get
            {
                return new WorkCommand<IList<F6111003_Request>, IList<F6111003_Info>>(o =>
                {
                    // Results are gathered in a new list so the batch returns one entry per
                    // request.
                    List<F6111003_Info> list = new List<F6111003_Info>();
                    // Requests run one after another in input order, so the output order matches
                    // the input. An empty input gives an empty list; a null input throws before
                    // any call. An exception from any call leaves the loop, and no partial list is
                    // returned.
                    foreach (var item in o)
                    {
                        // A null F6111003_Info is added as it is, so the count still equals the
                        // number of requests; with three requests, the list holds three entries
                        // even if one is null.
                        list.Add(HsufContext.ApiHandler.Execute<F6111003_Response>(item).F6111003_Info);
                    }
                    return list;
                });
            }
        }

        /// <summary>
        /// 查询检测项
        /// </summary>
        public IWorkCommand<F6111003_Request, F6111003_Info> F6111003_Command
        {
            get
            {
                return new WorkCommand<F6111003_Request, F6111003_Info>(o =>
                {
                    // Single-request form of the batch command above; it makes one Execute call
                    // per run.
                    return HsufContext.ApiHandler.Execute<F6111003_Response>(o).F6111003_Info;
                });
            }
        }

        /// <summary>
        /// 获取工位公式绑定结果
        /// </summary>
        public IWorkCommand<F6820206_Request, IList<F6820206_Info>> F6820206_Command
        {
            get
            {
                return new WorkCommand<F6820206_Request, IList<F6820206_Info>>(o =>
                {
                    // Returns the station formula binding list from the response unchanged.
                    return HsufContext.ApiHandler.Execute<F6820206_Response>(o).F6820206_InfoList;
                });
            }
        }
        public IWorkCommand<F360516_Request,ObservableCollection<F360516_Info>> F360516_Command
        {
            get
            {
                return new WorkCommand<F360516_Request, ObservableCollection<F360516_Info>>(o =>
                {
                    // Returns the whole F360516_InfoList, where F360516SingleCommand keeps only
                    // its last entry.
                    return HsufContext.ApiHandler.Execute<F360516_Response>(o).F360516_InfoList;
                });
            }
        }

        /// <summary>
        /// 根据工序获取检测工位
        /// </summary>
        public IWorkCommand<F360604_Request,IList<F360604_Info>> F360604_Command
        {
            get
            {
                return new WorkCommand<F360604_Request, IList<F360604_Info>>(o =>
                {
                    // Returns the inspection station list for the process unchanged.
                    return HsufContext.ApiHandler.Execute<F360604_Response>(o).F360604_InfoList;
                });
            }
        }

        /// <summary>
        /// 根据产线查询产品
        /// </summary>
        public IWorkCommand<F6111000_Request,F6111000_Info> F6111000_Command
        {
            get
            {
                return new WorkCommand<F6111000_Request, F6111000_Info>(o =>
                {
                    // Returns one F6111000_Info object for the production line request, with no
                    // list around it.
                    return HsufContext.ApiHandler.Execute<F6111000_Response>(o).F6111000_Info;
                });
            }
        }


    }
}
