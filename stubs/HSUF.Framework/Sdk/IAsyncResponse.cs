// Stand-in for the host framework: a response that is filled when an asynchronous ESB reply arrives.
using System;
using HSUCF.Communication;
using HSUF.Wpf.Core.Threading;

namespace HSUF.Wpf.Core.Sdk
{
    public interface IAsyncResponse
    {
        Action<IWorkResult> AsyncWorkResult { get; set; }
        void On_CallBack(object sender, IT2ESBMessage esbmsg);
        void Parser(IT2UnPacker unpacker);
    }
}
