// Stand-in for the host framework: the ESB message that IT2DataHandler hands out.
namespace HSUCF.Communication
{
    public class T2ESBMessage : IT2ESBMessage
    {
        public ESBMessageType MessageType { get; set; }
        public int FunctionID { get; set; }
        public byte[] MsgBody { get; set; }
        public int ReturnCode { get; set; }
        public int ErrorNo { get; set; }
        public string ErrorInfo { get; set; }
    }
}
