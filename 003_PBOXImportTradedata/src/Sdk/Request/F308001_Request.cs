/*
 * Holds a menu id, a branch, a file number, a one-character file type and a result number;
 * InitParams packs those five in that order as integer and 'C' fields, FunctionNo returns the
 * constant 308001, and ToString lists them as quoted pairs. The field names and widths match the
 * fields of the same name in F308000_Request.
 */
using System.Linq;
using System.Text;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ImportTradedata.Sdk.Response;

namespace PBOX.ImportTradedata.Sdk.Request
{
    public class F308001_Request 
         : IRequest<F308001_Response>
    {
        public int MenuId { get; set; }
        public int BranchNo { get; set; }
        public int FileNo { get; set; }
        public char ExpfileType { get; set; }
        public int ResultNo { get; set; }
        #region IRequest 成员
        public int FunctionNo { get { return 308001; } }

        /// <summary>
        /// Only ExpfileType is a character field, packed with width 1; an unset value goes out as
        /// '\0'.
        /// </summary>
        public void InitParams(IT2Packer packer)
        {
            packer.AddField("menu_id", 'I', 10, 0, MenuId);
            packer.AddField("branch_no", 'I', 10, 0, BranchNo);
            packer.AddField("file_no", 'I', 10, 0, FileNo);
            packer.AddField("expfile_type", 'C', 1, ExpfileType);
            packer.AddField("result_no", 'I', 10, 0, ResultNo);
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(@"""MenuId"":""" + MenuId + @"""");
            sb.Append(@"""BranchNo"":""" + BranchNo + @"""");
            sb.Append(@"""FileNo"":""" + FileNo + @"""");
            sb.Append(@"""ExpfileType"":""" + ExpfileType.ToString() + @"""");
            sb.Append(@"""ResultNo"":""" + ResultNo + @"""");
            sb.Append("}");
            return sb.ToString();
        }

        #endregion
    }
}
