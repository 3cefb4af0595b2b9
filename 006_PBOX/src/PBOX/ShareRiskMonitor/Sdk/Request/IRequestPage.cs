using HSUF.Wpf.Core.Sdk;

namespace PBOX.ShareRiskMonitor.Sdk.Request
{
    /// <summary>
    /// 分页的请求接口
    /// </summary>
    public interface IRequestPage<out T> : IRequest<T> where T : IResponse, new()
    {
        /// <summary>
        /// 请求条数
        /// </summary>
        int RequestNum { get; set; }

        /// <summary>
        /// 定位串
        /// </summary>
        string PositionStr { get; set; }
    }
}
