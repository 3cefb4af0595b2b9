// Stand-in for the host framework: once a plug-in's user control has loaded, the view model it holds as DataContext
// (also one the control created itself) gets the plug-in, the plug-in's view model as Parent and the menu id.
using System.Windows;
using System.Windows.Media;

namespace HSUF.Framework.Core.Plugin
{
    public partial class UfcUserControl
    {
        public UfcUserControl()
        {
            Loaded += (s, e) =>
            {
                var vm = DataContext as UfcViewModel;
                DependencyObject node = this;
                while (node != null && !(node is UfcPluginBase))
                    node = VisualTreeHelper.GetParent(node) ?? LogicalTreeHelper.GetParent(node);
                var plugin = node as UfcPluginBase;
                if (vm != null && plugin != null && vm.CurrentPlugin == null)
                {
                    vm.CurrentPlugin = plugin;
                    vm.Parent = vm.Parent ?? plugin.DataContext as UfcViewModel;
                    vm.MenuId = plugin.MenuId;
                }
            };
        }
    }
}
