// Stand-in for the host framework: UcfContext's plug-in operations.
namespace HSUCF.WPF.Core
{
    public static partial class UcfContext
    {
        static readonly PluginOperator pluginOper = new PluginOperator();

        public static PluginOperator PluginOper
        {
            get { return pluginOper; }
        }
    }
}
