/*
 * Holds one file-set record as a bindable object. Each property stores its value in a private
 * field and then calls the inherited RaisePropertyChanged, so that listeners of the
 * ObservableObject base learn of the change. No setter validates, trims or compares its input, so
 * assigning the same value again still raises a notification, and a null string is stored as
 * given. There is no constructor, so until a caller assigns them the ints read 0, ExpfileType
 * reads the '\0' char and every string reads null.
 */
using HSUF.Wpf.Core.Sdk;

namespace PBOX.ImportTradedata.Models
{
    /// <summary>
    /// Deriving from ObservableObject is what supplies RaisePropertyChanged; the other model
    /// classes in this folder lack that base and raise nothing.
    /// </summary>
    public class AssitFileSet_Info : ObservableObject
    {
        int action_in;
        public int ActionIn
        {
            get
            {
                return action_in;
            }
            set
            {
                // The field is written before the notification, so a listener that reads ActionIn
                // inside its handler already sees the new value; every setter below keeps this
                // same order.
                action_in = value;
                // The lambda names the property in code rather than as a string literal, so
                // renaming ActionIn by hand without updating this line fails to compile instead of
                // raising a stale name.
                this.RaisePropertyChanged(() => this.ActionIn);
            }
        }


        int file_no;
        public int FileNo
        {
            get
            {
                return file_no;
            }
            set
            {
                file_no = value;
                this.RaisePropertyChanged(() => this.FileNo);
            }
        }

        string file_name;
        public string FileName
        {
            get
            {
                return file_name;
            }
            set
            {
                file_name = value;
                this.RaisePropertyChanged(() => this.FileName);
            }
        }

        /// <summary>
        /// Held as a single char, not a string; an unset value reads as '\0', which cannot be told
        /// apart from a '\0' that was assigned on purpose.
        /// </summary>
        char expfile_type;
        public char ExpfileType
        {
            get
            {
                return expfile_type;
            }
            set
            {
                expfile_type = value;
                this.RaisePropertyChanged(() => this.ExpfileType);
            }
        }

        int result_no;
        public int ResultNo
        {
            get
            {
                return result_no;
            }
            set
            {
                result_no = value;
                this.RaisePropertyChanged(() => this.ResultNo);
            }
        }

        string result_note;
        public string ResultNote
        {
            get
            {
                return result_note;
            }
            set
            {
                result_note = value;
                this.RaisePropertyChanged(() => this.ResultNote);
            }
        }

        string query_name;
        public string QueryName
        {
            get
            {
                return query_name;
            }
            set
            {
                query_name = value;
                this.RaisePropertyChanged(() => this.QueryName);
            }
        }

        string join_table_name;
        public string JoinTableName
        {
            get
            {
                return join_table_name;
            }
            set
            {
                join_table_name = value;
                this.RaisePropertyChanged(() => this.JoinTableName);
            }
        }

        /// <summary>
        /// Like the other string properties, the text is kept exactly as assigned, whether null or
        /// empty, with no escaping, trimming or length limit applied here.
        /// </summary>
        string join_condition;
        public string JoinCondition
        {
            get
            {
                return join_condition;
            }
            set
            {
                join_condition = value;
                this.RaisePropertyChanged(() => this.JoinCondition);
            }
        }

        string condition_str;
        public string ConditionStr
        {
            get
            {
                return condition_str;
            }
            set
            {
                condition_str = value;
                this.RaisePropertyChanged(() => this.ConditionStr);
            }
        }

        string condition_note;
        public string ConditionNote
        {
            get
            {
                return condition_note;
            }
            set
            {
                condition_note = value;
                this.RaisePropertyChanged(() => this.ConditionNote);
            }
        }

        string group_fields;
        public string GroupFields
        {
            get
            {
                return group_fields;
            }
            set
            {
                group_fields = value;
                this.RaisePropertyChanged(() => this.GroupFields);
            }
        }

        string index_field;
        public string IndexField
        {
            get
            {
                return index_field;
            }
            set
            {
                index_field = value;
                this.RaisePropertyChanged(() => this.IndexField);
            }
        }

        string remark;
        public string Remark
        {
            get
            {
                return remark;
            }
            set
            {
                remark = value;
                this.RaisePropertyChanged(() => this.Remark);
            }
        }

        /// <summary>
        /// Nothing here checks that the path exists or is well formed.
        /// </summary>
        string file_path;
        public string FilePath
        {
            get
            {
                return file_path;
            }
            set
            {
                file_path = value;
                this.RaisePropertyChanged(() => this.FilePath);
            }
        }
    }
}
