// Stand-in for the host framework: the common business service that the host injects into view models.
namespace HSUF.Framework.Core.Business
{
    public interface ICommonService
    {
    }
}
