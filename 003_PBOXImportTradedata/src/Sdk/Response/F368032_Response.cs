using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ImportTradedata.Sdk.Model;
using System.Collections.ObjectModel;

namespace PBOX.ImportTradedata.Sdk.Response
{
    /// <summary>
    /// 会员对账单查询
    /// </summary>
    public class F368032_Response : IResponse
    {
        private F368032_Info f368032_info;

        public F368032_Response()
        {
            F368032_Info = new F368032_Info();
            F368032_InfoList = new ObservableCollection<F368032_Info>();
        }

        public F368032_Info F368032_Info
        {
            get { return f368032_info; }
            set { f368032_info = value; }
        }
        private ObservableCollection<F368032_Info> f368032_infoList;

        public ObservableCollection<F368032_Info> F368032_InfoList
        {
            get { return f368032_infoList; }
            set { f368032_infoList = value; }
        }

        /// <summary>
        /// Builds a new record on every call and appends it to the list, so each reply row becomes
        /// one list entry; F368032_Info itself is not touched. The constructor creates the list.
        /// </summary>
        public void Parser(IT2UnPacker unpacker)
        {
            F368032_Info info = new F368032_Info();
            info.ErrorNo = unpacker.GetInt("error_no");
            info.ErrorInfo = unpacker.GetStr("error_info");
            F368032_InfoList.Add(info);
        }

        /// <summary>
        /// Sets only the single record; the list is left as it is.
        /// </summary>
        public void Parser(object info)
        {
            F368032_Info = (F368032_Info)info;
        }
    }
}
