/*
 * Describes one product record as a flat set of values, each property tagged with an MC2Element
 * attribute whose field name is kept separately from the C# property name. The class holds values
 * only, with no change notification and no logic.
 */
using HSUF.Framework.Core.MC;

namespace PBOX.ProductMonitor.Models
{
    public class MC2ProductInfo
    {
        [MC2Element("product_name")]
        public string ProductName { get; set; }

        [MC2Element("prod_account")]
        public string ProdAccount { get; set; }

        [MC2Element("total_asset")]
        public double TotalAsset { get; set; }

        /// <summary>
        /// The tag says market_value while the property is named Exposure, so the tag and the
        /// property name can be changed independently.
        /// </summary>
        [MC2Element("market_value")]
        public double Exposure { get; set; }

        [MC2Element("asset_net_value")]
        public double AssetNetValue { get; set; }

        [MC2Element("fund_asset")]
        public double FundAsset { get; set; }

        [MC2Element("trigger_flag")]
        public string TriggerFlag { get; set; }

        [MC2Element("branch_no")]
        public int BranchNo { get; set; }

        [MC2Element("branch_type")]
        public char BranchType { get; set; }

        [MC2Element("unit_net_value")]
        public double UnitNetValue { get; set; }

        [MC2Element("union_type")]
        public char UnionType { get; set; }

        /// <summary>
        /// The bytes are stored as given; nothing in this class decodes them.
        /// </summary>
        [MC2Element("ptproductinfo_clob")]
        public byte[] ProductClob { get; set; }
    }
}
