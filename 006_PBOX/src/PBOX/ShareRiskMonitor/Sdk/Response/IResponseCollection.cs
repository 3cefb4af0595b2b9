using System.Collections.ObjectModel;
using HSUF.Wpf.Core.Sdk;
using PBOX.ShareRiskMonitor.Sdk.Model;

namespace PBOX.ShareRiskMonitor.Sdk.Response
{
    /// <summary>
    /// 列表响应
    /// </summary>
    public interface IResponseCollection<T> : IResponse where T : PageBase
    {
        /// <summary>
        /// 响应结果
        /// </summary>
        ObservableCollection<T> Response { get; set; }
    }
}
