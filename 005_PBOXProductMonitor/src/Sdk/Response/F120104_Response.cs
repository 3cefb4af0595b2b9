/*
 * Accumulates operator rows from a reply. Parser(IT2UnPacker) maps one row of named fields into a
 * new F120104_Info and appends it, and Parser(object) appends a record that is already built. Both
 * overloads write to the same ObservableCollection, so each Add raises CollectionChanged for any
 * subscriber.
 */
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using PBOX.ProductMonitor.Sdk.Model;
using System.Collections.ObjectModel;

namespace PBOX.ProductMonitor.Sdk.Response
{
    public class F120104_Response : IResponse
    {
        public F120104_Response()
        {
            F120104_InfoList = new ObservableCollection<F120104_Info>();
        }
        private ObservableCollection<F120104_Info> f120104_InfoList;

        public ObservableCollection<F120104_Info> F120104_InfoList
        {
            get { return f120104_InfoList; }
            // Public setter: assigning null here makes every later Parser call throw
            // NullReferenceException on Add, and assigning another collection sends new rows to it
            // instead of the old one.
            set { f120104_InfoList = value; }
        }
        #region IResponse 成员

        public void Parser(IT2UnPacker unpacker)
        {
            F120104_Info info = new F120104_Info();
            info.OperatorNo = unpacker.GetStr("operator_no");
            info.OpBranchNo = unpacker.GetInt("op_branch_no");
            info.OperatorKind = unpacker.GetChar("operator_kind");
            info.OperatorName = unpacker.GetStr("operator_name");
            info.IdKind = unpacker.GetChar("id_kind");
            info.IdNo = unpacker.GetStr("id_no");
            info.OperatorCard = unpacker.GetStr("operator_card");
            info.OperatorDepart = unpacker.GetInt("operator_depart");
            info.RegisteDate = unpacker.GetInt("registe_date");
            info.CancelDate = unpacker.GetInt("cancel_date");
            info.OperStatus = unpacker.GetChar("oper_status");
            info.ImeName = unpacker.GetChar("imename");
            info.ClientInput = unpacker.GetChar("client_input");
            info.BranchName = unpacker.GetStr("branch_name");
            // tree_level is read as an int here, while the branch response reads the same field
            // name as a string.
            info.TreeLevel = unpacker.GetInt("tree_level");
            info.UpBranchNo = unpacker.GetInt("up_branch_no");

            F120104_InfoList.Add(info);
        }
        #endregion

        #region IResponse 成员


        public void Parser(object info)
        {
            // A non-null object of another type throws InvalidCastException; null passes the cast
            // and is added as a null entry.
            F120104_InfoList.Add((F120104_Info)info);
        }

        #endregion
    }

}
