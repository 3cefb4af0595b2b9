/*
 * Collects the reply to function 360516 as a list of F360516_Info records. Parser(IT2UnPacker)
 * copies named unpacker fields onto a new record and appends it. Parser(object) appends a record
 * that was already built.
 */
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using System.Collections.ObjectModel;
using PBOX.TradeBehaviorControl.Sdk.Model;

namespace PBOX.TradeBehaviorControl.Sdk.Response
{
    public class F360516_Response:IResponse
    {
        private ObservableCollection<F360516_Info> _F360516_InfoList;
        public F360516_Response()
        {
             // The list is created up front, so either Parser overload can append to it without a
             // null check.
             _F360516_InfoList = new ObservableCollection<F360516_Info>();
        }

        public ObservableCollection<F360516_Info> F360516_InfoList
        {
            get { return _F360516_InfoList; }
            set { _F360516_InfoList = value; }
        }

		public void Parser(IT2UnPacker unpacker)
        {
            F360516_Info info = new F360516_Info();
            info.ProdAccount = unpacker.GetStr ("prod_account");
            info.ProductName = unpacker.GetStr ("product_name");
            info.BranchNo = unpacker.GetInt ("branch_no");
            info.ProductStatus = unpacker.GetChar ("product_status");
            info.PtProdSubType = unpacker.GetChar ("ptprod_sub_type");
            // Records are only appended, never replaced, so repeated calls build up results in
            // call order.
            F360516_InfoList.Add(info);
        }
        public void Parser(object info)
        {
            F360516_InfoList.Add((F360516_Info)info);
        }
    }
}
