// Stand-in for the host framework (message centre): how a subscriber receives pushes.
namespace HSUF.Framework.Core.MC
{
    public enum RXMode
    {
        ANY,
        ALL
    }
}
