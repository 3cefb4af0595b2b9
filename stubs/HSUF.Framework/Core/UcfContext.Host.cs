// Stand-in for the host framework: UcfContext's T2 link and plug-in operations.
namespace HSUCF.WPF.Core
{
    public static partial class UcfContext
    {
        static readonly T2Connection t2 = new T2Connection();
        static readonly PluginOperator pluginOper = new PluginOperator();

        public static T2Connection T2
        {
            get { return t2; }
        }

        public static PluginOperator PluginOper
        {
            get { return pluginOper; }
        }
    }
}
