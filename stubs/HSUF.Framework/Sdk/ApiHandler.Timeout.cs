// Stand-in for the host framework: Execute with a timeout (in process the call does not time out).
namespace HSUF.Wpf.Core.Sdk
{
    public partial class ApiHandler
    {
        public TResponse Execute<TResponse>(IRequest<TResponse> request, int timeout) where TResponse : IResponse, new()
        {
            return Execute(request);
        }
    }
}
