/*
 * Builds the request for function 365096, which carries bond rating rows. InitParams writes
 * menu_id and branch_no to the caller's packer. It then packs each BondRatingInfoClob as one
 * eight-field row of a separate inner packer, adds that finished buffer as the settle_clob field,
 * and writes flag. BondRatingInfoClobList has to be set before InitParams is called. ToString
 * reports only the three header values.
 */
using System.Text;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using HSUF.Wpf.Core.Sdk;
using PBOX.ImportTradedata.Sdk.Response;
using HSUCF.Communication;

namespace PBOX.ImportTradedata.Sdk.Request
{
	public class F365096_Request : IRequest<F365096_Response>
	{
		private char m_flag;

		private int m_menu_id;

		private int m_branch_no;

		private char m_audit_action;

		/// <summary>
		/// Must be non-null when InitParams runs. An empty list gives a settle_clob table with no
		/// rows, while null throws from the foreach after menu_id and branch_no are already on the
		/// packer.
		/// </summary>
		private IList<BondRatingInfoClob> m_BondRatingInfoClobList;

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

		public IList<BondRatingInfoClob> BondRatingInfoClobList
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return m_BondRatingInfoClobList;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				m_BondRatingInfoClobList = value;
			}
		}

		/// <summary>
		/// Constant 365096 with no setter; it does not depend on any field.
		/// </summary>
		public int FunctionNo
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return 365096;
			}
		}

		/// <summary>
		/// Uses the same outer layout as F365094_Request (menu_id, branch_no, settle_clob, flag);
		/// only the row columns differ.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void InitParams(IT2Packer packer)
		{
			packer.AddField("menu_id", (sbyte)'I', 10, 0, this.MenuId);
			packer.AddField("branch_no", (sbyte)'I', 10, 0, this.BranchNo);
			using (T2Packer t2Packer = new T2Packer())
			{
				t2Packer.BeginPack();
				// Each pass adds eight fields in a fixed order, so every row has the same columns.
				// Three ratings give a table of three rows by eight columns.
				foreach (BondRatingInfoClob current in this.BondRatingInfoClobList)
				{
					t2Packer.AddField("stock_code", (sbyte)'S', 6, 0, current.StockCode);
					t2Packer.AddField("exchange_type", (sbyte)'S', 4, 0, current.ExchangeType);
					// SecurityOrganNo is sent under the name pt_rate_organ, so the property name
					// and the wire name differ.
					t2Packer.AddField("pt_rate_organ", (sbyte)'S', 10, 0, current.SecurityOrganNo);
					t2Packer.AddField("rating_date", (sbyte)'I', 10, 0, current.RatingDate);
					// Each of the three char properties goes out as a C field of width 1.
					t2Packer.AddField("pt_rate_type", (sbyte)'C', 1, 0, current.PtRateType);
					t2Packer.AddField("pt_rate_system", (sbyte)'C', 1, 0, current.PtRateSystem);
					// PtBondLevel is a string packed with width 3, narrower than stock_code at 6.
					t2Packer.AddField("pt_bond_level", (sbyte)'S', 3, 0, current.PtBondLevel);
					t2Packer.AddField("pt_rate_status", (sbyte)'C', 1, 0, current.PtRateStatus);
				}
				t2Packer.EndPack();
				// The buffer is added after EndPack has closed the table, while the inner packer
				// is still inside its using block.
				packer.AddField("settle_clob", (sbyte)'R', t2Packer.PackerBuffer);
			}
			// Flag comes last on the outer packer. AuditAction is not packed here.
			packer.AddField("flag", (sbyte)'C', 1, this.Flag);
		}

		/// <summary>
		/// Puts MenuId, BranchNo and AuditAction in quotes; Flag and the rating rows are not
		/// included.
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
		public F365096_Request()
		{
		}

		/// <summary>
		/// Holds one rating row with no checks of its own. InitParams decides each column's name,
		/// type letter and width.
		/// </summary>
		public class BondRatingInfoClob
		{
			private string m_stock_code;

			private string m_exchange_type;

			private string m_security_organ_no;

			private int m_rating_date;

			private char m_pt_rate_type;

			private char m_pt_rate_system;

			private string m_pt_bond_level;

			private char m_pt_rate_status;

			public string StockCode
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return m_stock_code;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					m_stock_code = value;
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

			public string SecurityOrganNo
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return m_security_organ_no;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					m_security_organ_no = value;
				}
			}

			public int RatingDate
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return m_rating_date;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					m_rating_date = value;
				}
			}

			public char PtRateType
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return m_pt_rate_type;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					m_pt_rate_type = value;
				}
			}

			public char PtRateSystem
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return m_pt_rate_system;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					m_pt_rate_system = value;
				}
			}

			public string PtBondLevel
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return m_pt_bond_level;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					m_pt_bond_level = value;
				}
			}

			public char PtRateStatus
			{
				[MethodImpl(MethodImplOptions.NoInlining)]
				get
				{
					return m_pt_rate_status;
				}
				[MethodImpl(MethodImplOptions.NoInlining)]
				set
				{
					m_pt_rate_status = value;
				}
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public BondRatingInfoClob()
			{
			}
		}
	}
}
