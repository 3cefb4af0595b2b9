// Stand-in for the host framework (message centre): one topic subscription with its filter.
namespace HSUCF.Communication
{
    public class BatchSubscribeParam
    {
        public string TopicName { get; set; }
        public string FilterField1 { get; set; }
        public string FilterValue1 { get; set; }
    }
}
