/*
 * Collects branch rows from a reply. Each Parser(IT2UnPacker) call reads one set of named fields
 * from the unpacker into a new F120061_Info and appends it to F120061_InfoList. Parser(object)
 * appends a record built elsewhere. The list is created once in the constructor and never cleared,
 * so rows from repeated calls pile up in order.
 */
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using PBOX.ProductMonitor.Sdk.Model;
using System.Collections.ObjectModel;

namespace PBOX.ProductMonitor.Sdk.Response
{
    public class F120061_Response : IResponse
    {
        public F120061_Response()
        {
            // Created here so both Parser overloads can call Add without a null check. The private
            // setter means no outside code can swap or null the list.
            F120061_InfoList = new ObservableCollection<F120061_Info>();
        }
        private ObservableCollection<F120061_Info> f120061_InfoList;

        public ObservableCollection<F120061_Info> F120061_InfoList
        {
            get { return f120061_InfoList; }
            private set { f120061_InfoList = value; }
        }
        #region IResponse 成员

        public void Parser(IT2UnPacker unpacker)
        {
            F120061_Info info = new F120061_Info();

            info.BranchNo =             unpacker.GetInt("branch_no");

            info.BranchName =             unpacker.GetStr("branch_name");

            info.BranchType =             unpacker.GetChar("branch_type");

            info.TreeLevel =             unpacker.GetStr("tree_level");

            info.UpBranchNo =             unpacker.GetInt("up_branch_no");

            info.Telephone =             unpacker.GetStr("telephone");

            info.SysnodeId =             unpacker.GetInt("sysnode_id");

            info.CompanyNo =             unpacker.GetInt("company_no");



            F120061_InfoList.Add(info);
        }

        public void Parser(object info)
        {
            F120061_InfoList.Add((F120061_Info)info);
        }
        #endregion
    }

}
