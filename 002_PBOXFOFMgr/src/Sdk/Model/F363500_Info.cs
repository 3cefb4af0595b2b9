/*
 * Carries the outcome of an available-funds query as an error number and message, each raising a
 * change notification when set.
 */
using HSUCF.WPF.Core;

namespace PBOX.FOFMgr.Sdk.Model
{
	/// <summary>
	///     交易可用资金查询 结果
	/// </summary>
	public class F363500_Info : ObservableObject
	{
		/// <summary>
		/// Defaults to 0, which matches the success code, so an instance that was never filled
		/// reads as a success.
		/// </summary>
		private int error_no;

		/// <summary>
		///  错误码(0:正常交易可用资金查询成功)
		/// </summary>
		public int ErrorNo
		{
			get
			{
				return this.error_no;
			}
			set
			{
				this.error_no = value;
				RaisePropertyChanged(() => ErrorNo);
			}
		}
		private string error_info;

		/// <summary>
		///  错误信息
		/// </summary>
		public string ErrorInfo
		{
			get
			{
				return this.error_info;
			}
			set
			{
				this.error_info = value;
				RaisePropertyChanged(() => ErrorInfo);
			}
		}
	}
}
