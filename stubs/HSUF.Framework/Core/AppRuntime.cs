// Stand-in for the host framework: the host's runtime, which hands out the objects registered in its container.
using HSUCF.WPF.Core;
using Unity;

namespace HSUF.Wpf.Core.Application
{
    public class AppRuntime
    {
        static readonly AppRuntime instance = new AppRuntime();

        public static AppRuntime Instance
        {
            get { return instance; }
        }

        /// <summary>The container behind UcfContext.</summary>
        public IUnityContainer Container
        {
            get { return UcfContext.Container; }
        }

        public static T GetInstance<T>()
        {
            return instance.Container.Resolve<T>();
        }
    }
}
