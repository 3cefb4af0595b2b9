using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ImportTradedata.Sdk.Model;
using System.Collections.ObjectModel;

namespace PBOX.ImportTradedata.Sdk.Response
{
    /// <summary>
    /// 会员盯市表查询
    /// </summary>
    public class F368031_Response : IResponse
    {
        private F368031_Info f368031_info;

        public F368031_Response()
        {
            F368031_Info = new F368031_Info();
            F368031_InfoList = new ObservableCollection<F368031_Info>();
        }

        public F368031_Info F368031_Info
        {
            get { return f368031_info; }
            set { f368031_info = value; }
        }
        private ObservableCollection<F368031_Info> f368031_infoList;

        public ObservableCollection<F368031_Info> F368031_InfoList
        {
            get { return f368031_infoList; }
            set { f368031_infoList = value; }
        }

        /// <summary>
        /// Builds a new record on every call and appends it to the list, so each reply row becomes
        /// one list entry; F368031_Info itself is not touched. The constructor creates the list.
        /// </summary>
        public void Parser(IT2UnPacker unpacker)
        {
            F368031_Info info = new F368031_Info();
            info.ErrorNo = unpacker.GetInt("error_no");
            info.ErrorInfo = unpacker.GetStr("error_info");
            F368031_InfoList.Add(info);
        }

        /// <summary>
        /// Sets only the single record; the list is left as it is.
        /// </summary>
        public void Parser(object info)
        {
            F368031_Info = (F368031_Info)info;
        }
    }
}
