/*
 * Builds the request for function 365095, which sends bond basic information rows. After the
 * properties are set, InitParams writes menu_id and branch_no, packs each BondBasicInfoClob as a
 * row of a nested T2Packer, sends that buffer as settle_clob, and adds flag at the end.
 * AuditAction is carried only for ToString and never reaches the packer.
 */
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using System.Collections.Generic;

namespace PBOX.ImportTradedata.Sdk.Request
{
    public class F365095_Request : IRequest<Response.F365095_Response>
    {
        /// <summary>
        /// One bond row of the nested buffer with ten fields: the amounts and Ratio are doubles,
        /// IssueDate, BondEndDate and Me are ints, and the rest are strings.
        /// </summary>
        public class BondBasicInfoClob
        {
            public string StockCode { get; set; }
            public string ExchangeType { get; set; }
            public string OrganCode { get; set; }
            public double IssueAmountEx { get; set; }
            public double CirculateAmountEx { get; set; }
            public string PtAssetTypeDetail { get; set; }
            public int IssueDate { get; set; }
            public int BondEndDate { get; set; }
            public double Ratio { get; set; }
            public int Me { get; set; }
        }
        #region 私有变量
        private char _Flag;
        private int _MenuId;
        private int _BranchNo;
        private char _AuditAction;
        private IList<BondBasicInfoClob> _BondBasicInfoClobList;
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
        /// InitParams iterates this list with foreach, so it must not be null; an empty list still
        /// sends settle_clob with no rows added.
        /// </summary>
        public IList<BondBasicInfoClob> BondBasicInfoClobList
        {
            get { return _BondBasicInfoClobList; }
            set { _BondBasicInfoClobList = value; }
        }

        #endregion

        //定义功能号
        public int FunctionNo { get { return 365095; } }
        
        //初始化发送包
        public void InitParams(IT2Packer packer)
        {
            packer.AddField("menu_id", (sbyte)'I', 10, 0, MenuId);
            packer.AddField("branch_no", (sbyte)'I', 10, 0, BranchNo);

            // tempPacker's buffer is copied into the outer packer inside the using block, before
            // the temporary packer is disposed.
            using (T2Packer tempPacker = new T2Packer())
            {
                tempPacker.BeginPack();
                foreach (var item in BondBasicInfoClobList)
                {
                    // Rows are written in this order, not the class's: organ_code sits between
                    // issue_amount_ex and circulate_amount_ex, and PtAssetTypeDetail goes out as
                    // ptasset_type_detail.
                    tempPacker.AddField("stock_code", (sbyte)'S', 6, 0, item.StockCode);
                    tempPacker.AddField("exchange_type", (sbyte)'S', 4, 0, item.ExchangeType);
                    tempPacker.AddField("issue_amount_ex", (sbyte)'D', 16, 4, item.IssueAmountEx);
                    tempPacker.AddField("organ_code", (sbyte)'S', 32, 0, item.OrganCode);
                    tempPacker.AddField("circulate_amount_ex", (sbyte)'D', 16, 4, item.CirculateAmountEx);
                    tempPacker.AddField("ptasset_type_detail", (sbyte)'S', 32, 0, item.PtAssetTypeDetail);
                    tempPacker.AddField("issue_date", (sbyte)'I', 10, 0, item.IssueDate);
                    tempPacker.AddField("bond_end_date", (sbyte)'I', 10, 0, item.BondEndDate);
                    // Each 'D' field keeps its own numeric pair: ratio uses 9 and 8, while both
                    // amounts use 16 and 4.
                    tempPacker.AddField("ratio", (sbyte)'D', 9, 8, item.Ratio);
                    tempPacker.AddField("me", (sbyte)'I', 10, 0, item.Me);
                }
                tempPacker.EndPack();
                packer.AddField("settle_clob", (sbyte)'R', tempPacker.PackerBuffer);
            }
            // flag is added after settle_clob through the AddField overload that takes only one
            // number after the type code, unlike every other field here.
            packer.AddField("flag", (sbyte)'C', 1, Flag);
        }

        /// <summary>
        /// Returns a JSON-like text of MenuId, BranchNo and AuditAction; the bond list and Flag are
        /// not included.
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
