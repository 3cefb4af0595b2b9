/*
 * Collects the rows of a login-initialization reply into an observable list of F110002_Info,
 * either by reading each unpacker row or by accepting an already built record.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ImportTradedata.Sdk.Model;
using System.Collections.ObjectModel;

namespace PBOX.ImportTradedata.Sdk.Response
{
    /// <summary>
    /// 登录初始化
    /// </summary>
    public class F110002_Response : IResponse
    {
        private ObservableCollection<F110002_Info> f110002_infoList;

        public F110002_Response()
        {
            F110002_InfoList = new ObservableCollection<F110002_Info>();
        }

        public ObservableCollection<F110002_Info> F110002_InfoList
        {
            get { return f110002_infoList; }
            set { f110002_infoList = value; }
        }

        /// <summary>
        /// Each call reads the unpacker's current row into a new record and appends it. The list is
        /// never cleared, so repeated calls accumulate rows.
        /// </summary>
        public void Parser(IT2UnPacker unpacker)
        {
            F110002_Info info = new F110002_Info();
            info.CompanyNo = unpacker.GetInt("company_no");
            info.CompanyName = unpacker.GetStr("company_name");
            info.UserId = unpacker.GetStr("user_id");
            info.BranchNo = unpacker.GetInt("branch_no");
            info.BranchName = unpacker.GetStr("branch_name");
            info.InitDate = unpacker.GetInt("init_date");
            info.SysStatus = unpacker.GetChar("sys_status");
            info.SystemName = unpacker.GetStr("system_name");
            F110002_InfoList.Add(info);
        }

        /// <summary>
        /// The argument must be an F110002_Info, or the cast throws InvalidCastException.
        /// </summary>
        public void Parser(object info)
        {
            F110002_InfoList.Add((F110002_Info)info);
        }
    }
}
