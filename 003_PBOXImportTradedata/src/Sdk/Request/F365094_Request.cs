/*
 * Builds the request for function 365094: header fields plus a table of contract rows, all written
 * into a packer the caller passes in. InitParams is the only method that uses the packer. It
 * writes menu_id and branch_no first, then packs every MelvinexContractClob row into a separate
 * inner packer, embeds that finished buffer as one settle_clob field, and writes flag last.
 * MelvinexContractClobList must be set before InitParams runs. The nested row class only holds
 * values, and InitParams sets every wire name, type letter and width.
 */
using System.Text;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using HSUF.Wpf.Core.Sdk;
using PBOX.ImportTradedata.Sdk.Response;
using HSUCF.Communication;

namespace PBOX.ImportTradedata.Sdk.Request
{
	public class F365094_Request : IRequest<F365094_Response>
	{
		/// <summary>
		/// Packed as a one-character C field after settle_clob, so it is the last field in the
		/// outer message.
		/// </summary>
		private char m_flag;

		private int m_menu_id;

		private int m_branch_no;

		/// <summary>
		/// Read by ToString but not written by InitParams.
		/// </summary>
		private char m_audit_action;

		/// <summary>
		/// Row source for settle_clob. If it is null, InitParams throws after menu_id and branch_no
		/// have already been added to the outer packer.
		/// </summary>
		private IList<MelvinexContractClob> m_MelvinexContractClobList;

		public char Flag
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return m_flag;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				m_flag = value;
			}
		}

		public int MenuId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return m_menu_id;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				m_menu_id = value;
			}
		}

		public int BranchNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return m_branch_no;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				m_branch_no = value;
			}
		}

		public char AuditAction
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return m_audit_action;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				m_audit_action = value;
			}
		}

		public IList<MelvinexContractClob> MelvinexContractClobList
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return m_MelvinexContractClobList;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				m_MelvinexContractClobList = value;
			}
		}

		/// <summary>
		/// Has no setter and reads no field, so every instance reports 365094 whatever its other
		/// values are.
		/// </summary>
		public int FunctionNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return 365094;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void InitParams(IT2Packer packer)
		{
			packer.AddField("menu_id", (sbyte)'I', 10, 0, this.MenuId);
			packer.AddField("branch_no", (sbyte)'I', 10, 0, this.BranchNo);
			// The inner packer is separate from the caller's packer, so the rows form their own
			// table that the outer message carries as a single field. The using block disposes it
			// after its buffer has been added.
			using (T2Packer t2Packer = new T2Packer())
			{
				// Opens the inner table before any row field is added to it.
				t2Packer.BeginPack();
				// Throws if MelvinexContractClobList is null. An empty list still packs and sends a
				// settle_clob with no rows.
				foreach (MelvinexContractClob current in this.MelvinexContractClobList)
				{
					// Every row repeats the same ten fields in the same order, so each row has the
					// same columns. Widths here are field sizes, such as 30 characters for
					// melvinex_code.
					t2Packer.AddField("melvinex_code", (sbyte)'S', 30, 0, current.MelvinexCode);
					t2Packer.AddField("exchange_type", (sbyte)'S', 4, 0, current.ExchangeType);
					// MelvinexCodeType is sent under the wire name futucode_type, which matches
					// its backing field rather than the property name. Changing this string
					// changes the column name the receiver gets.
					t2Packer.AddField("futucode_type", (sbyte)'S', 4, 0, current.MelvinexCodeType);
					t2Packer.AddField("pt_melvinex_month", (sbyte)'I', 10, 0, current.PtMelvinexMonth);
					t2Packer.AddField("final_trade_date", (sbyte)'I', 10, 0, current.FinalTradeDate);
					t2Packer.AddField("start_deliver_date", (sbyte)'I', 10, 0, current.StartDeliverDate);
					t2Packer.AddField("end_deliver_date", (sbyte)'I', 10, 0, current.EndDeliverDate);
					// This is the only field here with a non-zero scale: width 19 with 9 decimal
					// places. The other numbers are whole values of width 10.
					t2Packer.AddField("pt_minmargin_ratio", (sbyte)'D', 19, 9, current.PtMinmarginRatio);
					t2Packer.AddField("amount_per_hand", (sbyte)'I', 10, 0, current.AmountPerHand);
					t2Packer.AddField("pt_melvinex_kind", (sbyte)'C', 1, 0, current.PtMelvinexKind);
				}
				// Closes the table before PackerBuffer is read on the next line.
				t2Packer.EndPack();
				// With two contracts in the list, settle_clob carries a table of two rows by ten
				// columns, all inside one R field.
				packer.AddField("settle_clob", (sbyte)'R', t2Packer.PackerBuffer);
			}
			packer.AddField("flag", (sbyte)'C', 1, this.Flag);
		}

		/// <summary>
		/// Writes only MenuId, BranchNo and AuditAction, each value in quotes. Flag and the row
		/// list are left out, so the text does not grow with the number of rows.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string ToString()
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append("{");
			stringBuilder.Append("\"MenuId\":\"" + this.MenuId + "\"");
			stringBuilder.Append("\"BranchNo\":\"" + this.BranchNo + "\"");
			stringBuilder.Append("\"AuditAction\":\"" + this.AuditAction.ToString() + "\"");
			stringBuilder.Append("}");
			return stringBuilder.ToString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public F365094_Request()
		{
		}

		/// <summary>
		/// Holds one row of settle_clob and has no checks of its own, so InitParams packs whatever
		/// values were set.
		/// </summary>
		public class MelvinexContractClob
		{
			private string m_melvinex_code;

			private string m_exchange_type;

			private string m_futucode_type;

			private int m_pt_melvinex_month;

			private int m_final_trade_date;

			private int m_start_deliver_date;

			private int m_end_deliver_date;

			private double m_pt_minmargin_ratio;

			private int m_amount_per_hand;

			private char m_pt_melvinex_kind;

			public string MelvinexCode
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return m_melvinex_code;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					m_melvinex_code = value;
				}
			}

			public string ExchangeType
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return m_exchange_type;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					m_exchange_type = value;
				}
			}

			public string MelvinexCodeType
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return m_futucode_type;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					m_futucode_type = value;
				}
			}

			public int PtMelvinexMonth
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return m_pt_melvinex_month;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					m_pt_melvinex_month = value;
				}
			}

			public int FinalTradeDate
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return m_final_trade_date;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					m_final_trade_date = value;
				}
			}

			public int StartDeliverDate
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return m_start_deliver_date;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					m_start_deliver_date = value;
				}
			}

			public int EndDeliverDate
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return m_end_deliver_date;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					m_end_deliver_date = value;
				}
			}

			public double PtMinmarginRatio
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return m_pt_minmargin_ratio;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					m_pt_minmargin_ratio = value;
				}
			}

			public int AmountPerHand
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return m_amount_per_hand;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					m_amount_per_hand = value;
				}
			}

			public char PtMelvinexKind
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return m_pt_melvinex_kind;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					m_pt_melvinex_kind = value;
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public MelvinexContractClob()
			{
			}
		}
	}
}
