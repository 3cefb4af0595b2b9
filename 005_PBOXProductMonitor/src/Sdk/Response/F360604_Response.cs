/*
 * Holds product group rows. Parser(IT2UnPacker) reads six named fields into a new F360604_Info and
 * appends it to F360604_InfoList, and Parser(object) appends a ready record; both rely on the list
 * the constructor creates.
 */
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using PBOX.ProductMonitor.Sdk.Model;
using System.Collections.ObjectModel;

namespace PBOX.ProductMonitor.Sdk.Response
{
    public class F360604_Response : IResponse
    {
        public F360604_Response()
        {
            F360604_InfoList = new ObservableCollection<F360604_Info>();
        }

        private ObservableCollection<F360604_Info> f360604_InfoList;

        public ObservableCollection<F360604_Info> F360604_InfoList
        {
            get { return f360604_InfoList; }
            set { f360604_InfoList = value; }
        }
        #region IResponse 成员

        public void Parser(IT2UnPacker unpacker)
        {
            F360604_Info info = new F360604_Info();

            info.ProdgroupNo = unpacker.GetStr("prodgroup_no");
            info.ProdgroupName = unpacker.GetStr("prodgroup_name");
            info.ProdAccount = unpacker.GetStr("prod_account");
            info.BranchNo = unpacker.GetInt("branch_no");
            info.ProdManager = unpacker.GetStr("prod_manager");

            info.ProductName = unpacker.GetStr("product_name");

            F360604_InfoList.Add(info);
        }

        /// <summary>
        /// A record of any other type throws InvalidCastException, and null is added as a null
        /// entry rather than rejected.
        /// </summary>
        public void Parser(object info)
        {
            F360604_InfoList.Add((F360604_Info)info);
        }
        #endregion
    }

}
