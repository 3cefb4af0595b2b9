using HSUCF.WPF.Core;

namespace PBOX.FOFMgr.Sdk.Model
{
	/// <summary>
	///   修改基金风险
	/// </summary>
	public class F363510_Info : ObservableObject
	{
	}
}
