// Stand-in for the host's control library: HsWindow lives in HSUF.Framework (UfcWindow derives from it); forwarded here.
using System.Runtime.CompilerServices;

[assembly: TypeForwardedTo(typeof(HSUCF.WPF.Controls.HsWindow))]
