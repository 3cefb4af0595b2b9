/*
 * Builds the request for function 365092 from a menu id, a branch number, a list of organ rows and
 * a flag. Callers set the properties first; InitParams then writes menu_id and branch_no, packs
 * every OraganClob into a separate T2Packer whose buffer is sent as the single field settle_clob,
 * and adds flag last. AuditAction is never written to the packer and appears only in ToString.
 */
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using System.Collections.Generic;

namespace PBOX.ImportTradedata.Sdk.Request
{
    public class F365092_Request : IRequest<Response.F365092_Response>
    {
        /// <summary>
        /// One row of the nested settle_clob buffer: each of its five properties becomes one field,
        /// and the three char values go out with the 'C' type code.
        /// </summary>
        public class OraganClob
        {
            public string OrganCode { get; set; }
            public string OrganName { get; set; }
            public char PtIsListedcomp { get; set; }
            public char PtOrganType { get; set; }
            public char PtOrganProp { get; set; }
        }
        #region 私有变量
        private char _Flag;
        private int _MenuId;
        private int _BranchNo;
        private char _AuditAction;
        private IList<OraganClob> _OraganClobList;
        #endregion

        #region 属性
        public char Flag
        {
            get { return _Flag; }
            set { _Flag = value; }
        }
        public int MenuId
        {
            get { return _MenuId; }
            set { _MenuId = value; }
        }
        public int BranchNo
        {
            get { return _BranchNo; }
            set { _BranchNo = value; }
        }
        public char AuditAction
        {
            get { return _AuditAction; }
            set { _AuditAction = value; }
        }

        /// <summary>
        /// Must be set before InitParams, because its foreach throws NullReferenceException on
        /// null; an empty list still sends settle_clob, but with no rows added between BeginPack
        /// and EndPack.
        /// </summary>
        public IList<OraganClob> OraganClobList
        {
            get { return _OraganClobList; }
            set { _OraganClobList = value; }
        }

        #endregion

        //定义功能号
        public int FunctionNo { get { return 365092; } }
        
        //初始化发送包
        public void InitParams(IT2Packer packer)
        {
            packer.AddField("menu_id", (sbyte)'I', 10, 0, MenuId);
            packer.AddField("branch_no", (sbyte)'I', 10, 0, BranchNo);

            // PackerBuffer is read inside the using block, so the nested buffer is added to the
            // outer packer before tempPacker is disposed.
            using (T2Packer tempPacker = new T2Packer())
            {
                tempPacker.BeginPack();
                // Every item repeats the same five field names in the same order, so two items
                // mean ten AddField calls on tempPacker.
                foreach (var item in OraganClobList)
                {
                    tempPacker.AddField("organ_code", (sbyte)'S', 32, 0, item.OrganCode);
                    tempPacker.AddField("organ_name", (sbyte)'S', 60, 0, item.OrganName);
                    tempPacker.AddField("pt_is_listedcomp", (sbyte)'C', 1, 0, item.PtIsListedcomp);
                    tempPacker.AddField("pt_organ_type", (sbyte)'C', 1, 0, item.PtOrganType);
                    tempPacker.AddField("pt_organ_prop", (sbyte)'C', 1, 0, item.PtOrganProp);
                }
                tempPacker.EndPack();
                packer.AddField("settle_clob", (sbyte)'R', tempPacker.PackerBuffer);
            }
            packer.AddField("flag", (sbyte)'C', 1, Flag);
        }

        /// <summary>
        /// Produces a JSON-like text of MenuId, BranchNo and AuditAction only; Flag and the organ
        /// list are left out.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();

            builder.Append("{");
            builder.Append("\"MenuId\":\"" + MenuId + "\"");
            builder.Append("\"BranchNo\":\"" + BranchNo + "\"");
            builder.Append("\"AuditAction\":\"" + AuditAction.ToString() + "\"");
            builder.Append("}");

            return builder.ToString();
        }
    }
}
