// Stand-in for the host framework: MvvmModule, the entry of a module that the host loads through Prism.
// The host creates the module, calls MvvmModuleLoad and shows the views registered there with their view models.
using System;
using System.Collections.Generic;
using HSUCF.WPF.Core;
using Microsoft.Practices.Prism.Regions;
using Unity;

namespace HSUF.Wpf.Core.Plugin
{
    public abstract class MvvmModule
    {
        readonly List<Func<object>> views = new List<Func<object>>();

        /// <summary>The host's container (the one behind UcfContext).</summary>
        public IUnityContainer Container
        {
            get { return UcfContext.Container; }
        }

        /// <summary>One creator per registered view: it builds the view and sets its view model (resolved through the container) as DataContext.</summary>
        public IList<Func<object>> Views
        {
            get { return views; }
        }

        public abstract void MvvmModuleLoad(IRegionManager regionManager);

        public virtual void MvvmModuleStop()
        {
        }

        public void RegisterViewWithRegion<TView, TViewModel>() where TView : new()
        {
            views.Add(() =>
            {
                object view = new TView();
                ((System.Windows.FrameworkElement)view).DataContext = Container.Resolve<TViewModel>();
                return view;
            });
        }
    }
}
