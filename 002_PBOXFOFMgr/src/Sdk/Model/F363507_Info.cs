using HSUCF.WPF.Core;

namespace PBOX.FOFMgr.Sdk.Model
{
	/// <summary>
	///  份额转换申请查询 结果
	/// </summary>
	public class F363507_Info : ObservableObject
	{
	}
}
