/*
 * Builds the request for function 365093, which carries index component rows. The caller fills the
 * properties, then InitParams writes menu_id and branch_no, packs each IndexComponentClob into a
 * nested T2Packer sent as settle_clob, and writes flag last. AuditAction is not sent and is used
 * only by ToString.
 */
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using System.Collections.Generic;

namespace PBOX.ImportTradedata.Sdk.Request
{
    public class F365093_Request : IRequest<Response.F365093_Response>
    {
        /// <summary>
        /// One row of the nested buffer; EffectDate is an int and PtComponentWeight a double, so
        /// they use the 'I' and 'D' type codes, while the codes and ExchangeType are strings.
        /// </summary>
        public class IndexComponentClob
        {
            public string IndexStockCode { get; set; }
            public char IndexMarketType { get; set; }
            public int EffectDate { get; set; }
            public double PtComponentWeight { get; set; }
            public string StockCode { get; set; }
            public string ExchangeType { get; set; }
        }
        #region 私有变量
        private char _Flag;
        private int _MenuId;
        private int _BranchNo;
        private char _AuditAction;
        private IList<IndexComponentClob> _IndexComponentClobList;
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
        /// Read by InitParams with foreach, so a null list throws NullReferenceException; an empty
        /// list still yields a settle_clob field, with no rows added.
        /// </summary>
        public IList<IndexComponentClob> IndexComponentClobList
        {
            get { return _IndexComponentClobList; }
            set { _IndexComponentClobList = value; }
        }

        #endregion

        //定义功能号
        public int FunctionNo { get { return 365093; } }
        
        //初始化发送包
        public void InitParams(IT2Packer packer)
        {
            packer.AddField("menu_id", (sbyte)'I', 10, 0, MenuId);
            packer.AddField("branch_no", (sbyte)'I', 10, 0, BranchNo);

            // The nested buffer is handed to the outer packer while still inside the using block,
            // that is, before tempPacker is disposed.
            using (T2Packer tempPacker = new T2Packer())
            {
                tempPacker.BeginPack();
                foreach (var item in IndexComponentClobList)
                {
                    tempPacker.AddField("index_stock_code", (sbyte)'S', 16, 0, item.IndexStockCode);
                    tempPacker.AddField("index_market_type", (sbyte)'C', 1, 0, item.IndexMarketType);
                    // The wire name component_code carries StockCode, and the row order differs
                    // from the class: component_code comes before effect_date, so renaming or
                    // reordering changes what the service receives.
                    tempPacker.AddField("component_code", (sbyte)'S', 6, 0, item.StockCode);
                    tempPacker.AddField("effect_date", (sbyte)'I', 10, 0, item.EffectDate);
                    tempPacker.AddField("exchange_type", (sbyte)'S', 4, 0, item.ExchangeType);
                    // The weight is the only double in the row and gets 19 and 2 as its numeric
                    // arguments, where the int effect_date gets 10 and 0.
                    tempPacker.AddField("pt_component_weight", (sbyte)'D', 19, 2, item.PtComponentWeight);
                }
                tempPacker.EndPack();
                packer.AddField("settle_clob", (sbyte)'R', tempPacker.PackerBuffer);
            }
            packer.AddField("flag", (sbyte)'C', 1, Flag);
        }

        /// <summary>
        /// Gives a JSON-like text with MenuId, BranchNo and AuditAction; the component list and
        /// Flag are not shown.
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
