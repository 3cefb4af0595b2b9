/*
 * Sends a menu id, a branch and a list of company rating rows. InitParams packs the two ids first,
 * then builds a nested T2Packer holding one set of rating fields per list entry, adds that
 * packer's finished buffer as a single 'R' field named settle_clob, and adds Flag last.
 * CompanyRatingClob is the row shape fed into the nested packer. FunctionNo returns the constant
 * 365091, and ToString shows MenuId, BranchNo and AuditAction only.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ImportTradedata.Sdk.Response;

namespace PBOX.ImportTradedata.Sdk.Request
{
    public class F365091_Request 
         : IRequest<F365091_Response>
    {
        /// <summary>
        /// Each property becomes one field of the nested packer, with SecurityOrganNo going out as
        /// organ_code and the rest under snake_case forms of their names.
        /// </summary>
        public class CompanyRatingClob
        {
            public string SecurityOrganNo { get; set; }
            public int RatingDate { get; set; }
            public string PtRateOrgan { get; set; }
            public char PtRateType { get; set; }
            public char PtRateSystem { get; set; }
            public string PtBondLevel { get; set; }
            public char PtRateProspect { get; set; }
            public char PtRateStatus { get; set; }

        }
        public char Flag { get; set; }
        public int MenuId { get; set; }
        public int BranchNo { get; set; }
        public char AuditAction { get; set; }
        /// <summary>
        /// Must be set before InitParams, since foreach over a null list throws
        /// NullReferenceException; an empty list still yields a nested buffer, packed between
        /// BeginPack and EndPack with no fields.
        /// </summary>
        public IList<CompanyRatingClob> CompanyRatingClobList { get; set; }
        #region IRequest 成员
        public int FunctionNo { get { return 365091; } }

        public void InitParams(IT2Packer packer)
        {
            packer.AddField("menu_id", 'I', 10, 0, MenuId);
            packer.AddField("branch_no", 'I', 10, 0, BranchNo);
            // The using block disposes the nested packer only after its PackerBuffer has been
            // added to the outer packer, so the buffer is read while that packer is still open.
            using (T2Packer settle_clob = new T2Packer())
            {
                settle_clob.BeginPack();
                foreach (var clob in CompanyRatingClobList)
                {
                    settle_clob.AddField("organ_code", 'S', 32, 0, clob.SecurityOrganNo);
                    settle_clob.AddField("rating_date", 'I', 10, 0, clob.RatingDate);
                    // Pack order differs from property order here: the rate type goes out before
                    // the rate organ.
                    settle_clob.AddField("pt_rate_type", 'C', 1, 0, clob.PtRateType);
                    settle_clob.AddField("pt_rate_organ", 'S', 10, 0, clob.PtRateOrgan);
                    settle_clob.AddField("pt_rate_system", 'C', 1, 0, clob.PtRateSystem);
                    settle_clob.AddField("pt_bond_level", 'S', 3, 0, clob.PtBondLevel);
                    settle_clob.AddField("pt_rate_prospect", 'C', 1, 0, clob.PtRateProspect);
                    settle_clob.AddField("pt_rate_status", 'C', 1, 0, clob.PtRateStatus);
                }
                settle_clob.EndPack();
                packer.AddField("settle_clob", 'R', settle_clob.PackerBuffer);
            }
            // Flag follows the nested buffer, so it is the last field in the outer packer.
            packer.AddField("flag", 'C', 1, Flag);
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append(@"""MenuId"":""" + MenuId + @"""");
            sb.Append(@"""BranchNo"":""" + BranchNo + @"""");
            sb.Append(@"""AuditAction"":""" + AuditAction.ToString() + @"""");
            sb.Append("}");
            return sb.ToString();
        }

        #endregion
    }
}
