/*
 * Wraps backend calls as work commands that a caller can run with a typed request. Each property
 * getter builds a new WorkCommand around a lambda. The lambda hands the request object to
 * HsufContext.ApiHandler.Execute with a chosen response type, then returns a single list or record
 * from that response. The class holds no state, so properties can be read in any order.
 */
using DirectQry.Sdk.Model;
using DirectQry.Sdk.Request;
using DirectQry.Sdk.Response;
using HSUF.Framework;
using HSUF.Wpf.Core.Sdk;
using HSUF.Wpf.Core.Threading;
using PBOX.DirectQry.Sdk.Model;
using PBOX.DirectQry.Sdk.Request;
using PBOX.DirectQry.Sdk.Response;
using System.Collections.ObjectModel;

namespace DirectQry.Sdk.Command
{
    /// <summary>
    /// Holds no fields. Every result comes from the shared HsufContext.ApiHandler, so the API
    /// handler must be set up in HsufContext before any command runs.
    /// </summary>
    public class CommandManager
    {
        /// <summary>
        /// A getter pattern that repeats for every property below: each read returns a fresh
        /// WorkCommand instance. A caller that needs one command object for its whole lifetime
        /// should read the property once and keep the result.
        /// </summary>
        public IWorkCommand<F120061_Request, ObservableCollection<F120061_Info>> F120061_Command
        {
            // The lambda's parameter o is the request. The response type named in Execute decides
            // how the reply is read, and only its list property is passed back. Other members of
            // the response are dropped here.
            get { return new WorkCommand<F120061_Request, ObservableCollection<F120061_Info>>((o) => { return HsufContext.ApiHandler.Execute<F120061_Response>(o).F120061_InfoList; }); }
        }

        public IWorkCommand<F361538_Request, ObservableCollection<F361538_Info>> F361538_Command
        {
            get { return new WorkCommand<F361538_Request, ObservableCollection<F361538_Info>>((o) => { return HsufContext.ApiHandler.Execute<F361538_Response>(o).F361538_InfoList; }); }
        }

        public IWorkCommand<F361502_Request, ObservableCollection<F361502_Info>> F361502_Command
        {
            get { return new WorkCommand<F361502_Request, ObservableCollection<F361502_Info>>((o) => { return HsufContext.ApiHandler.Execute<F361502_Response>(o).F361502_InfoList; }); }
        }

        public IWorkCommand<F361539_Request, ObservableCollection<F361539_Info>> F361539_Command
        {
            get { return new WorkCommand<F361539_Request, ObservableCollection<F361539_Info>>((o) => { return HsufContext.ApiHandler.Execute<F361539_Response>(o).F361539_InfoList; }); }
        }

        /// <summary>
        /// Basket requests return BasketDirect_Info rows, not F361539_Info. The request type
        /// differs from the plain F361539 command, and so does the list property read from the
        /// response.
        /// </summary>
        public IWorkCommand<F361539_BasketRequest, ObservableCollection<BasketDirect_Info>> F361539Basket_Command
        {
            get { return new WorkCommand<F361539_BasketRequest, ObservableCollection<BasketDirect_Info>>((o) => { return HsufContext.ApiHandler.Execute<F361539_BasketResponse>(o).F361539Basket_InfoList; }); }
        }
        /// <summary>
        /// Uses a different request class from F361539Basket_Command but the same response type and
        /// the same list property. The two commands yield data of the same shape.
        /// </summary>
        public IWorkCommand<F361539_Basket_Direct_Request, ObservableCollection<BasketDirect_Info>> F361539Basket_Direct_Command
        {
            get { return new WorkCommand<F361539_Basket_Direct_Request, ObservableCollection<BasketDirect_Info>>((o) => { return HsufContext.ApiHandler.Execute<F361539_BasketResponse>(o).F361539Basket_InfoList; }); }
        }
        /// <summary>
        /// Unlike its neighbours, the response type here, F361570_BasketAuditResponse, does not
        /// share the request's prefix. The command returns BasketAudit_Info rows from
        /// BasketAudit_Info_InfoList.
        /// </summary>
        public IWorkCommand<F361539_Basket_Audit_Request, ObservableCollection<BasketAudit_Info>> F361539Basket_Audit_Command
        {
            get { return new WorkCommand<F361539_Basket_Audit_Request, ObservableCollection<BasketAudit_Info>>((o) => { return HsufContext.ApiHandler.Execute<F361570_BasketAuditResponse>(o).BasketAudit_Info_InfoList; }); }
        }

        public IWorkCommand<F361572_Request, ObservableCollection<F361572_Info>> F361572_Command
        {
            get { return new WorkCommand<F361572_Request, ObservableCollection<F361572_Info>>((o) => { return HsufContext.ApiHandler.Execute<F361572_Response>(o).F361572_InfoList; }); }
        }

        public IWorkCommand<F361573_Request, ObservableCollection<F361573_Info>> F361573_Command
        {
            get { return new WorkCommand<F361573_Request, ObservableCollection<F361573_Info>>((o) => { return HsufContext.ApiHandler.Execute<F361573_Response>(o).F361573_InfoList; }); }
        }

        public IWorkCommand<F120038_Request, ObservableCollection<F120038_Info>> F120038_Command
        {
            get { return new WorkCommand<F120038_Request, ObservableCollection<F120038_Info>>((o) => { return HsufContext.ApiHandler.Execute<F120038_Response>(o).F120038_InfoList; }); }
        }

        public IWorkCommand<F361571_Request, ObservableCollection<F361571_Info>> F361571_Command
        {
            get { return new WorkCommand<F361571_Request, ObservableCollection<F361571_Info>>((o) => { return HsufContext.ApiHandler.Execute<F361571_Response>(o).F361571_InfoList; }); }
        }

        public IWorkCommand<F361570_Request, ObservableCollection<F361570_Info>> F361570_Command
        {
            get { return new WorkCommand<F361570_Request, ObservableCollection<F361570_Info>>((o) => { return HsufContext.ApiHandler.Execute<F361570_Response>(o).F361570_InfoList; }); }
        }

        /// <summary>
        /// Returns one F110002_Info object read from the response, not an ObservableCollection.
        /// Callers bind to a single record.
        /// </summary>
        public IWorkCommand<F110002_Request, F110002_Info> F110002_Command
        {
            get { return new WorkCommand<F110002_Request, F110002_Info>((o) => { return HsufContext.ApiHandler.Execute<F110002_Response>(o).F110002_Info; }); }
        }

        /// <summary>
        /// Like F110002_Command, this yields a single info object rather than a list.
        /// </summary>
        public IWorkCommand<F360041_Request, F360041_Info> F360041_Command
        {
            get { return new WorkCommand<F360041_Request, F360041_Info>((o) => { return HsufContext.ApiHandler.Execute<F360041_Response>(o).F360041_Info; }); }
        }

        public IWorkCommand<F361585_Request, ObservableCollection<F361585_Info>> F361585_Command
        {
            get { return new WorkCommand<F361585_Request, ObservableCollection<F361585_Info>>((o) => { return HsufContext.ApiHandler.Execute<F361585_Response>(o).F361585_InfoList; }); }
        }

        public IWorkCommand<F361586_Request, ObservableCollection<F361586_Info>> F361586_Command
        {
            get { return new WorkCommand<F361586_Request, ObservableCollection<F361586_Info>>((o) => { return HsufContext.ApiHandler.Execute<F361586_Response>(o).F361586_InfoList; }); }
        }

        public IWorkCommand<F361587_Request, ObservableCollection<F361587_Info>> F361587_Command
        {
            get { return new WorkCommand<F361587_Request, ObservableCollection<F361587_Info>>((o) => { return HsufContext.ApiHandler.Execute<F361587_Response>(o).F361587_InfoList; }); }
        }

        /// <summary>
        /// Follows the same list-returning pattern as the F3615xx commands above.
        /// </summary>
        public IWorkCommand<F361017_Request, ObservableCollection<F361017_Info>> F361017_Command
        {
            get { return new WorkCommand<F361017_Request, ObservableCollection<F361017_Info>>((o) => { return HsufContext.ApiHandler.Execute<F361017_Response>(o).F361017_InfoList; }); }
        }
    }
}
