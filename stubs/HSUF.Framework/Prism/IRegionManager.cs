// Stand-in for the host framework (Prism 4): the region manager handed to MvvmModuleLoad.
namespace Microsoft.Practices.Prism.Regions
{
    public interface IRegionManager
    {
    }
}
