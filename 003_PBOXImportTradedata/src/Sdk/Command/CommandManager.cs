/*
 * Exposes each remote function as a command object built on demand. Each getter constructs a new
 * WorkCommand around a delegate that passes the request object unchanged to
 * HsufContext.ApiHandler.Execute, using the matching response type, and reads one member off the
 * reply. No field holds state and nothing is cached, so the properties are independent and can be
 * read in any order. Getters with a collection result read the response's InfoList member, and the
 * rest read its single Info member.
 */
using HSUF.Framework;
using HSUF.Wpf.Core.Threading;
using PBOX.ImportTradedata.Sdk.Model;
using PBOX.ImportTradedata.Sdk.Request;
using PBOX.ImportTradedata.Sdk.Response;
using PBOX.IndexInforateSync.Sdk.Request;
using System.Collections.ObjectModel;

namespace PBOX.ImportTradedata.Sdk.Command
{
    /// <summary>
    /// 命令管理：每个属性把一个功能号的请求经 HsufContext.ApiHandler 发出，交回应答中的列表或单条结果。
    /// </summary>
    public class CommandManager
    {
        /// <summary>
        /// Each read of this property returns a new WorkCommand instance, so code that needs the
        /// same command object across several uses has to keep the returned reference.
        /// </summary>
        public IWorkCommand<F110002_Request, ObservableCollection<F110002_Info>> F110002_Command
        {
            // If Execute returns null, reading F110002_InfoList throws NullReferenceException
            // inside the delegate. A reply whose list member is null passes that null through as
            // the result.
            get { return new WorkCommand<F110002_Request, ObservableCollection<F110002_Info>>(o => HsufContext.ApiHandler.Execute<F110002_Response>(o).F110002_InfoList); }
        }

        /// <summary>
        /// Single-record form: the second generic argument is the Info type itself, matching the
        /// response's F308000_Info member rather than a collection.
        /// </summary>
        public IWorkCommand<F308000_Request, F308000_Info> F308000_Command
        {
            get { return new WorkCommand<F308000_Request, F308000_Info>(o => HsufContext.ApiHandler.Execute<F308000_Response>(o).F308000_Info); }
        }

        public IWorkCommand<F308001_Request, ObservableCollection<F308001_Info>> F308001_Command
        {
            get { return new WorkCommand<F308001_Request, ObservableCollection<F308001_Info>>(o => HsufContext.ApiHandler.Execute<F308001_Response>(o).F308001_InfoList); }
        }

        public IWorkCommand<F308006_Request, F308006_Info> F308006_Command
        {
            get { return new WorkCommand<F308006_Request, F308006_Info>(o => HsufContext.ApiHandler.Execute<F308006_Response>(o).F308006_Info); }
        }

        public IWorkCommand<F308007_Request, ObservableCollection<F308007_Info>> F308007_Command
        {
            get { return new WorkCommand<F308007_Request, ObservableCollection<F308007_Info>>(o => HsufContext.ApiHandler.Execute<F308007_Response>(o).F308007_InfoList); }
        }

        public IWorkCommand<F360217_Request, ObservableCollection<F360217_Info>> F360217_Command
        {
            get { return new WorkCommand<F360217_Request, ObservableCollection<F360217_Info>>(o => HsufContext.ApiHandler.Execute<F360217_Response>(o).F360217_InfoList); }
        }

        public IWorkCommand<F365088_Request, ObservableCollection<F365088_Info>> F365088_Command
        {
            get { return new WorkCommand<F365088_Request, ObservableCollection<F365088_Info>>(o => HsufContext.ApiHandler.Execute<F365088_Response>(o).F365088_InfoList); }
        }

        public IWorkCommand<F365089_Request, ObservableCollection<F365089_Info>> F365089_Command
        {
            get { return new WorkCommand<F365089_Request, ObservableCollection<F365089_Info>>(o => HsufContext.ApiHandler.Execute<F365089_Response>(o).F365089_InfoList); }
        }

        /// <summary>
        /// F365090 through F365107 all take this single-record form. Switching one to a list means
        /// changing the property type, the WorkCommand type arguments and the member read in the
        /// delegate together, because the delegate's return type must agree with them.
        /// </summary>
        public IWorkCommand<F365090_Request, F365090_Info> F365090_Command
        {
            get { return new WorkCommand<F365090_Request, F365090_Info>(o => HsufContext.ApiHandler.Execute<F365090_Response>(o).F365090_Info); }
        }

        public IWorkCommand<F365091_Request, F365091_Info> F365091_Command
        {
            get { return new WorkCommand<F365091_Request, F365091_Info>(o => HsufContext.ApiHandler.Execute<F365091_Response>(o).F365091_Info); }
        }

        public IWorkCommand<F365092_Request, F365092_Info> F365092_Command
        {
            get { return new WorkCommand<F365092_Request, F365092_Info>(o => HsufContext.ApiHandler.Execute<F365092_Response>(o).F365092_Info); }
        }

        public IWorkCommand<F365093_Request, F365093_Info> F365093_Command
        {
            get { return new WorkCommand<F365093_Request, F365093_Info>(o => HsufContext.ApiHandler.Execute<F365093_Response>(o).F365093_Info); }
        }

        public IWorkCommand<F365094_Request, F365094_Info> F365094_Command
        {
            get { return new WorkCommand<F365094_Request, F365094_Info>(o => HsufContext.ApiHandler.Execute<F365094_Response>(o).F365094_Info); }
        }

        public IWorkCommand<F365095_Request, F365095_Info> F365095_Command
        {
            get { return new WorkCommand<F365095_Request, F365095_Info>(o => HsufContext.ApiHandler.Execute<F365095_Response>(o).F365095_Info); }
        }

        public IWorkCommand<F365096_Request, F365096_Info> F365096_Command
        {
            get { return new WorkCommand<F365096_Request, F365096_Info>(o => HsufContext.ApiHandler.Execute<F365096_Response>(o).F365096_Info); }
        }

        public IWorkCommand<F365107_Request, F365107_Info> F365107_Command
        {
            get { return new WorkCommand<F365107_Request, F365107_Info>(o => HsufContext.ApiHandler.Execute<F365107_Response>(o).F365107_Info); }
        }

        /// <summary>
        /// The response type given to Execute decides which reply class is read, so it must declare
        /// F365200_InfoList or the line will not compile.
        /// </summary>
        public IWorkCommand<F365200_Request, ObservableCollection<F365200_Info>> F365200_Command
        {
            get { return new WorkCommand<F365200_Request, ObservableCollection<F365200_Info>>(o => HsufContext.ApiHandler.Execute<F365200_Response>(o).F365200_InfoList); }
        }

        public IWorkCommand<F368031_Request, ObservableCollection<F368031_Info>> F368031_Command
        {
            get { return new WorkCommand<F368031_Request, ObservableCollection<F368031_Info>>(o => HsufContext.ApiHandler.Execute<F368031_Response>(o).F368031_InfoList); }
        }

        /// <summary>
        /// A further command follows this same shape, with its request, response and info types and
        /// the member read all replaced together.
        /// </summary>
        public IWorkCommand<F368032_Request, ObservableCollection<F368032_Info>> F368032_Command
        {
            get { return new WorkCommand<F368032_Request, ObservableCollection<F368032_Info>>(o => HsufContext.ApiHandler.Execute<F368032_Response>(o).F368032_InfoList); }
        }

    }
}
