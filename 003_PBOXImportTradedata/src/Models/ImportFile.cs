/*
 * Describes one importable file or data-table entry for a bound WPF view. It holds numbers, names,
 * query pieces (table, join, condition, grouping, index field), a path, a selection flag and a
 * processing status. It derives from ObservableObject from HSUCF.WPF.Core. Every setter first
 * stores the new value in its backing field and then calls RaisePropertyChanged, so anything
 * reacting to the notification reads the updated value. No setter compares old and new values, so
 * assigning the same value still raises a notification.
 */
using HSUCF.WPF.Core;

namespace PBOX.ImportTradedata.Models
{
    /// <summary>
    /// Holds no logic beyond storage and change notification; the query strings are kept as given,
    /// and nothing here checks or combines them.
    /// </summary>
    public class ImportFile : ObservableObject
    {
        private int file_no;
        /// <summary>
        /// 文件号
        /// </summary>
        public int FileNo
        {
            get { return file_no; }
            set
            {
                file_no = value;
                // The property is named through a lambda instead of a string literal, so renaming
                // FileNo with a refactoring tool keeps the notification in step.
                this.RaisePropertyChanged(() => FileNo);
            }
        }

        private string file_name;
        /// <summary>
        /// 数据表描述
        /// </summary>
        public string FileName
        {
            get { return file_name; }
            set
            {
                file_name = value;
                this.RaisePropertyChanged(() => FileName);
            }
        }

        /// <summary>
        /// A char field, so an unassigned table type reads as '\0' rather than as an empty string
        /// or null.
        /// </summary>
        private char expfile_type;
        /// <summary>
        /// 表类型
        /// </summary>
        public char ExpfileType
        {
            get { return expfile_type; }
            set
            {
                expfile_type = value;
                this.RaisePropertyChanged(() => ExpfileType);
            }
        }

        /// <summary>
        /// ResultNo and FileNo are ints and read as 0 until set.
        /// </summary>
        private int result_no;
        /// <summary>
        /// 结果号
        /// </summary>
        public int ResultNo
        {
            get { return result_no; }
            set
            {
                result_no = value;
                this.RaisePropertyChanged(() => ResultNo);
            }
        }

        private string result_note;
        /// <summary>
        /// 结果名称
        /// </summary>
        public string ResultNote
        {
            get { return result_note; }
            set
            {
                result_note = value;
                this.RaisePropertyChanged(() => ResultNote);
            }
        }

        /// <summary>
        /// QueryName, JoinTableName, JoinCondition, ConditionStr, GroupFields and IndexField are
        /// plain strings with no default; each reads as null until assigned.
        /// </summary>
        private string query_name;
        /// <summary>
        /// 查询结果(数据表)名
        /// </summary>
        public string QueryName
        {
            get { return query_name; }
            set
            {
                query_name = value;
                this.RaisePropertyChanged(() => QueryName);
            }
        }


        private string join_table_name;
        /// <summary>
        /// 跨表查询连接表名
        /// </summary>
        public string JoinTableName
        {
            get { return join_table_name; }
            set
            {
                join_table_name = value;
                this.RaisePropertyChanged(() => JoinTableName);
            }
        }
        private string join_condition;
        /// <summary>
        /// 跨表查询连接条件
        /// </summary>
        public string JoinCondition
        {
            get { return join_condition; }
            set
            {
                join_condition = value;
                this.RaisePropertyChanged(() => JoinCondition);
            }
        }

        private string condition_str;
        /// <summary>
        /// 查询条件
        /// </summary>
        public string ConditionStr
        {
            get { return condition_str; }
            set
            {
                condition_str = value;
                this.RaisePropertyChanged(() => ConditionStr);
            }
        }

        private string condition_note;
        /// <summary>
        /// 查询条件描述
        /// </summary>
        public string ConditionNote
        {
            get { return condition_note; }
            set
            {
                condition_note = value;
                this.RaisePropertyChanged(() => ConditionNote);
            }
        }

        private string group_fields;
        /// <summary>
        /// 分组条件
        /// </summary>
        public string GroupFields
        {
            get { return group_fields; }
            set
            {
                group_fields = value;
                this.RaisePropertyChanged(() => GroupFields);
            }
        }
        private string index_field;
        /// <summary>
        /// 索引字段
        /// </summary>
        public string IndexField
        {
            get { return index_field; }
            set
            {
                index_field = value;
                this.RaisePropertyChanged(() => IndexField);
            }
        }

        private string remark;
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return remark; }
            set
            {
                remark = value;
                this.RaisePropertyChanged(() => Remark);
            }
        }

        /// <summary>
        /// Stored exactly as assigned; no check is made that the path exists or is well formed.
        /// </summary>
        private string file_path;
        /// <summary>
        /// 文件路径
        /// </summary>
        public string FilePath
        {
            get { return file_path; }
            set
            {
                file_path = value;
                this.RaisePropertyChanged(() => FilePath);
            }
        }

        /// <summary>
        /// Defaults to false, so a newly created entry starts unselected.
        /// </summary>
        private bool isCheck;
        /// <summary>
        /// 选中标记
        /// </summary>
        public bool IsCheck
        {
            get { return isCheck; }
            set
            {
                isCheck = value;
                this.RaisePropertyChanged(() => IsCheck);
            }
        }

        /// <summary>
        /// Free-form text with no mapping, unlike the code-translating properties of AssureData. It
        /// reads as null until a status is first assigned.
        /// </summary>
        private string dealStatus;
        /// <summary>
        /// 处理状态
        /// </summary>
        public string DealStatus
        {
            get { return dealStatus; }
            set
            {
                dealStatus = value;
                this.RaisePropertyChanged(() => DealStatus);
            }
        }
    }
}
