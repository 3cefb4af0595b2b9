/*
 * Holds sixteen values for one call: integer ids, a one-character type code, and strings such as a
 * file name, query, join table, join condition, condition text, grouping fields and an index
 * field. InitParams copies them into the supplied packer in a fixed order under snake_case wire
 * names. FunctionNo returns the constant 308000, and ToString writes each property as a quoted
 * name/value pair. No value is checked or trimmed here, so InitParams hands the packer whatever
 * has been set, null strings included.
 */
using System.Linq;
using System.Text;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ImportTradedata.Sdk.Response;

namespace PBOX.ImportTradedata.Sdk.Request
{
    public class F308000_Request 
         : IRequest<F308000_Response>
    {
        public int MenuId { get; set; }
        public int BranchNo { get; set; }
        public int ActionIn { get; set; }
        public int FileNo { get; set; }
        /// <summary>
        /// The packer declares this field with width 255, and this class does not check or cut the
        /// string's length.
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// As a char, this defaults to '\0' when never set; it is packed as a one-character 'C'
        /// field.
        /// </summary>
        public char ExpfileType { get; set; }
        public int ResultNo { get; set; }
        public string ResultNote { get; set; }
        public string QueryName { get; set; }
        public string JoinTableName { get; set; }
        public string JoinCondition { get; set; }
        public string ConditionStr { get; set; }
        public string ConditionNote { get; set; }
        public string GroupFields { get; set; }
        public string IndexField { get; set; }
        public string Remark { get; set; }
        #region IRequest 成员
        public int FunctionNo { get { return 308000; } }

        /// <summary>
        /// Each call passes the wire name, a type code ('I', 'S' or 'C') and a width, and integer
        /// fields also pass 0 before the value; the order of these calls sets the field order the
        /// packer receives.
        /// </summary>
        public void InitParams(IT2Packer packer)
        {
            packer.AddField("menu_id", 'I', 10, 0, MenuId);
            packer.AddField("branch_no", 'I', 10, 0, BranchNo);
            packer.AddField("action_in", 'I', 10, 0, ActionIn);
            packer.AddField("file_no", 'I', 10, 0, FileNo);
            packer.AddField("file_name", 'S', 255, FileName);
            packer.AddField("expfile_type", 'C', 1, ExpfileType);
            packer.AddField("result_no", 'I', 10, 0, ResultNo);
            packer.AddField("result_note", 'S', 255, ResultNote);
            // QueryName has the widest declared field at 4000, JoinCondition, ConditionStr and
            // Remark take 2000, and IndexField only 32.
            packer.AddField("query_name", 'S', 4000, QueryName);
            packer.AddField("join_table_name", 'S', 255, JoinTableName);
            packer.AddField("join_condition", 'S', 2000, JoinCondition);
            packer.AddField("condition_str", 'S', 2000, ConditionStr);
            packer.AddField("condition_note", 'S', 255, ConditionNote);
            packer.AddField("group_fields", 'S', 255, GroupFields);
            packer.AddField("index_field", 'S', 32, IndexField);
            packer.AddField("remark", 'S', 2000, Remark);
        }

        /// <summary>
        /// Pairs are appended back to back with no separator between them, and a null string shows
        /// as "" because C# string concatenation treats null as empty.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(@"""MenuId"":""" + MenuId + @"""");
            sb.Append(@"""BranchNo"":""" + BranchNo + @"""");
            sb.Append(@"""ActionIn"":""" + ActionIn + @"""");
            sb.Append(@"""FileNo"":""" + FileNo + @"""");
            sb.Append(@"""FileName"":""" + FileName + @"""");
            sb.Append(@"""ExpfileType"":""" + ExpfileType.ToString() + @"""");
            sb.Append(@"""ResultNo"":""" + ResultNo + @"""");
            sb.Append(@"""ResultNote"":""" + ResultNote + @"""");
            sb.Append(@"""QueryName"":""" + QueryName + @"""");
            sb.Append(@"""JoinTableName"":""" + JoinTableName + @"""");
            sb.Append(@"""JoinCondition"":""" + JoinCondition + @"""");
            sb.Append(@"""ConditionStr"":""" + ConditionStr + @"""");
            sb.Append(@"""ConditionNote"":""" + ConditionNote + @"""");
            sb.Append(@"""GroupFields"":""" + GroupFields + @"""");
            sb.Append(@"""IndexField"":""" + IndexField + @"""");
            sb.Append(@"""Remark"":""" + Remark + @"""");
            sb.Append("}");
            return sb.ToString();
        }

        #endregion
    }
}
