/*
 * Holds three bindable values, an int, a path string and a remark. Each setter stores into its
 * private field and then calls RaisePropertyChanged without an equality check.
 */
using System;
using HSUCF.WPF.Core;

namespace PBOX.ImportTradedata.Sdk.Model
{
	public class F308007_Info : ObservableObject 
	{
			private Int32 file_no;
			private String file_path;
			private String remark;
		
		/// <summary>
		/// F308007.文件编号
		/// </summary>
		public Int32 FileNo
		{
			get{return file_no;}
			set{
			    file_no = value;
			    RaisePropertyChanged(() => this.FileNo);
			}
		}
		/// <summary>
		/// F308007.文件路径
		/// </summary>
		public String FilePath
		{
			get{return file_path;}
			set{
			    // The path is stored as given; this class never checks that it exists or is well
			    // formed.
			    file_path = value;
			    RaisePropertyChanged(() => this.FilePath);
			}
		}
		/// <summary>
		/// F308007.备注
		/// </summary>
		public String Remark
		{
			get{return remark;}
			set{
			    remark = value;
			    RaisePropertyChanged(() => this.Remark);
			}
		}
	}
}
