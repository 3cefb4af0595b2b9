using System.Collections.ObjectModel;
using HSUF.Wpf.Core.Threading;
using PBOX.Domain.Sdk.Model;
using PBOX.Domain.Sdk.Request;

namespace PBOX.Domain.Services
{
    /// <summary>
    /// 公共查询命令（由宿主通过 AppRuntime 提供）
    /// </summary>
    public interface ICommonCommand
    {
        /// <summary>
        /// 操作员可操作营业部列表
        /// </summary>
        IWorkCommand<F120061_Request, ObservableCollection<F120061_Info>> GetOperatorBranchListCommand { get; }
    }
}
