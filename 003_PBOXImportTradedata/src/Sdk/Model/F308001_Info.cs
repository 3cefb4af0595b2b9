/*
 * Holds thirteen values as bindable properties: two ints, one char and ten strings, each in a
 * private snake_case field. Every setter stores the value first and then calls
 * RaisePropertyChanged from ObservableObject with a lambda naming that property. No setter
 * compares old and new values or checks its input, so every assignment makes the call. The strings
 * are stored as given, including null or empty text.
 */
using System;
using HSUCF.WPF.Core;

namespace PBOX.ImportTradedata.Sdk.Model
{
	public class F308001_Info : ObservableObject 
	{
			/// <summary>
			/// Fields keep the language defaults until set: 0 for the ints, '\0' for the char and
			/// null for the strings.
			/// </summary>
			private Int32 file_no;
			private String file_name;
			private Char expfile_type;
			private Int32 result_no;
			private String result_note;
			private String query_name;
			private String join_table_name;
			private String join_condition;
			private String condition_str;
			private String condition_note;
			private String group_fields;
			private String index_field;
			private String remark;
		
		/// <summary>
		/// F308001.文件编号
		/// </summary>
		public Int32 FileNo
		{
			get{return file_no;}
			set{
			    file_no = value;
			    // Storing before raising means code that reads FileNo in response already sees the
			    // new number.
			    RaisePropertyChanged(() => this.FileNo);
			}
		}
		/// <summary>
		/// F308001.文件名
		/// </summary>
		public String FileName
		{
			get{return file_name;}
			set{
			    file_name = value;
			    RaisePropertyChanged(() => this.FileName);
			}
		}
		/// <summary>
		/// F308001.报表类型
		/// </summary>
		public Char ExpfileType
		{
			// A char holds one UTF-16 code unit, so this property can carry only a
			// single-character code.
			get{return expfile_type;}
			set{
			    expfile_type = value;
			    RaisePropertyChanged(() => this.ExpfileType);
			}
		}
		/// <summary>
		/// F308001.结果集编号
		/// </summary>
		public Int32 ResultNo
		{
			get{return result_no;}
			set{
			    result_no = value;
			    RaisePropertyChanged(() => this.ResultNo);
			}
		}
		/// <summary>
		/// F308001.结果集描述
		/// </summary>
		public String ResultNote
		{
			get{return result_note;}
			set{
			    result_note = value;
			    RaisePropertyChanged(() => this.ResultNote);
			}
		}
		/// <summary>
		/// F308001.查询名称
		/// </summary>
		public String QueryName
		{
			get{return query_name;}
			set{
			    query_name = value;
			    RaisePropertyChanged(() => this.QueryName);
			}
		}
		/// <summary>
		/// F308001.表连接串
		/// </summary>
		public String JoinTableName
		{
			get{return join_table_name;}
			set{
			    join_table_name = value;
			    RaisePropertyChanged(() => this.JoinTableName);
			}
		}
		/// <summary>
		/// F308001.连接条件
		/// </summary>
		public String JoinCondition
		{
			get{return join_condition;}
			set{
			    join_condition = value;
			    RaisePropertyChanged(() => this.JoinCondition);
			}
		}
		/// <summary>
		/// F308001.条件串
		/// </summary>
		public String ConditionStr
		{
			// Kept as raw text; nothing in this class parses or checks it against JoinCondition or
			// the other query fields.
			get{return condition_str;}
			set{
			    condition_str = value;
			    RaisePropertyChanged(() => this.ConditionStr);
			}
		}
		/// <summary>
		/// F308001.条件描述
		/// </summary>
		public String ConditionNote
		{
			get{return condition_note;}
			set{
			    condition_note = value;
			    RaisePropertyChanged(() => this.ConditionNote);
			}
		}
		/// <summary>
		/// F308001.分组字段
		/// </summary>
		public String GroupFields
		{
			get{return group_fields;}
			set{
			    group_fields = value;
			    RaisePropertyChanged(() => this.GroupFields);
			}
		}
		/// <summary>
		/// F308001.检索字段
		/// </summary>
		public String IndexField
		{
			get{return index_field;}
			set{
			    index_field = value;
			    RaisePropertyChanged(() => this.IndexField);
			}
		}
		/// <summary>
		/// F308001.备注
		/// </summary>
		public String Remark
		{
			get{return remark;}
			set{
			    remark = value;
			    // Same store-then-raise order as every other setter in this class.
			    RaisePropertyChanged(() => this.Remark);
			}
		}
	}
}
