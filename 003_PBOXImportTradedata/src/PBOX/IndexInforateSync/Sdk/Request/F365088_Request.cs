/*
 * Builds the call for function 365088: fixed header fields go into the caller's packer, and the
 * StockCodeClob rows are packed into a separate nested T2Packer. That packer's buffer is then
 * added as one raw field. InitParams emits menu_id, branch_no, ptasset_type, settle_clob and flag
 * in that order. It rewrites each row's bond_end_date in place while packing. ToString reports
 * only MenuId, BranchNo and AuditAction.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using System.Linq;
using System.Linq.Expressions;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
namespace PBOX.IndexInforateSync.Sdk.Request
{
    public class F365088_Request :IRequest<PBOX.ImportTradedata.Sdk.Response.F365088_Response>
    {
		/// <summary>
		/// Sent as the header-level ptasset_type. Each row also carries its own ptasset_type
		/// string.
		/// </summary>
		public char ptasset_type;
		public char Flag {get; set; }
		public int MenuId {get; set; }
		public int BranchNo {get; set; }
		public char AuditAction {get; set; }
		public System.Collections.Generic.IList<StockCodeClob> StockCodeClobList {get; set; }
        #region public 方法
		public int FunctionNo { get { return 365088; } }
		/// <summary>
		/// StockCodeClobList must be non-null, because it is enumerated directly. An empty list
		/// still produces a nested packer with no rows.
		/// </summary>
		public void InitParams(IT2Packer packer)
        {
			// The nested encoder must reach EndPack before its PackerBuffer is read into
			// settle_clob. Both steps stay inside the using block, so they happen before the
			// encoder is disposed.
			using (var encoder = new HSUCF.Communication.T2Packer())
            {
                encoder.BeginPack();
            packer.AddField("menu_id", (sbyte)'I', 10, 0, MenuId);
            packer.AddField("branch_no", (sbyte)'I', 10, 0, BranchNo);
            packer.AddField("ptasset_type", (sbyte)'C', 1, 0, ptasset_type);
            foreach (var ent in StockCodeClobList)
				{
				// Date strings become integers: an empty string sends 0, and any other value must
				// parse as Int32. The same rule holds for issue_date, rating_date and
				// bond_end_date.
				encoder.AddField("init_date", (sbyte)'I', 8, 0, (ent.InitDate.Length == 0?0:Int32.Parse(ent.InitDate)));
				encoder.AddField("stock_code", (sbyte)'S', 6, 0, ent.StockCode);
				encoder.AddField("stock_name", (sbyte)'S', 32, 0, ent.StockName);
				// Only the first character of StockBz is sent, and an empty StockBz sends a space.
				encoder.AddField("stock_flag", (sbyte)'C', 1, 0, (ent.StockBz.Length == 0?' ':ent.StockBz[0]));
				encoder.AddField("exchange_type", (sbyte)'S', 4, 0, ent.ExchangeType);
				encoder.AddField("total_capital_amount", (sbyte)'D', 19, 2, ent.TotalCapitalAmount);
				encoder.AddField("capital_amount", (sbyte)'D', 19, 2, ent.CapitalAmount);
				encoder.AddField("circulate_amount", (sbyte)'D', 19, 2, ent.CirculateAmount);
				encoder.AddField("issue_amount_ex", (sbyte)'D', 16, 4, ent.IssueAmountEx);
				encoder.AddField("circulate_amount_ex", (sbyte)'D', 16, 4, ent.CirculateAmountEx);
				encoder.AddField("me", (sbyte)'I', 10, 0, ent.Me);
				encoder.AddField("ratio", (sbyte)'D', 9, 8, ent.Ratio);
				encoder.AddField("issue_date", (sbyte)'I', 8, 0, (ent.issue_date.Length == 0?0:Int32.Parse(ent.issue_date)));
				encoder.AddField("bond_credit", (sbyte)'S', 8, 0, ent.bond_credit);
				encoder.AddField("rating_date", (sbyte)'I', 8, 0, (ent.Rating_date.Length == 0?0:Int32.Parse(ent.Rating_date)));
				// A slash-separated date has one-digit parts padded to two digits, so a four-digit
				// year with a one-digit month and day becomes an eight-digit yyyyMMdd value. A
				// string with no '/' is kept as is, so a second call leaves an already converted
				// value unchanged.
				var strArr=ent.bond_end_date.Split('/');
				if(strArr.Length>1)
				{
				ent.bond_end_date = "";
				foreach (var x in strArr)
				{
				ent.bond_end_date += (x.Length<2?x.PadLeft(2,'0'):x);
				}
				}
				encoder.AddField("bond_end_date", (sbyte)'I', 8, 0, (ent.bond_end_date.Length == 0?0:Int32.Parse(ent.bond_end_date)));
				// Only the first character is sent, so each row's ptasset_type must be non-empty.
				encoder.AddField("ptasset_type", (sbyte)'C', 1, 0, ent.ptasset_type[0]);
				encoder.AddField("ptasset_type_detail", (sbyte)'S', 32, 0, ent.ptasset_type_detail);
				encoder.AddField("organ_code", (sbyte)'S', 32, 0, ent.OrganCode);
				}
                encoder.EndPack();
				// The whole row set travels as one 'R' field holding the nested packer's bytes.
				packer.AddField("settle_clob", (sbyte)'R', encoder.PackerBuffer);
            packer.AddField("flag", (sbyte)'C', 1, 0, Flag);
				}
        }
		public override string ToString()
        {
			var sb = new StringBuilder();
			sb.Append("{");
		sb.Append("\"MenuId\":\"" + MenuId+"\"");
		sb.Append("\"BranchNo\":\"" + BranchNo+"\"");
		sb.Append("\"AuditAction\":\"" + AuditAction.ToString()+"\"");
			sb.Append("}");
			return sb.ToString();
        }
        #endregion

	public class StockCodeClob
	{
		public string InitDate {get;set;}
		public string StockCode {get;set;}
		public string StockName {get;set;}
		public string StockBz {get;set;}
		public string ExchangeType {get;set;}
		public double TotalCapitalAmount {get;set;}
		public double CapitalAmount {get;set;}
		public double CirculateAmount {get;set;}
		public double IssueAmountEx {get;set;}
		public double CirculateAmountEx {get;set;}
		public int Me {get;set;}
		public double Ratio {get;set;}
		public string issue_date {get;set;}
		public string bond_end_date {get;set;}
		public string bond_credit {get;set;}
		public string Rating_date {get;set;}
		public string ptasset_type {get;set;}
		public string ptasset_type_detail {get;set;}
		public string OrganCode {get;set;}
	};
	};
}
