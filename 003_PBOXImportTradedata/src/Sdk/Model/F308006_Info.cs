/*
 * Declares no members of its own, only what ObservableObject provides.
 */
using HSUCF.WPF.Core;

namespace PBOX.ImportTradedata.Sdk.Model
{
	public class F308006_Info : ObservableObject 
	{
	}
}
