// Stand-in for the host framework: HSUF.Wpf.Core.Application.AppRuntime, the host's runtime with its container
// (the same Unity container as UcfContext).
using HSUCF.WPF.Core;
using Unity;

namespace HSUF.Wpf.Core.Application
{
    public class AppRuntime
    {
        static readonly AppRuntime instance = new AppRuntime();

        public static AppRuntime Instance { get { return instance; } }

        public IUnityContainer Container { get { return UcfContext.Container; } }
    }
}
