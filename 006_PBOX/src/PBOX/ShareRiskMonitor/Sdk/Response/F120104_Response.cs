/*
 * Turns reply rows into F120104_Info records kept in one observable list. The unpacker overload
 * copies sixteen named fields from the unpacker's current row into a new record. The object
 * overload takes a record that is already built. Both only append, so each call adds one item in
 * call order.
 */
using System.Collections.ObjectModel;
using HSUF.Wpf.Core.Sdk;
using PBOX.ShareRiskMonitor.Sdk.Model;
using HSUCF.Communication;

namespace PBOX.ShareRiskMonitor.Sdk.Response
{
    public class F120104_Response : IResponse
    {
        private ObservableCollection<F120104_Info> m_F120104_InfoList;

        /// <summary>
        /// The setter is public, so a caller can swap in another collection; later Parser calls
        /// then add to the replacement instead of the list made by the constructor.
        /// </summary>
        public ObservableCollection<F120104_Info> F120104_InfoList
        {
            get { return m_F120104_InfoList; }
            set { m_F120104_InfoList = value; }
        }
        public F120104_Response()
        {
            this.F120104_InfoList = new ObservableCollection<F120104_Info>();
        }
        /// <summary>
        /// Reads only the row the unpacker is on and never advances it, so the caller must step
        /// through the rows and call this once per row.
        /// </summary>
        public void Parser(IT2UnPacker unpacker)
        {
            F120104_Info unit = new F120104_Info();

            unit.OperatorNo = unpacker.GetStr("operator_no");
            unit.OpBranchNo = unpacker.GetStr("op_branch_no");
            unit.OperatorKind = unpacker.GetChar("operator_kind");
            unit.OperatorName = unpacker.GetStr("operator_name");

            unit.IdKind = unpacker.GetChar("id_kind");
            unit.IdNo = unpacker.GetStr("id_no");
            unit.OperatorCard = unpacker.GetStr("operator_card");
            unit.OperatorDepart = unpacker.GetInt("operator_depart");
            unit.RegisteDate = unpacker.GetInt("registe_date");
            unit.CancelDate = unpacker.GetInt("cancel_date");
            unit.OperStatus = unpacker.GetChar("oper_status");
            unit.ImeName = unpacker.GetChar("imename");
            unit.ClientInput = unpacker.GetChar("client_input");
            unit.BranchName = unpacker.GetStr("branch_name");
            unit.TreeLevel = unpacker.GetInt("tree_level");
            unit.UpBranchNo = unpacker.GetInt("up_branch_no");

            this.F120104_InfoList.Add(unit);
        }

        /// <summary>
        /// A null argument passes the cast and is stored as a null entry; an object of any other
        /// type throws InvalidCastException before anything is added.
        /// </summary>
        public void Parser(object info)
        {
            this.F120104_InfoList.Add((F120104_Info)info);
        }
    }
}
