/*
 * Holds eight values as bindable properties, each backed by a private snake_case field. Every
 * setter stores the new value and then calls RaisePropertyChanged, inherited from
 * ObservableObject, with a lambda naming that property. Setters do not compare old and new values,
 * so each assignment makes the call, even one that repeats the current value.
 */
using System;
using HSUCF.WPF.Core;

namespace PBOX.ImportTradedata.Sdk.Model
{
	public class F110002_Info : ObservableObject 
	{
			/// <summary>
			/// Only the property setters below write these fields; reading a property before it is
			/// set gives 0, null or '\0'.
			/// </summary>
			private Int32 company_no;
			private String company_name;
			private String user_id;
			private Int32 branch_no;
			private String branch_name;
			private Int32 init_date;
			private Char sys_status;
			private String system_name;
		
		/// <summary>
		/// F110002.公司编号
		/// </summary>
		public Int32 CompanyNo
		{
			get{return company_no;}
			set{
			    company_no = value;
			    // The lambda refers to the property symbol rather than a string, so renaming
			    // CompanyNo also updates this call.
			    RaisePropertyChanged(() => this.CompanyNo);
			}
		}
		/// <summary>
		/// F110002.公司名称
		/// </summary>
		public String CompanyName
		{
			get{return company_name;}
			set{
			    company_name = value;
			    RaisePropertyChanged(() => this.CompanyName);
			}
		}
		/// <summary>
		/// F110002.登录用户
		/// </summary>
		public String UserId
		{
			get{return user_id;}
			set{
			    user_id = value;
			    RaisePropertyChanged(() => this.UserId);
			}
		}
		/// <summary>
		/// F110002.营业部编号
		/// </summary>
		public Int32 BranchNo
		{
			get{return branch_no;}
			set{
			    branch_no = value;
			    RaisePropertyChanged(() => this.BranchNo);
			}
		}
		/// <summary>
		/// F110002.营业部名称
		/// </summary>
		public String BranchName
		{
			get{return branch_name;}
			set{
			    branch_name = value;
			    RaisePropertyChanged(() => this.BranchName);
			}
		}
		/// <summary>
		/// F110002.上次初始化日
		/// </summary>
		public Int32 InitDate
		{
			get{return init_date;}
			set{
			    init_date = value;
			    RaisePropertyChanged(() => this.InitDate);
			}
		}
		/// <summary>
		/// F110002.系统状态
		/// </summary>
		public Char SysStatus
		{
			get{return sys_status;}
			set{
			    sys_status = value;
			    // The value is stored before the call, so any code that reads SysStatus in
			    // response sees the new char.
			    RaisePropertyChanged(() => this.SysStatus);
			}
		}
		/// <summary>
		/// F110002.系统名称
		/// </summary>
		public String SystemName
		{
			get{return system_name;}
			set{
			    system_name = value;
			    RaisePropertyChanged(() => this.SystemName);
			}
		}
	}
}
