/*
 * Base class for plugin views that load their data once. A bound command calls the subclass's
 * PluginLoadedAction and then sets _isLoaded, after which the command's can-execute check returns
 * false.
 */
using HSUCF.WPF.Core;
using System.Windows.Input;
using PBOX.ProdQry.Models;

namespace PBOX.DirectQry.Models
{
    /// <summary>
    /// 是否一次性载入实现
    /// </summary>
    public abstract class IsLoadedOneTime : IsEnableExport
    {
        public ICommand PluginLoadedCommand
        {
            get
            {
                // Each read builds a new RelayCommand. All of them read the same _isLoaded field.
                return new RelayCommand(PluginLoadedExecute, PluginLoadedCanExecute);
            }
        }

        public bool _isLoaded;
        
        #region override method
        
        public abstract void PluginLoadedAction();
        #endregion

        #region event method

        void PluginLoadedExecute()
        {
            PluginLoadedAction();
            // The flag is set only after PluginLoadedAction returns. If the action throws, it
            // stays false and the command can run again.
            _isLoaded = true;
        }

        bool PluginLoadedCanExecute()
        {
            return _isLoaded == false;
        }
        #endregion
    }
}
