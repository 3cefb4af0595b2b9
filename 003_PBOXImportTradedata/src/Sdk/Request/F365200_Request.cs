/*
 * Builds the request for function 365200. InitParams first packs one list of ratio records into a
 * nested buffer, choosing the list by ControlFlag. It then adds that buffer and three scalar
 * fields to the outer packer. ControlFlag '0' packs TargetClobList and '1' packs AssureClobList;
 * any other value yields an empty nested buffer. The list for the chosen flag must be set before
 * InitParams runs, because it is enumerated directly.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ImportTradedata.Sdk.Model;
using PBOX.ImportTradedata.Sdk.Response;
using System.Collections.Generic;
using System.Text;
namespace PBOX.ImportTradedata.Sdk.Request
{
	public class F365200_Request : IRequest<F365200_Response>
	{
		private int menuId;
		private int branchNo;
		private char auditAction;
		private char controlFlag;
		private IList<AssureDataDTO> assureClobList;
		private IList<TargetDataDTO> targetClobList;
		private char flagDelete;
		public int MenuId
		{
			get { return menuId; }
			set { menuId = value; }
		}
		public int BranchNo
		{
			get { return branchNo; }
			set { branchNo = value; }
		}
		public char AuditAction
		{
			get { return auditAction; }
			set { auditAction = value; }
		}
		public char ControlFlag
		{
			get { return controlFlag; }
			set { controlFlag = value; }
		}
		public IList<AssureDataDTO> AssureClobList
		{
			get { return assureClobList; }
			set { assureClobList = value; }
		}
		public IList<TargetDataDTO> TargetClobList
		{
			get { return targetClobList; }
			set { targetClobList = value; }
		}
		public char FlagDelete
		{
			get { return flagDelete; }
			set { flagDelete = value; }
		}
		/// <summary>
		/// The function number is fixed and has no setter, unlike the other properties.
		/// </summary>
		public int FunctionNo
		{
			get { return 365200; }
		}
		public void InitParams(IT2Packer packer)
		{

			// The nested packer is disposed when this block ends. Its buffer is therefore handed
			// to the outer packer inside the block, before disposal.
			using (var busiPacker = new T2Packer())
			{
				// BeginPack and EndPack bracket every record field. An empty list still produces a
				// begun and ended, but empty, nested pack.
				busiPacker.BeginPack();
				// The flag is compared with the character '0', not the number zero, so a
				// ControlFlag of (char)0 matches neither branch.
				if ('0' == ControlFlag)
				{

					// Enumerating a null TargetClobList throws NullReferenceException. An empty
					// list adds no fields.
					foreach (var v in TargetClobList)
					{
						// The same thirteen field names are appended once per record, in this
						// fixed order. Two records therefore add the set twice.
						busiPacker.AddField("exchange_type", 'S', 4, 0, v.ExchangeType);
						busiPacker.AddField("stock_code", 'S', 6, 0, v.StockCode);
						busiPacker.AddField("fin_ratio", 'D', 9, 8, v.FinRatio);
						busiPacker.AddField("fin_std_ratio", 'D', 9, 8, v.FinStdRatio);
						busiPacker.AddField("fin_status", 'C', 1, v.FinStatus);
						busiPacker.AddField("fin_end_date", 'I', 10, 0, v.FinEndDate);
						busiPacker.AddField("slo_ratio", 'D', 9, 8, v.SloRatio);
						busiPacker.AddField("slo_std_ratio", 'D', 9, 8, v.SloStdRatio);
						busiPacker.AddField("slo_end_date", 'I', 10, 0, v.SloEndDate);
						busiPacker.AddField("slo_status", 'C', 1, v.SloStatus);
						busiPacker.AddField("slo_lack_flag", 'C', 1, v.SloLackFlag);
						busiPacker.AddField("modify_date", 'I', 10, 0, v.ModifyDate);
						busiPacker.AddField("remark", 'S', 2000, v.Remark);
					}
				}
				else if ('1' == ControlFlag)
				{
					// AssureClobList is read only in this branch. As with TargetClobList, it must
					// be non-null when ControlFlag is '1'.
					foreach (var v in AssureClobList)
					{
						// The same fourteen field names are appended once per record, in this
						// fixed order.
						busiPacker.AddField("exchange_type", 'S', 4, 0, v.ExchangeType);
						busiPacker.AddField("stock_code", 'S', 6, 0, v.StockCode);
						busiPacker.AddField("assure_ratio", 'D', 9, 8, v.AssureRatio);
						busiPacker.AddField("assure_std_ratio", 'D', 9, 8, v.AssureStdRatio);
						busiPacker.AddField("circulate_amount", 'I', 12, 2, v.CirculateAmount);
						busiPacker.AddField("capital_amount", 'D', 12, 2, v.CaptialAmount);
						busiPacker.AddField("upper_assure_hold_amount", 'D', 12, 2, v.UpperAssureHoldAmount);
						busiPacker.AddField("fair_price", 'D', 18, 3, v.FairPrice);
						busiPacker.AddField("fair_price_flag", 'C', 1, v.FairPriceFlag);
						busiPacker.AddField("fair_ratio", 'D', 9, 8, v.FairRatio);
						busiPacker.AddField("end_date", 'I', 10, 0, v.EndDate);
						busiPacker.AddField("assure_status", 'C', 1, v.AssureStatus);
						busiPacker.AddField("modify_date", 'I', 10, 0, v.ModifyDate);
						busiPacker.AddField("remark", 'S', 2000, v.Remark);
					}
				}
				// EndPack closes the nested pack before PackerBuffer is read on the next line.
				busiPacker.EndPack();
				// The whole nested pack goes out as a single field, busi_data, ahead of the scalar
				// fields.
				packer.AddField("busi_data", 'R', busiPacker.PackerBuffer);
				// The same ControlFlag that chose the record layout is sent as control_flag.
				packer.AddField("control_flag", 'C', 1, ControlFlag);
				packer.AddField("menu_id", 'I', 10, 0, MenuId);
				packer.AddField("flag_delete", 'C', 1, FlagDelete);
			}
		}
		/// <summary>
		/// Produces a short text holding MenuId, BranchNo and AuditAction. The record lists are
		/// left out.
		/// </summary>
		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();
			builder.Append("{");

			builder.Append("\"" + "MenuId" + "\":" + "\"" + MenuId + "\"");
			builder.Append("\"" + "BranchNo" + "\":" + "\"" + BranchNo + "\"");
			builder.Append("\"" + "AuditAction" + "\":" + "\"" + AuditAction + "\"");

			builder.Append("}");
			return builder.ToString();
		}
	}
}
