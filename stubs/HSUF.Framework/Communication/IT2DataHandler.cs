// Stand-in for the host framework: the raw T2 path (packers, ESB messages, synchronous send).
namespace HSUCF.Communication
{
    public interface IT2DataHandler
    {
        bool Connected { get; set; }
        IT2Packer GetT2Packer(int version);
        void ReleaseT2Packer(IT2Packer packer);
        IT2ESBMessage GetT2Esbmsg(ESBMessageType type, int systemNo, int subSystemNo, int branchNo, int companyNo);
        void ReleaseT2Esbmsg(IT2ESBMessage msg);
        /// <summary>Sends the message and puts the reply into it.</summary>
        void SyncSend(ref IT2ESBMessage msg, int timeout);
    }
}
