/*
 * Holds the search key shared with AfofCodeVM. Whenever the plugin or the view reports loaded, it
 * pushes its MenuId into the shared context.
 */
using HSUCF.WPF.Core;
using HSUF.Framework;
using HSUF.Framework.Core.Plugin;
using HSUF.Wpf.Core.Threading;
using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace PBOX.SysCodeInfoQuery.ViewModels
{
    public class CodeArgSetVM : UfcViewModel
    {
        public CodeArgSetVM()
        {
            //注册EventAggregator
            HSUCF.WPF.Core.UcfContext.EventAggregator.Subscribe(this, null);
        }

        public ICommand PluginLoadedCommand
        {
            get { return new RelayCommand<object>(PluginLoadedAction); }
        }

        public ICommand LoadedCommand
        {
            get { return new RelayCommand(LoadedAction); }
        }

        public void PluginLoadedAction(object obj)
        {
            _Context.SetMenuId(MenuId);
        }

        public void LoadedAction()
        {
            _Context.SetMenuId(MenuId);
        }

        public String MainSearchKey
        {
            // AfofCodeVM writes this whenever its SearchKey is set and reads it back on load, so
            // the key outlives a reload of that view.
            get { return GetValue(() => MainSearchKey); }
            set
            {
                SetValue(() => MainSearchKey, value);
            }
        }
    }
}
