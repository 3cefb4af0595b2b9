// Stand-in for the host framework: an ESB message of the raw T2 path (function number, packed body, reply codes).
namespace HSUCF.Communication
{
    public interface IT2ESBMessage
    {
        int FunctionID { get; set; }
        byte[] MsgBody { get; set; }
        int ReturnCode { get; set; }
        int ErrorNo { get; set; }
        string ErrorInfo { get; set; }
    }
}
