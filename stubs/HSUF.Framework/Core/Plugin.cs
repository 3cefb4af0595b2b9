// Stand-in for the host framework: the plug-in shell (views, windows, view models) of HSUF.Framework.Core.Plugin.
using System;
using System.Windows;
using System.Windows.Controls;
using HSUCF.WPF.Core;

namespace HSUCF.WPF.Core
{
    /// <summary>A plug-in view; the host raises PluginOpened when it shows it.</summary>
    public class PluginBase : UserControl
    {
        public event EventHandler PluginOpened;

        public void RaisePluginOpened()
        {
            var handler = PluginOpened;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }
}

namespace HSUF.Framework.Core.Plugin
{
    /// <summary>
    /// The view model of a plug-in, a plug-in's user control or window. The host objects are held in object
    /// fields so that view models load without WPF.
    /// </summary>
    public partial class UfcViewModel : ViewModelBase
    {
        object currentPlugin, currentWindow;

        public int MenuId { get; set; }
        public UfcViewModel Parent { get; set; }
        public object CurrentUserControl { get; set; }
        public object ViewParam { get; set; }

        public UfcPluginBase CurrentPlugin
        {
            get { return (UfcPluginBase)currentPlugin; }
            set { currentPlugin = value; }
        }

        public UfcWindow CurrentWindow
        {
            get { return (UfcWindow)currentWindow; }
            set { currentWindow = value; }
        }

        /// <summary>Creates the window with its view model, hands it this view model's menu id, plug-in and the parameter, and shows it modal.</summary>
        public bool? CreateWindow<TWindow>(object viewParam, bool isModal = true) where TWindow : new()
        {
            var window = (UfcWindow)(object)new TWindow();
            var vm = window.DataContext as UfcViewModel;
            if (vm != null)
            {
                vm.MenuId = MenuId;
                vm.Parent = this;
                vm.ViewParam = viewParam;
                vm.CurrentPlugin = CurrentPlugin;
                vm.CurrentWindow = window;
            }
            if (CurrentPlugin != null)
                window.Owner = CurrentPlugin.PluginWindow;
            if (isModal)
                return window.ShowDialog();
            window.Show();
            return null;
        }

        public bool IsBusyIndicator
        {
            get { return GetValue(() => IsBusyIndicator); }
            set { SetValue(() => IsBusyIndicator, value); }
        }

        public string BusyMessage
        {
            get { return GetValue(() => BusyMessage); }
            set { SetValue(() => BusyMessage, value); }
        }

        public void ShowBusyIndicator(string message)
        {
            BusyMessage = message;
            IsBusyIndicator = true;
        }

        public void HideBusyIndicator()
        {
            IsBusyIndicator = false;
        }
    }

    static class ViewModelFactory
    {
        internal static T Create<T>(FrameworkElement owner) where T : UfcViewModel
        {
            var vm = UcfContext.Container.Resolve(typeof(T), null) as T;
            owner.DataContext = vm;
            return vm;
        }
    }

    /// <summary>The entry view that the host loads by menu; it hands its view model the menu id and itself.</summary>
    public partial class UfcPluginBase : PluginBase
    {
        int menuId;

        public int MenuId
        {
            get { return menuId; }
            set
            {
                menuId = value;
                var vm = DataContext as UfcViewModel;
                if (vm != null)
                    vm.MenuId = value;
            }
        }

        public Window PluginWindow
        {
            get { return Window.GetWindow(this) ?? Application.Current?.MainWindow; }
        }

        public T SetUfcViewModel<T>() where T : UfcViewModel
        {
            var vm = ViewModelFactory.Create<T>(this);
            vm.CurrentPlugin = this;
            vm.MenuId = MenuId;
            return vm;
        }
    }

    /// <summary>A user control of a plug-in; once loaded its view model gets the plug-in's view model as Parent.</summary>
    public partial class UfcUserControl : UserControl
    {
        public T SetUfcViewModel<T>() where T : UfcViewModel
        {
            var vm = ViewModelFactory.Create<T>(this);
            vm.CurrentUserControl = this;
            return vm;
        }
    }

    public partial class UfcWindow : HSUCF.WPF.Controls.HsWindow
    {
        public T SetUfcViewModel<T>() where T : UfcViewModel
        {
            var vm = ViewModelFactory.Create<T>(this);
            vm.CurrentWindow = this;
            return vm;
        }
    }
}
