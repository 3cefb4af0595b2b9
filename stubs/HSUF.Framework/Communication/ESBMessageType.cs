// Stand-in for the host framework: the kinds of ESB message.
namespace HSUCF.Communication
{
    public enum ESBMessageType
    {
        REQUEST,
        ANSWER
    }
}
