// Stand-in for the host framework: the raw T2 path over the server stand-in that HsufContext.ApiHandler uses.
using System;
using HSUF.Framework;
using HSUF.Wpf.Core;

namespace HSUCF.Communication
{
    public class T2DataHandler : IT2DataHandler
    {
        /// <summary>The link to the in-process server is up unless the host (or a test) says not.</summary>
        public bool Connected { get; set; } = true;

        public IT2Packer GetT2Packer(int version)
        {
            var packer = new T2Packer();
            packer.BeginPack();
            return packer;
        }

        public void ReleaseT2Packer(IT2Packer packer)
        {
        }

        public IT2ESBMessage GetT2Esbmsg(ESBMessageType type, int systemNo, int subSystemNo, int branchNo, int companyNo)
        {
            return new T2ESBMessage { MessageType = type };
        }

        public void ReleaseT2Esbmsg(IT2ESBMessage msg)
        {
        }

        /// <summary>
        /// The reply body replaces the request body; ReturnCode 0 on success. A business error (an error row)
        /// comes back as ReturnCode 2 with ErrorNo/ErrorInfo, any other failure as ReturnCode -1.
        /// </summary>
        public void SyncSend(ref IT2ESBMessage msg, int timeout)
        {
            try
            {
                msg.MsgBody = HsufContext.ApiHandler.Server.Call(msg.FunctionID, msg.MsgBody);
                msg.ReturnCode = 0;
            }
            catch (HsufException ex)
            {
                msg.ReturnCode = 2;
                msg.ErrorNo = -1;
                msg.ErrorInfo = ex.Message;
                msg.MsgBody = null;
            }
            catch (Exception ex)
            {
                msg.ReturnCode = -1;
                msg.ErrorInfo = ex.Message;
                msg.MsgBody = null;
            }
        }
    }
}
