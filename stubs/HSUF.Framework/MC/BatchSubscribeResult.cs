// Stand-in for the host framework: the outcome of one BatchSubscribeParam (ErrorNo 0 = subscribed).
namespace HSUF.Framework.Core.MC
{
    public class BatchSubscribeResult
    {
        public string TopicName { get; set; }
        public string FilterField1 { get; set; }
        public string FilterValue1 { get; set; }
        public int ErrorNo { get; set; }
        public string ErrorInfo { get; set; }
    }
}
