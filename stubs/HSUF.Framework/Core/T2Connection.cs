// Stand-in for the host framework: the host's T2 link to the server; the in-process server is connected unless the host says not.
namespace HSUCF.WPF.Core
{
    public class T2Connection
    {
        public T2Connection()
        {
            Connected = true;
        }

        public bool Connected { get; set; }
    }
}
