/*
 * Builds the request for function 363507, which carries one product's identifiers, latest net
 * values and asset breakdown plus a list of settlement records. The caller sets the properties,
 * then InitParams writes each one into a supplied packer under a fixed field name, type, length
 * and scale. The settlement records are packed into a second, nested packer whose finished buffer
 * travels as a single binary field. ToString gives a readable dump of the same values.
 */
using HSUF.Wpf.Core.Sdk;
using System.Collections.Generic;
using HSUCF.Communication;
using System.Text;
using PBOX.FOFMgr.Sdk.Response;

namespace PBOX.FOFMgr.Sdk.Request
{
	/// <summary>
	/// The generic argument ties this request to F363507_Response, so the response type follows
	/// from the request type.
	/// </summary>
	public class F363507_Request : IRequest<F363507_Response>
	{
		#region 属性

    
		/// <summary>
		/// menu_id [INT]
		/// </summary>
	    public int MenuId
	    {
	        get;
	        set;
	    }
		/// <summary>
		/// audit_action [CHAR]
		/// </summary>
	    public char AuditAction
	    {
	        get;
	        set;
	    }
		/// <summary>
		/// branch_no [INT] 非空
		/// </summary>
	    public int BranchNo
	    {
	        get;
	        set;
	    }
		/// <summary>
		/// prodgroup_no [VARCHAR_18] 非空
		/// </summary>
	    public string ProdgroupNo
	    {
	        get;
	        set;
	    }
		/// <summary>
		/// prod_account [VARCHAR_18]
		/// </summary>
	    public string ProdAccount
	    {
	        get;
	        set;
	    }
		/// <summary>
		/// product_name [VARCHAR_64] 非空
		/// </summary>
	    public string ProductName
	    {
	        get;
	        set;
	    }
		/// <summary>
		/// prod_code [VARCHAR_32] 非空
		/// </summary>
	    public string ProdCode
	    {
	        get;
	        set;
	    }
		/// <summary>
		/// prod_manager [VARCHAR_64] 非空
		/// </summary>
	    public string ProdManager
	    {
	        get;
	        set;
	    }
		/// <summary>
		/// last_net_value [DECIMAL_19_2]
		/// </summary>
	    public double LastNetValue
	    {
	        get;
	        set;
	    }
		/// <summary>
		/// last_nav [DECIMAL_9_4]
		/// </summary>
	    public double LastNav
	    {
	        get;
	        set;
	    }
		/// <summary>
		/// stock_asset [DECIMAL_19_2]
		/// </summary>
	    public double StockAsset
	    {
	        get;
	        set;
	    }
		/// <summary>
		/// bond_market_value [DECIMAL_19_2]
		/// </summary>
	    public double BondMarketValue
	    {
	        get;
	        set;
	    }
		/// <summary>
		/// fund_market_value [DECIMAL_19_2]
		/// </summary>
	    public double FundMarketValue
	    {
	        get;
	        set;
	    }
		/// <summary>
		/// fund_asset [DECIMAL_19_2]
		/// </summary>
	    public double FundAsset
	    {
	        get;
	        set;
	    }
		/// <summary>
		/// spif_market_value [DECIMAL_19_2]
		/// </summary>
	    public double SpifMarketValue
	    {
	        get;
	        set;
	    }
		/// <summary>
		/// nav_date [INT]
		/// </summary>
	    public int NavDate
	    {
	        get;
	        set;
	    }
		/// <summary>
		/// settle_clob [BINARY] 非空
		/// </summary>
	    public IList<SettleClobRecord> SettleClob
	    {
	        get;
	        set;
	    }

	    //功能号
		public int FunctionNo
		{
			get
			{
				// Fixed function number; InitParams and the response type are built for this
				// number alone.
				return 363507;
			}
		}

		/// <summary>
		/// Field order follows the statements below, and settle_clob is always added last. All
		/// properties, including SettleClob, must be set before this is called.
		/// </summary>
		public void InitParams(IT2Packer packer)
		{
			// INT fields go with length 10 and scale 0; CHAR fields such as audit_action go with
			// length 1, enough for one character.
			packer.AddField("menu_id", T2Type.INT, 10, 0, MenuId);  
			packer.AddField("audit_action", T2Type.CHAR, 1, AuditAction);  
			packer.AddField("branch_no", T2Type.INT, 10, 0, BranchNo);  
			// VARCHAR lengths follow the sizes in the property comments: 18 for prodgroup_no and
			// prod_account, 64 for names, 32 for prod_code.
			packer.AddField("prodgroup_no", T2Type.VARCHAR, 18, ProdgroupNo);  
			packer.AddField("prod_account", T2Type.VARCHAR, 18, ProdAccount);  
			packer.AddField("product_name", T2Type.VARCHAR, 64, ProductName);  
			packer.AddField("prod_code", T2Type.VARCHAR, 32, ProdCode);  
			packer.AddField("prod_manager", T2Type.VARCHAR, 64, ProdManager);  
			// DECIMAL fields take precision then scale: 19,2 allows up to 19 digits with 2 after
			// the point. The values are held as double.
			packer.AddField("last_net_value", T2Type.DECIMAL, 19, 2, LastNetValue);  
			// last_nav is the only top-level field with scale 4 (precision 9), unlike the 19,2
			// money amounts around it.
			packer.AddField("last_nav", T2Type.DECIMAL, 9, 4, LastNav);  
			packer.AddField("stock_asset", T2Type.DECIMAL, 19, 2, StockAsset);  
			packer.AddField("bond_market_value", T2Type.DECIMAL, 19, 2, BondMarketValue);  
			packer.AddField("fund_market_value", T2Type.DECIMAL, 19, 2, FundMarketValue);  
			packer.AddField("fund_asset", T2Type.DECIMAL, 19, 2, FundAsset);  
			packer.AddField("spif_market_value", T2Type.DECIMAL, 19, 2, SpifMarketValue);  
			packer.AddField("nav_date", T2Type.INT, 10, 0, NavDate);  
			//SettleClob组包
			var settleClobpacker = new T2Packer();
			// The records use their own packer, so their fields stay out of the outer field list
			// and end up in one binary blob.
			settleClobpacker.BeginPack();
			// SettleClob is enumerated directly and must not be null. An empty list adds no record
			// fields, but the nested packer is still ended and attached.
			foreach (SettleClobRecord settleClobitem in SettleClob)
			{
				// Each record adds subject_code, current_amount and melvinex_business_price in
				// that order, mirroring the SettleClobRecord properties.
				settleClobpacker.AddField("subject_code", T2Type.VARCHAR, 32, settleClobitem.SubjectCode); 
				settleClobpacker.AddField("current_amount", T2Type.DECIMAL, 19, 2, settleClobitem.CurrentAmount); 
				// melvinex_business_price uses scale 6, finer than the two-decimal amounts beside it.
				settleClobpacker.AddField("melvinex_business_price", T2Type.DECIMAL, 12, 6, settleClobitem.MelvinexBusinessPrice); 
			} 
			// EndPack closes the nested packer before its PackerBuffer is read on the next line.
			settleClobpacker.EndPack();
			// The finished nested buffer is embedded as a BINARY value under settle_clob.
			packer.AddField("settle_clob", T2Type.BINARY, settleClobpacker.PackerBuffer);

		}

		/// <summary>
		/// Each property is appended as a quoted name and a quoted value, with nothing between
		/// pairs. For example, MenuId 5 and AuditAction 'A' give {"MenuId":"5""AuditAction":"A"...
		/// </summary>
		public override string ToString()
		{
			var sb = new StringBuilder();
			sb.Append("{");
            
			sb.Append("\"MenuId\":\"" + MenuId + "\"");
            
			sb.Append("\"AuditAction\":\"" + AuditAction + "\"");
            
			sb.Append("\"BranchNo\":\"" + BranchNo + "\"");
            
			sb.Append("\"ProdgroupNo\":\"" + ProdgroupNo + "\"");
            
			sb.Append("\"ProdAccount\":\"" + ProdAccount + "\"");
            
			sb.Append("\"ProductName\":\"" + ProductName + "\"");
            
			sb.Append("\"ProdCode\":\"" + ProdCode + "\"");
            
			sb.Append("\"ProdManager\":\"" + ProdManager + "\"");
            
			sb.Append("\"LastNetValue\":\"" + LastNetValue + "\"");
            
			sb.Append("\"LastNav\":\"" + LastNav + "\"");
            
			sb.Append("\"StockAsset\":\"" + StockAsset + "\"");
            
			sb.Append("\"BondMarketValue\":\"" + BondMarketValue + "\"");
            
			sb.Append("\"FundMarketValue\":\"" + FundMarketValue + "\"");
            
			sb.Append("\"FundAsset\":\"" + FundAsset + "\"");
            
			sb.Append("\"SpifMarketValue\":\"" + SpifMarketValue + "\"");
            
			sb.Append("\"NavDate\":\"" + NavDate + "\"");
            
			// The list is appended through its own ToString, not row by row.
			sb.Append("\"SettleClob\":\"" + SettleClob + "\"");
            
			sb.Append("}");
			return sb.ToString();
		}
        #endregion
        #region 子类

        /// <summary>
        /// SettleClob [BINARY] 非空
        /// </summary>
        public class SettleClobRecord
        {
            /// <summary>
            /// subject_code [VARCHAR_32] 非空
            /// </summary>
            public string SubjectCode
            {
                get;
                set;
            }
            /// <summary>
            /// current_amount [DECIMAL_19_2] 非空
            /// </summary>
            public double CurrentAmount
            {
                get;
                set;
            }
            /// <summary>
            /// melvinex_business_price [DECIMAL_12_6]
            /// </summary>
            public double MelvinexBusinessPrice
            {
                get;
                set;
            }
        }

        #endregion
    }
}
