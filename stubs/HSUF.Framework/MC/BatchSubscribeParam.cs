// Stand-in for the host framework: one topic subscription with one filter, as handed to MC2Subscriber.BatchSubscribe.
namespace HSUF.Framework.Core.MC
{
    public class BatchSubscribeParam
    {
        public string TopicName { get; set; }
        public string FilterField1 { get; set; }
        public string FilterValue1 { get; set; }
    }
}
