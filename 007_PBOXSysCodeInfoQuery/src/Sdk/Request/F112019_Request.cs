/*
 * Holds the input values for service function 112019 and turns them into packed fields. A caller
 * sets the properties. InitParams then writes every property into an IT2Packer as a typed field
 * under a snake_case name, one field per property in declaration order. ToString renders the same
 * values as text. The class keeps no other state, so whatever the properties hold when InitParams
 * runs is what gets packed, and the IRequest<F112019_Response> interface ties the request to its
 * response type.
 */
using System.Text;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.SysCodeInfoQuery.Sdk.Response;

namespace PBOX.SysCodeInfoQuery.Sdk.Request
{
    /// <summary>
    /// Properties that are never set are packed with their C# defaults: 0 for int, 0.0 for double,
    /// '\0' for char and null for string. No property is validated or checked before packing.
    /// </summary>
    public class F112019_Request : IRequest<F112019_Response>
    {
        
        /// <summary>
        /// Each int property is packed with type code 'I' followed by a size and a zero, and each
        /// char property with type code 'C' and a length of 1.
        /// </summary>
        public int MenuId { get; set; }
        
        public char AuditAction { get; set; }
        
        public int ActionIn { get; set; }
        
        public string ExchangeType { get; set; }
        
        public string StockType { get; set; }
        
        public char StockTypeAss { get; set; }
        
        public string TypeName { get; set; }
        
        public string FrozenCode { get; set; }
        
        public string MoneyType { get; set; }
        
        public char Trustee { get; set; }
        
        public char Overdraw { get; set; }
        
        public char AssetFlag { get; set; }
        
        public int AmountPerHand { get; set; }
        
        public int StoreUnit { get; set; }
        
        public int ReportUnit { get; set; }
        
        public int BuyUnit { get; set; }
        
        public int SellUnit { get; set; }
        
        public int PriceStep { get; set; }
        
        public int PriceGrade { get; set; }
        
        public char ReportDirection { get; set; }
        
        public char FundDirection { get; set; }
        
        public char StockDirection { get; set; }
        
        public char FundFrozen { get; set; }
        
        public char FundRealBack { get; set; }
        
        public char StockRealBack { get; set; }
        
        public char MatchType { get; set; }
        
        public char TnType { get; set; }
        
        public int FundBackN { get; set; }
        
        public int StockBackN { get; set; }
        
        /// <summary>
        /// ParValue is the only double packed with 18 and 3 after its 'D' code; the six amount and
        /// balance doubles further down all pass 19 and 2.
        /// </summary>
        public double ParValue { get; set; }
        
        public char DefaultpriceType { get; set; }
        
        public char LimitpriceType { get; set; }
        
        public char BasepriceType { get; set; }
        
        public string BuyClient { get; set; }
        
        public string SellClient { get; set; }
        
        public string BuyHolder { get; set; }
        
        public string SellHolder { get; set; }
        
        public string EnEntrustWay { get; set; }
        
        public int LimitValueUp { get; set; }
        
        public int LimitValueLow { get; set; }
        
        public double HighAmount { get; set; }
        
        public double LowAmount { get; set; }
        
        public double LowBalance { get; set; }
        
        public double HighBalance { get; set; }
        
        public double CancelLowBalance { get; set; }
        
        public double CancelHighBalance { get; set; }
        
        /// <summary>
        /// OpRemark is given the largest string length in the request, 2000, against lengths from 3
        /// to 255 for the other string fields.
        /// </summary>
        public string OpRemark { get; set; }
        
        public string SubStockType { get; set; }

        /// <summary>
        ///     Function Number.
        /// </summary>
        /// <value>The function no.</value>
        public int FunctionNo => 112019;

        /// <param name="packer">The packer.</param>
        public void InitParams(IT2Packer packer)
        {
			// The field name, the type code ('I', 'C', 'S' or 'D') and the size arguments are
			// literals on each line. Renaming or retyping a property therefore does not change the
			// packed field, and any change to a wire name or size has to be made here as well.
			packer.AddField("menu_id",'I',10,0,MenuId );
			// Char and string fields pass only a length and the value, with no second number,
			// while the 'I' and 'D' fields pass two numbers before the value.
			packer.AddField("audit_action",'C',1,AuditAction );
			packer.AddField("action_in",'I',10,0,ActionIn );
			// String fields give a length after the 'S' code, for example 4 for exchange_type and
			// stock_type, 16 for type_name and 3 for money_type.
			packer.AddField("exchange_type",'S',4,ExchangeType );
			packer.AddField("stock_type",'S',4,StockType );
			packer.AddField("stock_type_ass",'C',1,StockTypeAss );
			packer.AddField("type_name",'S',16,TypeName );
			packer.AddField("frozen_code",'S',6,FrozenCode );
			packer.AddField("money_type",'S',3,MoneyType );
			packer.AddField("trustee",'C',1,Trustee );
			packer.AddField("overdraw",'C',1,Overdraw );
			packer.AddField("asset_flag",'C',1,AssetFlag );
			packer.AddField("amount_per_hand",'I',10,0,AmountPerHand );
			packer.AddField("store_unit",'I',10,0,StoreUnit );
			packer.AddField("report_unit",'I',10,0,ReportUnit );
			packer.AddField("buy_unit",'I',10,0,BuyUnit );
			packer.AddField("sell_unit",'I',10,0,SellUnit );
			packer.AddField("price_step",'I',10,0,PriceStep );
			packer.AddField("price_grade",'I',10,0,PriceGrade );
			packer.AddField("report_direction",'C',1,ReportDirection );
			packer.AddField("fund_direction",'C',1,FundDirection );
			packer.AddField("stock_direction",'C',1,StockDirection );
			packer.AddField("fund_frozen",'C',1,FundFrozen );
			packer.AddField("fund_real_back",'C',1,FundRealBack );
			packer.AddField("stock_real_back",'C',1,StockRealBack );
			packer.AddField("match_type",'C',1,MatchType );
			packer.AddField("tn_type",'C',1,TnType );
			// fund_back_n and stock_back_n are the only integer fields whose size argument is 4
			// rather than 10.
			packer.AddField("fund_back_n",'I',4,0,FundBackN );
			packer.AddField("stock_back_n",'I',4,0,StockBackN );
			packer.AddField("par_value",'D',18,3,ParValue );
			packer.AddField("defaultprice_type",'C',1,DefaultpriceType );
			packer.AddField("limitprice_type",'C',1,LimitpriceType );
			packer.AddField("baseprice_type",'C',1,BasepriceType );
			packer.AddField("buy_client",'S',255,BuyClient );
			packer.AddField("sell_client",'S',255,SellClient );
			packer.AddField("buy_holder",'S',20,BuyHolder );
			packer.AddField("sell_holder",'S',20,SellHolder );
			packer.AddField("en_entrust_way",'S',64,EnEntrustWay );
			packer.AddField("limit_value_up",'I',10,0,LimitValueUp );
			packer.AddField("limit_value_low",'I',10,0,LimitValueLow );
			packer.AddField("high_amount",'D',19,2,HighAmount );
			packer.AddField("low_amount",'D',19,2,LowAmount );
			packer.AddField("low_balance",'D',19,2,LowBalance );
			packer.AddField("high_balance",'D',19,2,HighBalance );
			packer.AddField("cancel_low_balance",'D',19,2,CancelLowBalance );
			packer.AddField("cancel_high_balance",'D',19,2,CancelHighBalance );
			// op_remark and sub_stock_type come last, so the packed field order ends with the two
			// properties declared last in the class.
			packer.AddField("op_remark",'S',2000,OpRemark );
			packer.AddField("sub_stock_type",'S',4,SubStockType );

		}

        /// <summary>
        /// Builds a brace-wrapped text of "Name":"value" pairs in the same order as InitParams,
        /// using the C# property names rather than the packed snake_case names. The text is not
        /// used by InitParams.
        /// </summary>
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("{");

            // Value-type properties go through string interpolation and are formatted by their
            // default ToString, so an unset char puts a '\0' character between the quotes and an
            // unset int shows as 0.
            stringBuilder.Append($"\"MenuId\":\"{MenuId}\"");
            stringBuilder.Append($"\"AuditAction\":\"{AuditAction}\"");
            stringBuilder.Append($"\"ActionIn\":\"{ActionIn}\"");
            // String properties are joined with +, and C# concatenation treats null as empty, so
            // an unset string shows as two adjacent quotes instead of throwing.
            stringBuilder.Append("\"ExchangeType\":\"" + ExchangeType + "\"");
            stringBuilder.Append("\"StockType\":\"" + StockType + "\"");
            stringBuilder.Append($"\"StockTypeAss\":\"{StockTypeAss}\"");
            stringBuilder.Append("\"TypeName\":\"" + TypeName + "\"");
            stringBuilder.Append("\"FrozenCode\":\"" + FrozenCode + "\"");
            stringBuilder.Append("\"MoneyType\":\"" + MoneyType + "\"");
            stringBuilder.Append($"\"Trustee\":\"{Trustee}\"");
            stringBuilder.Append($"\"Overdraw\":\"{Overdraw}\"");
            stringBuilder.Append($"\"AssetFlag\":\"{AssetFlag}\"");
            stringBuilder.Append($"\"AmountPerHand\":\"{AmountPerHand}\"");
            stringBuilder.Append($"\"StoreUnit\":\"{StoreUnit}\"");
            stringBuilder.Append($"\"ReportUnit\":\"{ReportUnit}\"");
            stringBuilder.Append($"\"BuyUnit\":\"{BuyUnit}\"");
            stringBuilder.Append($"\"SellUnit\":\"{SellUnit}\"");
            stringBuilder.Append($"\"PriceStep\":\"{PriceStep}\"");
            stringBuilder.Append($"\"PriceGrade\":\"{PriceGrade}\"");
            stringBuilder.Append($"\"ReportDirection\":\"{ReportDirection}\"");
            stringBuilder.Append($"\"FundDirection\":\"{FundDirection}\"");
            stringBuilder.Append($"\"StockDirection\":\"{StockDirection}\"");
            stringBuilder.Append($"\"FundFrozen\":\"{FundFrozen}\"");
            stringBuilder.Append($"\"FundRealBack\":\"{FundRealBack}\"");
            stringBuilder.Append($"\"StockRealBack\":\"{StockRealBack}\"");
            stringBuilder.Append($"\"MatchType\":\"{MatchType}\"");
            stringBuilder.Append($"\"TnType\":\"{TnType}\"");
            stringBuilder.Append($"\"FundBackN\":\"{FundBackN}\"");
            stringBuilder.Append($"\"StockBackN\":\"{StockBackN}\"");
            // Double values are formatted with the current culture, so a ParValue of 1.5 can
            // appear as 1,5 under a culture that uses a decimal comma.
            stringBuilder.Append($"\"ParValue\":\"{ParValue}\"");
            stringBuilder.Append($"\"DefaultpriceType\":\"{DefaultpriceType}\"");
            stringBuilder.Append($"\"LimitpriceType\":\"{LimitpriceType}\"");
            stringBuilder.Append($"\"BasepriceType\":\"{BasepriceType}\"");
            stringBuilder.Append("\"BuyClient\":\"" + BuyClient + "\"");
            stringBuilder.Append("\"SellClient\":\"" + SellClient + "\"");
            stringBuilder.Append("\"BuyHolder\":\"" + BuyHolder + "\"");
            stringBuilder.Append("\"SellHolder\":\"" + SellHolder + "\"");
            stringBuilder.Append("\"EnEntrustWay\":\"" + EnEntrustWay + "\"");
            stringBuilder.Append($"\"LimitValueUp\":\"{LimitValueUp}\"");
            stringBuilder.Append($"\"LimitValueLow\":\"{LimitValueLow}\"");
            stringBuilder.Append($"\"HighAmount\":\"{HighAmount}\"");
            stringBuilder.Append($"\"LowAmount\":\"{LowAmount}\"");
            stringBuilder.Append($"\"LowBalance\":\"{LowBalance}\"");
            stringBuilder.Append($"\"HighBalance\":\"{HighBalance}\"");
            stringBuilder.Append($"\"CancelLowBalance\":\"{CancelLowBalance}\"");
            stringBuilder.Append($"\"CancelHighBalance\":\"{CancelHighBalance}\"");
            stringBuilder.Append("\"OpRemark\":\"" + OpRemark + "\"");
            stringBuilder.Append("\"SubStockType\":\"" + SubStockType + "\"");
            // The closing brace follows the last pair, SubStockType. Nothing is cached, so each
            // call rebuilds the string from the current property values.
            stringBuilder.Append("}");
            return stringBuilder.ToString();
        }
    }
}
