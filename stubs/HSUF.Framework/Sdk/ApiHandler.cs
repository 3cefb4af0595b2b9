// Stand-in for the host framework: the API handler that sends requests to the server and parses the replies.
using System;
using System.Collections.ObjectModel;
using HSUCF.Communication;
using HSUF.Framework.Core.Sdk;

namespace HSUF.Wpf.Core.Sdk
{
    public partial class ApiHandler
    {
        public ApiHandler(T2Server server)
        {
            Server = server;
        }

        public T2Server Server { get; private set; }

        /// <summary>
        /// Packs the request, sends it and calls Parser once per returned row. A server error comes as an
        /// HsufException with the server's text, the server's exception as its InnerException.
        /// </summary>
        public TResponse Execute<TResponse>(IRequest<TResponse> request) where TResponse : IResponse, new()
        {
            var response = new TResponse();
            var packer = new T2Packer();
            packer.BeginPack();
            request.InitParams(packer);
            packer.EndPack();
            byte[] reply;
            try
            {
                reply = Server.Call(request.FunctionNo, packer.PackerBuffer);
            }
            catch (Exception ex)
            {
                throw new HsufException(ex.Message, ex);
            }
            var unpacker = new T2UnPacker(reply);
            while (!unpacker.IsEOF)
            {
                response.Parser(unpacker);
                unpacker.Next();
            }
            return response;
        }

        /// <summary>Same as Execute; the timeout, the routing ids and the pack version mean nothing in process.</summary>
        public TResponse Execute<TResponse>(IRequest<TResponse> request, int timeout, int systemNo, int subSystemNo, int branchNo, int companyNo, int packVersion) where TResponse : IResponse, new()
        {
            return Execute(request);
        }

        /// <summary>Pages with RequestNum/PositionStr (the last row's) until an empty page, and returns every row.</summary>
        public ObservableCollection<TInfo> GetPageAll<TInfo, TRequest, TResponse>(TRequest request, int timeout, int pageSize)
            where TRequest : IRequestPage<TResponse>
            where TResponse : IResponseCollection<TInfo>, new()
        {
            var all = new ObservableCollection<TInfo>();
            request.RequestNum = pageSize;
            request.PositionStr = "";
            while (true)
            {
                var page = Execute(request).Response;
                if (page == null || page.Count == 0)
                    return all;
                foreach (var row in page)
                    all.Add(row);
                var prop = typeof(TInfo).GetProperty("PositionStr");
                string last = prop == null ? null : prop.GetValue(page[page.Count - 1], null) as string;
                if (string.IsNullOrEmpty(last) || last == request.PositionStr)
                    return all;
                request.PositionStr = last;
            }
        }
    }
}

namespace HSUF.Wpf.Core
{
    public class HsufException : Exception
    {
        public HsufException(string message) : base(message) { }
        public HsufException(string message, Exception inner) : base(message, inner) { }
    }
}
