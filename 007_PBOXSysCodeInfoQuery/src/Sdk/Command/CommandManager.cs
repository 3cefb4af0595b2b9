/*
 * Exposes each backend query or group operation of the service as a typed work command: every
 * property getter builds a fresh WorkCommand around a delegate that turns a request object into
 * either an ObservableCollection of info objects or a single info object. Most delegates are
 * private methods that send the request through the ApiHandler given to the constructor and return
 * one member of the typed response. Several properties instead use inline lambdas that call
 * HsufContext.ApiHandler, so the injected handler plays no part in them. The only instance state
 * is that handler field, set once in the constructor and only read afterwards.
 */
using HSUF.Wpf.Core.Threading;
using PBOX.SysCodeInfoQuery.Sdk.Model;

using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using HSUF.Framework;
using HSUF.Wpf.Core.Sdk;
using Request = PBOX.SysCodeInfoQuery.Sdk.Request;
using Response = PBOX.SysCodeInfoQuery.Sdk.Response;

namespace PBOX.SysCodeInfoQuery.Sdk.Command
{
    /// <summary>
    /// 请求命令管理。
    /// </summary>
    /// <remarks>集中管理当前服务下的所有请求指令对象，可自动生成，但要注意维护。</remarks>
    public class CommandManager
    {
        /// <summary>
        /// Handler used by every private query method below. It is assigned only in the constructor
        /// and never replaced, so all method-group commands share it. The lambda-based commands do
        /// not read it and go through HsufContext.ApiHandler instead.
        /// </summary>
        private ApiHandler apiHandle;

        /// <summary>
        /// 构造函数。
        /// </summary>
        /// <param name="apiHandle">Api管理对象。</param>
        public CommandManager(ApiHandler apiHandle)
        {
            // No null check is made here. A null handler would only show up when a command whose
            // delegate is one of the private methods runs and dereferences this field.
            this.apiHandle = apiHandle;
        }

        ///<summary>
        ///获取基础踢线板块
        ///</summary>
        public IWorkCommand<Request.F112020_Request, ObservableCollection<F112020_Info>> F112020_Command
        {
            // NoInlining stops the JIT from inlining this getter. Every getter in the class
            // carries the same attribute.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Each read of the property creates a new WorkCommand wrapping a delegate to the
                // private method, so two reads yield two separate command objects. A caller that
                // needs one instance must keep the reference. The method group is bound to this
                // instance, so the command holds a reference to the manager.
                return new WorkCommand<Request.F112020_Request, ObservableCollection<F112020_Info>>(this.F112020);
            }
        }

        ///<summary>
        ///查询客户负债情况
        ///</summary>
        public IWorkCommand<Request.F112572_Request, ObservableCollection<F112572_Info>> F112572_Command
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Same shape as the command above: a new WorkCommand bound to the private method
                // of the same name, which reads the response's list property.
                return new WorkCommand<Request.F112572_Request, ObservableCollection<F112572_Info>>(this.F112572);
            }
        }

        ///<summary>
        ///查询查询国债收益
        ///</summary>
        public IWorkCommand<Request.F112573_Request, ObservableCollection<F112028_Info>> F112573_Command
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The request type is F112573_Request, but the result is typed as a collection of
                // F112028_Info. This matches what the private F112573 method reads from its
                // response.
                return new WorkCommand<Request.F112573_Request, ObservableCollection<F112028_Info>>(this.F112573);
            }
        }

        /// <summary>
        /// 查询品种概要
        /// </summary>
        public IWorkCommand<Request.F112035_Request, ObservableCollection<F112035_Info>> F112035_Command
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Unlike the method-group commands, this lambda calls the static
                // HsufContext.ApiHandler. The handler passed to the constructor has no effect on
                // it, and the list property is read straight off the response.
                return new WorkCommand<Request.F112035_Request, ObservableCollection<F112035_Info>>(request => HsufContext.ApiHandler.Execute<Response.F112035_Response>(request).F112035_InfoList);
            }
        }

        ///<summary>
        ///查询品种
        ///</summary>
        public IWorkCommand<Request.F112028_Request, ObservableCollection<F112028_Info>> F112028_Command
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new WorkCommand<Request.F112028_Request, ObservableCollection<F112028_Info>>(this.F112028);
            }
        }

        ///<summary>
        ///深市发行债券上市公告书
        ///</summary>
        public IWorkCommand<Request.F112303_Request, ObservableCollection<F112303_Info>> F112303_Command
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new WorkCommand<Request.F112303_Request, ObservableCollection<F112303_Info>>(this.F112303);
            }
        }

        /// <summary>
        /// 查询分级基金标的证券
        /// </summary>
        public IWorkCommand<Request.F112123_Request, ObservableCollection<F112123_Info>> F112123_Command
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Instead of a single Execute, this delegate calls GetPageAll with the model,
                // request and response types and two fixed numeric arguments. It returns that
                // call's collection directly rather than a property of one response, and it also
                // uses HsufContext.ApiHandler rather than the field.
                return new WorkCommand<Request.F112123_Request, ObservableCollection<F112123_Info>>(
                    request => HsufContext.ApiHandler.GetPageAll<F112123_Info, Request.F112123_Request, Response.F112123_Response>(request, 600000, 5000));
            }
        }

        ///<summary>
        ///查询相关证券(供资金划转用)
        ///</summary>
        public IWorkCommand<Request.F112127_Request, ObservableCollection<F112127_Info>> F112127_Command
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new WorkCommand<Request.F112127_Request, ObservableCollection<F112127_Info>>(this.F112127);
            }
        }

        ///<summary>
        ///投资者账户托管查询
        ///</summary>
        public IWorkCommand<Request.F112131_Request, ObservableCollection<F112131_Info>> F112131_Command
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new WorkCommand<Request.F112131_Request, ObservableCollection<F112131_Info>>(this.F112131);
            }
        }

        ///<summary>
        ///查询产品不能投资的证券类别
        ///</summary>
        public IWorkCommand<Request.F112141_Request, ObservableCollection<F112141_Info>> F112141_Command
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new WorkCommand<Request.F112141_Request, ObservableCollection<F112141_Info>>(this.F112141);
            }
        }

        ///<summary>
        ///资金账户和证券账户关联设置
        ///</summary>
        public IWorkCommand<Request.F360412_Request, ObservableCollection<F360412_Info>> F360412_Command
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new WorkCommand<Request.F360412_Request, ObservableCollection<F360412_Info>>(this.F360412);
            }
        }

        ///<summary>
        ///关联交易选择项合并通知
        ///</summary>
        public IWorkCommand<PBOX.TradeQry.Sdk.Request.F360413_Request, ObservableCollection<PBOX.TradeQry.Sdk.Model.F360413_Info>> F360413_Command
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // This command and F360414 take their request and model types from the
                // PBOX.TradeQry.Sdk namespace. The Request and Response aliases at the top of the
                // file do not cover them, so the names are written out in full.
                return new WorkCommand<PBOX.TradeQry.Sdk.Request.F360413_Request, ObservableCollection<PBOX.TradeQry.Sdk.Model.F360413_Info>>(this.F360413);
            }
        }

        ///<summary>
        ///交易申报通知
        ///</summary>
        public IWorkCommand<PBOX.TradeQry.Sdk.Request.F360414_Request, ObservableCollection<PBOX.TradeQry.Sdk.Model.F360414_Info>> F360414_Command
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new WorkCommand<PBOX.TradeQry.Sdk.Request.F360414_Request, ObservableCollection<PBOX.TradeQry.Sdk.Model.F360414_Info>>(this.F360414);
            }
        }

        ///<summary>
        ///查询深市分红送配信息
        ///</summary>
        public IWorkCommand<Request.F112026_Request, F112026_Info> F112026_Command
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // From here on, several commands return one info object instead of an
                // ObservableCollection. The private delegate reads the response's singular Info
                // property.
                return new WorkCommand<Request.F112026_Request, F112026_Info>(this.F112026);
            }
        }

        ///<summary>
        ///查询深市品种信息
        ///</summary>
        public IWorkCommand<Request.F112027_Request, F112027_Info> F112027_Command
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new WorkCommand<Request.F112027_Request, F112027_Info>(this.F112027);
            }
        }

        ///<summary>
        ///查询沪市品种信息
        ///</summary>
        public IWorkCommand<Request.F112025_Request, F112025_Info> F112025_Command
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new WorkCommand<Request.F112025_Request, F112025_Info>(this.F112025);
            }
        }

        ///<summary>
        ///查询当前组设定
        ///</summary>
        public IWorkCommand<Request.F360467_Request, F360467_Info> F360467_Command
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new WorkCommand<Request.F360467_Request, F360467_Info>(this.F360467);
            }
        }

        ///<summary>
        ///查询所有组设定
        ///</summary>
        public IWorkCommand<Request.F360466_Request, F360466_Info> F360466_Command
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Like its neighbours, this single-object command is bound to the private method
                // of the same name, so it runs on the constructor's handler.
                return new WorkCommand<Request.F360466_Request, F360466_Info>(this.F360466);
            }
        }

        ///<summary>
        ///查询证券回报率
        ///</summary>
        public IWorkCommand<Request.F360465_Request, F360465_Info> F360465_Command
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new WorkCommand<Request.F360465_Request, F360465_Info>(this.F360465);
            }
        }

        ///<summary>
        ///查询证券组合
        ///</summary>
        public IWorkCommand<Request.F360464_Request, ObservableCollection<F360464_Info>> F360464_Command
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Back to the collection form: the result type is ObservableCollection, filled
                // from the response's InfoList property by the private F360464 method.
                return new WorkCommand<Request.F360464_Request, ObservableCollection<F360464_Info>>(this.F360464);
            }
        }

        ///<summary>
        ///查询证券详情
        ///</summary>
        public IWorkCommand<Request.F360215_Request, ObservableCollection<F360215_Info>> F360215_Command
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new WorkCommand<Request.F360215_Request, ObservableCollection<F360215_Info>>(this.F360215);
            }
        }

        ///<summary>
        ///查询相关证券
        ///</summary>
        public IWorkCommand<Request.F360216_Request, ObservableCollection<F360216_Info>> F360216_Command
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new WorkCommand<Request.F360216_Request, ObservableCollection<F360216_Info>>(this.F360216);
            }
        }

        /// <summary>
        /// 查询板块
        /// </summary>
        public IWorkCommand<Request.F360463_Request, ObservableCollection<F360463_Info>> F360463_Command
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Same pattern as F112035: the request is executed through HsufContext.ApiHandler,
                // and the response's list property is returned.
                return new WorkCommand<Request.F360463_Request, ObservableCollection<F360463_Info>>(request =>  HsufContext.ApiHandler.Execute<Response.F360463_Response>(request).F360463_InfoList);
            }
        }

        /// <summary>
        /// 新增组
        /// </summary>
        public IWorkCommand<Request.F360469_Request, F360469_Info> F360469_Command
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The add, modify and delete group commands below each return the single Info
                // object of their response, and each goes through HsufContext.ApiHandler.
                return new WorkCommand<Request.F360469_Request, F360469_Info>(request => HsufContext.ApiHandler.Execute<Response.F360469_Response>(request).F360469_Info);
            }
        }

        /// <summary>
        /// 修改组
        /// </summary>
        public IWorkCommand<Request.F360470_Request, F360470_Info> F360470_Command
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new WorkCommand<Request.F360470_Request, F360470_Info>(request => HsufContext.ApiHandler.Execute<Response.F360470_Response>(request).F360470_Info);
            }
        }

        /// <summary>
        /// 删除组
        /// </summary>
        public IWorkCommand<Request.F360468_Request, F360468_Info> F360468_Command
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new WorkCommand<Request.F360468_Request, F360468_Info>(request => HsufContext.ApiHandler.Execute<Response.F360468_Response>(request).F360468_Info);
            }
        }

        /// <summary>
        /// 查询相同类型证券
        /// </summary>
        public IWorkCommand<Request.F112017_Request, F112017_Info> F112017_Command
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The remaining inline single-object commands, down to F112023, repeat this form.
                // Each executes with its own Response type and returns that response's Info
                // member.
                return new WorkCommand<Request.F112017_Request, F112017_Info>(request => HsufContext.ApiHandler.Execute<Response.F112017_Response>(request).F112017_Info);
            }
        }

        /// <summary>
        /// 查询相同市场
        /// </summary>
        public IWorkCommand<Request.F112018_Request, F112018_Info> F112018_Command
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new WorkCommand<Request.F112018_Request, F112018_Info>(request => HsufContext.ApiHandler.Execute<Response.F112018_Response>(request).F112018_Info);
            }
        }

        /// <summary>
        /// 证券比价
        /// </summary>
        public IWorkCommand<Request.F112019_Request, F112019_Info> F112019_Command
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new WorkCommand<Request.F112019_Request, F112019_Info>(request => HsufContext.ApiHandler.Execute<Response.F112019_Response>(request).F112019_Info);
            }
        }

        /// <summary>
        /// 沪市交易日历
        /// </summary>
        public IWorkCommand<Request.F112021_Request, F112021_Info> F112021_Command
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new WorkCommand<Request.F112021_Request, F112021_Info>(request => HsufContext.ApiHandler.Execute<Response.F112021_Response>(request).F112021_Info);
            }
        }

        /// <summary>
        /// 深市交易日历
        /// </summary>
        public IWorkCommand<Request.F112022_Request, F112022_Info> F112022_Command
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new WorkCommand<Request.F112022_Request, F112022_Info>(request => HsufContext.ApiHandler.Execute<Response.F112022_Response>(request).F112022_Info);
            }
        }

        /// <summary>
        /// 查询交收日交易日
        /// </summary>
        public IWorkCommand<Request.F112023_Request, F112023_Info> F112023_Command
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new WorkCommand<Request.F112023_Request, F112023_Info>(request => HsufContext.ApiHandler.Execute<Response.F112023_Response>(request).F112023_Info);
            }
        }

        /// <summary>
        /// 查询产品限制投资的证券类别
        /// </summary>
        public IWorkCommand<Request.F112024_Request, ObservableCollection<F112024_Info>> F112024_Command
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // This last inline command returns a list read from F112024_InfoList, unlike the
                // single-object lambdas just above it.
                return new WorkCommand<Request.F112024_Request, ObservableCollection<F112024_Info>>(request => HsufContext.ApiHandler.Execute<Response.F112024_Response>(request).F112024_InfoList);
            }
        }

        /// <summary>
        /// Each private method below is the delegate behind one property. It sends the request
        /// through the constructor's handler, typed by the matching Response class, and hands back
        /// one member of that response. Nothing is caught or checked, so an exception from Execute
        /// reaches whoever runs the command, and a null response would throw on the property
        /// access.
        /// </summary>
        private ObservableCollection<F112020_Info> F112020(Request.F112020_Request o)
        {
            // The generic argument fixes which response class the handler produces. It must fit
            // the request, because the list read on the next line exists only on that response
            // type.
            var response = this.apiHandle.Execute<Response.F112020_Response>(o);
            return response.F112020_InfoList;
        }

        private ObservableCollection<F112572_Info> F112572(Request.F112572_Request o)
        {
            var response = this.apiHandle.Execute<Response.F112572_Response>(o);
            return response.F112572_InfoList;
        }

        private ObservableCollection<F112028_Info> F112573(Request.F112573_Request o)
        {
            var response = this.apiHandle.Execute<Response.F112573_Response>(o);
            // The response type is F112573_Response, yet the list read from it is
            // F112028_InfoList. That is why both the property and this method are typed with
            // F112028_Info.
            return response.F112028_InfoList;
        }

        private ObservableCollection<F112028_Info> F112028(Request.F112028_Request o)
        {
            var response = this.apiHandle.Execute<Response.F112028_Response>(o);
            return response.F112028_InfoList;
        }

        private ObservableCollection<F112303_Info> F112303(Request.F112303_Request o)
        {
            var response = this.apiHandle.Execute<Response.F112303_Response>(o);
            return response.F112303_InfoList;
        }

        private ObservableCollection<F112127_Info> F112127(Request.F112127_Request o)
        {
            var response = this.apiHandle.Execute<Response.F112127_Response>(o);
            return response.F112127_InfoList;
        }

        private ObservableCollection<F112131_Info> F112131(Request.F112131_Request o)
        {
            var response = this.apiHandle.Execute<Response.F112131_Response>(o);
            return response.F112131_InfoList;
        }

        private ObservableCollection<F112141_Info> F112141(Request.F112141_Request o)
        {
            var response = this.apiHandle.Execute<Response.F112141_Response>(o);
            return response.F112141_InfoList;
        }

        private ObservableCollection<F360412_Info> F360412(Request.F360412_Request o)
        {
            var response = this.apiHandle.Execute<Response.F360412_Response>(o);
            return response.F360412_InfoList;
        }

        /// <summary>
        /// Fully qualified TradeQry types are used throughout this method, including the response.
        /// It therefore depends on that SDK's response class and not on this namespace's Response
        /// alias.
        /// </summary>
        private ObservableCollection<PBOX.TradeQry.Sdk.Model.F360413_Info> F360413(PBOX.TradeQry.Sdk.Request.F360413_Request o)
        {
            var response = this.apiHandle.Execute<PBOX.TradeQry.Sdk.Response.F360413_Response>(o);
            return response.F360413_InfoList;
        }

        private ObservableCollection<PBOX.TradeQry.Sdk.Model.F360414_Info> F360414(PBOX.TradeQry.Sdk.Request.F360414_Request o)
        {
            var response = this.apiHandle.Execute<PBOX.TradeQry.Sdk.Response.F360414_Response>(o);
            return response.F360414_InfoList;
        }

        /// <summary>
        /// Single-object variant: returns the response's Info member as is, without wrapping it in
        /// a collection.
        /// </summary>
        private F112026_Info F112026(Request.F112026_Request o)
        {
            var response = this.apiHandle.Execute<Response.F112026_Response>(o);
            return response.F112026_Info;
        }

        private F112027_Info F112027(Request.F112027_Request o)
        {
            var response = this.apiHandle.Execute<Response.F112027_Response>(o);
            return response.F112027_Info;
        }

        private F112025_Info F112025(Request.F112025_Request o)
        {
            var response = this.apiHandle.Execute<Response.F112025_Response>(o);
            return response.F112025_Info;
        }

        /// <summary>
        /// F360467, F360466 and F360465 follow the same single-object form. The result is whatever
        /// the response's Info member holds.
        /// </summary>
        private F360467_Info F360467(Request.F360467_Request o)
        {
            var response = this.apiHandle.Execute<Response.F360467_Response>(o);
            return response.F360467_Info;
        }

        private F360466_Info F360466(Request.F360466_Request o)
        {
            var response = this.apiHandle.Execute<Response.F360466_Response>(o);
            return response.F360466_Info;
        }

        private F360465_Info F360465(Request.F360465_Request o)
        {
            var response = this.apiHandle.Execute<Response.F360465_Response>(o);
            return response.F360465_Info;
        }

        /// <summary>
        /// The last three methods return to the collection form, each returning the response's
        /// InfoList property.
        /// </summary>
        private ObservableCollection<F360464_Info> F360464(Request.F360464_Request o)
        {
            var response = this.apiHandle.Execute<Response.F360464_Response>(o);
            return response.F360464_InfoList;
        }

        private ObservableCollection<F360215_Info> F360215(Request.F360215_Request o)
        {
            var response = this.apiHandle.Execute<Response.F360215_Response>(o);
            return response.F360215_InfoList;
        }

        /// <summary>
        /// Last delegate, bound by F360216_Command. Like the others, it adds nothing beyond
        /// executing the request on the shared handler and reading one property.
        /// </summary>
        private ObservableCollection<F360216_Info> F360216(Request.F360216_Request o)
        {
            var response = this.apiHandle.Execute<Response.F360216_Response>(o);
            return response.F360216_InfoList;
        }
    }
}
