/*
 * Supplies the operator-branch query as a work command. Every get builds a new WorkCommand whose
 * work runs the request through HsufContext.ApiHandler and returns the parsed F120061_InfoList.
 */
using System.Collections.ObjectModel;
using HSUF.Framework;
using HSUF.Wpf.Core.Threading;
using PBOX.Domain.Sdk.Model;
using PBOX.Domain.Sdk.Request;
using PBOX.Domain.Sdk.Response;

namespace PBOX.Domain.Services
{
    /// <summary>
    /// 公共查询命令
    /// </summary>
    public class CommonCommand : ICommonCommand
    {
        public IWorkCommand<F120061_Request, ObservableCollection<F120061_Info>> GetOperatorBranchListCommand
        {
            get { return new WorkCommand<F120061_Request, ObservableCollection<F120061_Info>>(o => HsufContext.ApiHandler.Execute<F120061_Response>(o).F120061_InfoList); }
        }
    }
}
