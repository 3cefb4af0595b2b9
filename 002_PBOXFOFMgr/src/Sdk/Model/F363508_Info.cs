using HSUCF.WPF.Core;

namespace PBOX.FOFMgr.Sdk.Model
{
	/// <summary>
	///      份额转换查询结果
	/// </summary>
	public class F363508_Info : ObservableObject
	{
	}
}
