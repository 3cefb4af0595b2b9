/*
 * Gathers the rows of an interface-data extraction reply into an observable list of F308001_Info.
 * Each row describes a file, its result code and note, and the query pieces: query name, joined
 * table, join condition, filter, group fields and index field.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ImportTradedata.Sdk.Model;
using System.Collections.ObjectModel;

namespace PBOX.ImportTradedata.Sdk.Response
{
    /// <summary>
    /// 接口数据抽取
    /// </summary>
    public class F308001_Response : IResponse
    {
        private ObservableCollection<F308001_Info> f308001_infoList;

        public F308001_Response()
        {
            F308001_InfoList = new ObservableCollection<F308001_Info>();
        }

        public ObservableCollection<F308001_Info> F308001_InfoList
        {
            get { return f308001_infoList; }
            set { f308001_infoList = value; }
        }

        /// <summary>
        /// One call per row: each call builds a fresh record from the current row and appends it.
        /// The list starts empty in the constructor and is never cleared, so rows from repeated
        /// replies pile up.
        /// </summary>
        public void Parser(IT2UnPacker unpacker)
        {
            F308001_Info info = new F308001_Info();
            info.FileNo = unpacker.GetInt("file_no");
            info.FileName = unpacker.GetStr("file_name");
            info.ExpfileType = unpacker.GetChar("expfile_type");
            info.ResultNo = unpacker.GetInt("result_no");
            info.ResultNote = unpacker.GetStr("result_note");
            info.QueryName = unpacker.GetStr("query_name");
            info.JoinTableName = unpacker.GetStr("join_table_name");
            info.JoinCondition = unpacker.GetStr("join_condition");
            info.ConditionStr = unpacker.GetStr("condition_str");
            info.ConditionNote = unpacker.GetStr("condition_note");
            info.GroupFields = unpacker.GetStr("group_fields");
            info.IndexField = unpacker.GetStr("index_field");
            info.Remark = unpacker.GetStr("remark");
            F308001_InfoList.Add(info);
        }

        /// <summary>
        /// Appends the given record as is; any other type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public void Parser(object info)
        {
            F308001_InfoList.Add((F308001_Info)info);
        }
    }
}
