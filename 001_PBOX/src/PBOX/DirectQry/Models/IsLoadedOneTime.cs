/*
 * Base for export-capable view models needing a run-once load step: LoadedCommand calls
 * LoadedAction, then sets _isLoaded so the can-execute check returns false afterward.
 */
using PBOX.BaseQry.Models;
using System.Windows.Input;
using HSUCF.WPF.Core;

namespace PBOX.DirectQry.Models
{
    public abstract class IsLoadedOneTime : IsEnableExport
    {
      public bool _isLoaded = false;
      public abstract void LoadedAction();

      public ICommand LoadedCommand
      {
          get
          {

              return new RelayCommand(
                () =>
                {
                    LoadedAction();
                    // Set only after LoadedAction returns, so if LoadedAction throws, the command
                    // stays runnable.
                    _isLoaded = true;
                },
                () =>
                {
                    return !_isLoaded;
                }
            );
          }
      }

    }
}
