/*
 * Wraps each reply code in a command that sends a request through the shared
 * HsufContext.ApiHandler and hands back one member of the typed response. The two commands with
 * doc comments return a single Info record; the others return the response's InfoList as an
 * ObservableCollection. Every getter builds a fresh WorkCommand around a lambda, so there is no
 * command state to share or reset between callers.
 */
using System.Collections.ObjectModel;
using HSUF.Framework;
using HSUF.Wpf.Core.Sdk;
using HSUF.Wpf.Core.Threading;
using PBOX.ProdQry.Sdk.Model;
using PBOX.ProdQry.Sdk.Request;
using PBOX.ProdQry.Sdk.Response;

namespace PBOX.ProdQry.Sdk.Command
{
    /// <summary>
    /// 请求命令管理：每个属性把请求类型与应答类型配成一个命令，命令执行时经 HsufContext.ApiHandler 发出请求。
    /// </summary>
    public class CommandManager
    {
        private ApiHandler apiHandle;

        /// <summary>
        /// 构造函数。
        /// </summary>
        /// <param name="apiHandle">Api管理对象。</param>
        public CommandManager(ApiHandler apiHandle)
        {
            this.apiHandle = apiHandle;
        }

        /// <summary>
        /// 系统参数（初始化日期），应答为单条记录
        /// </summary>
        public IWorkCommand<F110002_Request, F110002_Info> F110002_Command
        {
            // The lambda gets the request as o, and the type argument of Execute picks the
            // response class. Only that response's F110002_Info goes back to the caller.
            // F110002_Response creates this Info in its constructor, and its unpacker Parser sets
            // InitDate from init_date.
            get { return new WorkCommand<F110002_Request, F110002_Info>((o) => { return HsufContext.ApiHandler.Execute<F110002_Response>(o).F110002_Info; }); }
        }

        /// <summary>
        /// 策略参数（初始化日期），应答为单条记录
        /// </summary>
        public IWorkCommand<F360041_Request, F360041_Info> F360041_Command
        {
            // Same shape as F110002. F360041_Response starts with an empty Info and its unpacker
            // Parser fills only InitDate, so every other member of the returned Info keeps its
            // default value.
            get { return new WorkCommand<F360041_Request, F360041_Info>((o) => { return HsufContext.ApiHandler.Execute<F360041_Response>(o).F360041_Info; }); }
        }

        public IWorkCommand<F120038_Request, ObservableCollection<F120038_Info>> F120038_Command
        {
            // List commands return the response's InfoList rather than the response object, so the
            // caller gets an ObservableCollection that raises change notifications for binding,
            // and nothing else on the response reaches it.
            get { return new WorkCommand<F120038_Request, ObservableCollection<F120038_Info>>((o) => { return HsufContext.ApiHandler.Execute<F120038_Response>(o).F120038_InfoList; }); }
        }

        public IWorkCommand<F120061_Request, ObservableCollection<F120061_Info>> F120061_Command
        {
            get { return new WorkCommand<F120061_Request, ObservableCollection<F120061_Info>>((o) => { return HsufContext.ApiHandler.Execute<F120061_Response>(o).F120061_InfoList; }); }
        }

        public IWorkCommand<F361501_Request, ObservableCollection<F361501_Info>> F361501_Command
        {
            // The request, response and info types share one code, and the property name must
            // exist on the response type or the lambda fails to compile. A new command is one
            // copied getter with every occurrence of the code changed.
            get { return new WorkCommand<F361501_Request, ObservableCollection<F361501_Info>>((o) => { return HsufContext.ApiHandler.Execute<F361501_Response>(o).F361501_InfoList; }); }
        }

        public IWorkCommand<F361513_Request, ObservableCollection<F361513_Info>> F361513_Command
        {
            get { return new WorkCommand<F361513_Request, ObservableCollection<F361513_Info>>((o) => { return HsufContext.ApiHandler.Execute<F361513_Response>(o).F361513_InfoList; }); }
        }

        public IWorkCommand<F361590_Request, ObservableCollection<F361590_Info>> F361590_Command
        {
            // Each read of a command property builds a new WorkCommand, so two reads give two
            // distinct objects. Keep the returned command if the same instance is needed later.
            get { return new WorkCommand<F361590_Request, ObservableCollection<F361590_Info>>((o) => { return HsufContext.ApiHandler.Execute<F361590_Response>(o).F361590_InfoList; }); }
        }

        public IWorkCommand<F361591_Request, ObservableCollection<F361591_Info>> F361591_Command
        {
            get { return new WorkCommand<F361591_Request, ObservableCollection<F361591_Info>>((o) => { return HsufContext.ApiHandler.Execute<F361591_Response>(o).F361591_InfoList; }); }
        }

        public IWorkCommand<F361592_Request, ObservableCollection<F361592_Info>> F361592_Command
        {
            get { return new WorkCommand<F361592_Request, ObservableCollection<F361592_Info>>((o) => { return HsufContext.ApiHandler.Execute<F361592_Response>(o).F361592_InfoList; }); }
        }

        public IWorkCommand<F361593_Request, ObservableCollection<F361593_Info>> F361593_Command
        {
            get { return new WorkCommand<F361593_Request, ObservableCollection<F361593_Info>>((o) => { return HsufContext.ApiHandler.Execute<F361593_Response>(o).F361593_InfoList; }); }
        }

        public IWorkCommand<F361658_Request, ObservableCollection<F361658_Info>> F361658_Command
        {
            get { return new WorkCommand<F361658_Request, ObservableCollection<F361658_Info>>((o) => { return HsufContext.ApiHandler.Execute<F361658_Response>(o).F361658_InfoList; }); }
        }

        public IWorkCommand<F361659_Request, ObservableCollection<F361659_Info>> F361659_Command
        {
            get { return new WorkCommand<F361659_Request, ObservableCollection<F361659_Info>>((o) => { return HsufContext.ApiHandler.Execute<F361659_Response>(o).F361659_InfoList; }); }
        }

        public IWorkCommand<F361660_Request, ObservableCollection<F361660_Info>> F361660_Command
        {
            get { return new WorkCommand<F361660_Request, ObservableCollection<F361660_Info>>((o) => { return HsufContext.ApiHandler.Execute<F361660_Response>(o).F361660_InfoList; }); }
        }

        public IWorkCommand<F361707_Request, ObservableCollection<F361707_Info>> F361707_Command
        {
            get { return new WorkCommand<F361707_Request, ObservableCollection<F361707_Info>>((o) => { return HsufContext.ApiHandler.Execute<F361707_Response>(o).F361707_InfoList; }); }
        }

        public IWorkCommand<F361708_Request, ObservableCollection<F361708_Info>> F361708_Command
        {
            get { return new WorkCommand<F361708_Request, ObservableCollection<F361708_Info>>((o) => { return HsufContext.ApiHandler.Execute<F361708_Response>(o).F361708_InfoList; }); }
        }

        public IWorkCommand<F361709_Request, ObservableCollection<F361709_Info>> F361709_Command
        {
            // Like every getter in this class, this lambda calls the static
            // HsufContext.ApiHandler, not the apiHandle field set by the constructor.
            get { return new WorkCommand<F361709_Request, ObservableCollection<F361709_Info>>((o) => { return HsufContext.ApiHandler.Execute<F361709_Response>(o).F361709_InfoList; }); }
        }
    }
}
