/*
 * Exposes three back-end calls as work commands. Each property wraps a private function in a
 * WorkCommand, and that function sends the request through the ApiHandler given to the
 * constructor. Only the payload of the typed response is returned.
 */
using HSUF.Wpf.Core.Sdk;
using HSUF.Wpf.Core.Threading;
using System.Collections.ObjectModel;
using PBOX.TradeBehaviorControl.Sdk.Model;
using PBOX.TradeBehaviorControl.Sdk.Response;
using PBOX.TradeBehaviorControl.Sdk.Request;
namespace PBOX.TradeBehaviorControl.Sdk.Command
{
    public class CommandManager
    {
        private ApiHandler apiHandle;

        public CommandManager(ApiHandler apiHandle)
        {
            this.apiHandle = apiHandle;
        }

        /// <summary>
        /// A new command object is built on every read of this property.
        /// </summary>
        public IWorkCommand<F360516_Request, ObservableCollection<F360516_Info>> F360516_Command
        {
            get
            {
                return new WorkCommand<F360516_Request, ObservableCollection<F360516_Info>>
                    (F360516_Func);
            }
        }

        private ObservableCollection<F360516_Info> F360516_Func(F360516_Request o)
        {
            // The type argument picks the response type; only its list is handed back to the
            // command.
            var res = apiHandle.Execute<F360516_Response>
                (o);
            return res.F360516_InfoList;
        }

        public IWorkCommand<F368008_Request, ObservableCollection<F368008_Info>> F368008_Command
        {
            get
            {
                return new WorkCommand<F368008_Request, ObservableCollection<F368008_Info>>
                    (F368008_Func);
            }
        }
        private ObservableCollection<F368008_Info> F368008_Func(F368008_Request o)
        {
            var res = apiHandle.Execute<F368008_Response>
                (o);
            return res.F368008_InfoList;
        }
        public IWorkCommand<F368009_Request, F368009_Info> F368009_Command
        {
            get
            {
                return new WorkCommand<F368009_Request, F368009_Info>
                    (F368009_Func);
            }
        }
        /// <summary>
        /// Unlike the other two calls, this returns a single info object rather than a collection.
        /// </summary>
        private F368009_Info F368009_Func(F368009_Request o)
        {
            var res = apiHandle.Execute<F368009_Response>
                (o);
            return res.F368009_Info;
        }
    }
}
