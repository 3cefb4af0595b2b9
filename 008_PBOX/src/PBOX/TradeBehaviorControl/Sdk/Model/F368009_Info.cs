/*
 * An ObservableObject subclass that has no members of its own.
 */
using HSUCF.WPF.Core;

namespace PBOX.TradeBehaviorControl.Sdk.Model
{
	public class F368009_Info : ObservableObject
	{
	}
}
