// Stand-in for the host framework: the extra data delivered with a published message.
namespace HSUF.Framework.Core.MC
{
    public class SubscribeRecvData
    {
        public string TopicName { get; set; }
    }
}
