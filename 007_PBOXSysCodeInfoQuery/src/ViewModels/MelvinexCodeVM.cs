/*
 * Sends this view model's MenuId to the shared context when the plugin loads and again when the
 * view loads. Both actions make the identical call, so the id is set whichever event fires.
 */
using HSUCF.WPF.Core;
using HSUF.Framework;
using HSUF.Framework.Core.Plugin;
using HSUF.Wpf.Core.Threading;
using PBOX.SysCodeInfoQuery.Sdk.Model;
using PBOX.SysCodeInfoQuery.Sdk.Request;
using System.Windows.Input;

namespace PBOX.SysCodeInfoQuery.ViewModels
{
    public class MelvinexCodeVM:UfcViewModel
    {

        /// <summary>
        /// 载入成功命令
        /// </summary>
        public ICommand PluginLoadedCommand
        {
            get
            {
                // Each read of the getter builds a new RelayCommand around the same action.
                return new RelayCommand(
                    PluginLoadedAction
                    );
            }
        }

        /// <summary>
        /// 载入成功命令
        /// </summary>
        public ICommand LoadedCommand
        {
            get
            {
                return new RelayCommand(
                    LoadedAction
                    );
            }
        }
        private void PluginLoadedAction()
        {
            _Context.SetMenuId(MenuId);
        }

        //加载模块级数据
        public void LoadedAction()
        {
            _Context.SetMenuId(MenuId);
        }

    }
}
