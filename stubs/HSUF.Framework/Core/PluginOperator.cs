// Stand-in for the host framework: plug-in operations the host carries out (it handles Closing).
using System;

namespace HSUCF.WPF.Core
{
    public class PluginOperator
    {
        /// <summary>Raised with the menu name of the plug-in to close; the host closes it.</summary>
        public event Action<string> Closing;

        public void ClosePlugin(string menuName)
        {
            var handler = Closing;
            if (handler != null)
                handler(menuName);
        }
    }
}
