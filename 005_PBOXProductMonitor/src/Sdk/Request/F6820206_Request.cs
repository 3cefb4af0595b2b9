/*
 * Defines request 6820206, typed to return F6820206_Response, holding an action code, a balance, a
 * ratio and a list of trade-unit, exchange and stock rows. InitParams packs the scalar fields
 * directly into the outer packer. It packs the list into a separate nested packer and attaches
 * that packer's buffer as a single field. ToString walks the same list for a readable dump.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PBOX.ProductMonitor.Sdk.Response;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;

namespace PBOX.ProductMonitor.Sdk.Request
{
    public class F6820206_Request : IRequest<F6820206_Response>
    {
        
        public F6820206_Request()
        {
            // The list starts empty so InitParams and ToString can iterate it without a null
            // check. Assigning null to PtStockClob afterwards makes both methods throw
            // NullReferenceException.
            PtStockClob = new List<PtStockClobItem>();
        }
        
        public int ActionIn { get; set; }
        
        public double OccurBalance { get; set; }
        
        public double DropRatio { get; set; }

        public class PtStockClobItem
        {
            
            public string TradeUnit { get; set; }
            
            public string ExchangeType { get; set; }
            
            public string StockCode { get; set; }

            
            public override string ToString()
            {
                StringBuilder sBuilder = new StringBuilder();
                sBuilder.Append(("{"));
                sBuilder.AppendFormat("TradeUnit:{0}", TradeUnit);
                sBuilder.AppendFormat("ExchangeType:{0}", ExchangeType);
                sBuilder.AppendFormat("StockCode:{0}", StockCode);
                sBuilder.Append(("}"));
                return sBuilder.ToString();
            }																	
        }
        
        public IList<PtStockClobItem> PtStockClob { get; set; }

        public int FunctionNo
        {
            get { return 6820206; }
        }

        public void InitParams(IT2Packer packer)
        {
            packer.AddField("action_in", (sbyte)'I', 10, 0, ActionIn);
            // Doubles use code 'D': occur_balance is packed with sizes 19 and 2, and drop_ratio
            // with sizes 9 and 8.
            packer.AddField("occur_balance", (sbyte)'D', 19, 2, OccurBalance);
            packer.AddField("drop_ratio", (sbyte)'D', 9, 8, DropRatio);
            // The nested packer must stay open until its buffer has been added to the outer
            // packer, and the using block disposes it only after that AddField. An empty list
            // still runs BeginPack and EndPack and still adds a ptstock_clob field.
            using (T2Packer sdkPacker = new T2Packer())
            {
                sdkPacker.BeginPack();
                foreach(PtStockClobItem item in PtStockClob)
                {
                    // Each item adds the same three fields in the same order, with widths 18, 4
                    // and 6.
                    sdkPacker.AddField("trade_unit", (sbyte)'S', 18, item.TradeUnit);
                    sdkPacker.AddField("exchange_type", (sbyte)'S', 4, item.ExchangeType);
                    sdkPacker.AddField("stock_code", (sbyte)'S', 6, item.StockCode);
                }
                sdkPacker.EndPack();
                packer.AddField("ptstock_clob", (sbyte)'R', sdkPacker.PackerBuffer);
            }
        }

        
        public override string ToString()
        {
            StringBuilder sBuilder = new StringBuilder();
            sBuilder.Append(("{"));
            sBuilder.AppendFormat("ActionIn:{0}", ActionIn);
            sBuilder.AppendFormat("DropBalance:{0}", OccurBalance);
            sBuilder.AppendFormat("DropRatio:{0}", DropRatio);
            sBuilder.Append(("PtStockClob Begin"));
            // Items are dumped between the PtStockClob Begin and End markers through the item's
            // own ToString, which prints unquoted Name:value pairs with no separators.
            foreach (PtStockClobItem item in PtStockClob)
            {
                sBuilder.Append(item.ToString());
            }
            sBuilder.Append(("PtStockClob End"));
            sBuilder.Append(("}"));
            return sBuilder.ToString();
        }																	
    }
}
