// Stand-in for the host framework: the host's implementation of ICommonService (the example host registers it).
namespace HSUF.Framework.Core.Business
{
    public class CommonService : ICommonService
    {
    }
}
