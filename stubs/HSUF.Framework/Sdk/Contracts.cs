// Stand-in for the host framework: the request/response contracts of the T2 SDK.
using System.Collections.ObjectModel;
using HSUCF.Communication;

namespace HSUF.Wpf.Core.Sdk
{
    public interface IResponse
    {
        void Parser(IT2UnPacker unpacker);
    }

    public interface IRequest<out TResponse> where TResponse : IResponse, new()
    {
        int FunctionNo { get; }
        void InitParams(IT2Packer packer);
    }

    public interface IResponseCollection<T> : IResponse
    {
        ObservableCollection<T> Response { get; set; }
    }
}

namespace HSUF.Framework.Core.Sdk
{
    using HSUF.Wpf.Core.Sdk;

    public interface IRequestPage<out T> : IRequest<T> where T : IResponse, new()
    {
        int RequestNum { get; set; }
        string PositionStr { get; set; }
    }
}
