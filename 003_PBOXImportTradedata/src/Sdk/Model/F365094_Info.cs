/*
 * Holds an error number and error text for binding. Each setter stores the value and raises a
 * property-changed notification, even when the new value equals the old one.
 */
using HSUCF.WPF.Core;
using PBOX.UI;
namespace PBOX.ImportTradedata.Sdk.Model
{
    public class F365094_Info : ObservableObject
    {
    public F365094_Info()
    {
    }
    private int error_no;
    private string error_info;
	public int ErrorNo
	{
		get { return this.error_no; }
		set
		{
			this.error_no = value;
			RaisePropertyChanged(() => this.ErrorNo);
		}
	}
	public string ErrorInfo
	{
		get { return this.error_info; }
		set
		{
			this.error_info = value;
			RaisePropertyChanged(() => this.ErrorInfo);
		}
	}
    }
}
