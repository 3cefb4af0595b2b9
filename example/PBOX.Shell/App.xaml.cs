using System.Windows;

namespace PBOX.Shell
{
    public partial class App : Application
    {
    }
}
