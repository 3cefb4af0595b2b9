/*
 * Builds the fixed list of securities data import entries for a trade account. Field setup takes
 * the command manager from _Context and the common command from the application container. The
 * constructor then reads the sub-node id from the user settings file and warns with a message box
 * when it is blank. Finally it fills SecuConfigDataList with two paged entries. Each entry carries
 * a display name, a status text, a request size, SQL that reads its source table with a
 * position_str key, and destination and delete function numbers.
 */
using System.Collections.ObjectModel;
using System.Linq;
using HSUCF.WPF.Controls;
using HSUF.Framework;
using HSUF.Framework.Core.Business;
using HSUF.Framework.Models.LocalStorage;
using HSUF.Wpf.Core.Utility;
using PBOX.Domain.Services;
using PBOX.ImportTradedata.Models;
using PBOX.ImportTradedata.Sdk.Command;
using System.Windows;
using HSUCF.Communication;
using PBOX.ImportTradedata.Sdk.Model;
using Unity;

namespace PBOX.ImportTradedata.Common
{
    public class SecuDtaEnterInit
    {
        /// <summary>
        /// 证券数据配置列表
        /// </summary>
        private ObservableCollection<SecuDataEnterModel> secuConfigDataList;

        /// <summary>
        /// 证券数据配置列表
        /// </summary>
        public ObservableCollection<SecuDataEnterModel> SecuConfigDataList
        {
            get { return secuConfigDataList; }
            // The setter swaps the collection reference without raising any change notification.
            set { secuConfigDataList = value; }
        }


        /// <summary>
        /// 命令发送
        /// </summary>
        private CommandManager cmdManager = _Context.CmdManager;



        /// <summary>
        /// 设置uft_sysnode_id
        /// </summary>
        private string uft_sysnode_id = "";

        /// <summary>
        /// 系统标识，用于标识资金账户（0）还是交易单元账户（1），默认为资金
        /// </summary>
        private char sysType = '0';

        /// <summary>
        /// 公共方法调用
        /// </summary>
        ICommonCommand commonCommand = HSUF.Wpf.Core.Application.AppRuntime.Instance.Container.Resolve<ICommonCommand>();

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="service"></param>
        /// <param name="tradeaccount"></param>
        public SecuDtaEnterInit(ICommonService service, string tradeaccount)
        {
            secuConfigDataList = new ObservableCollection<SecuDataEnterModel>();
            // The value is read once here. A blank value only triggers the warning below;
            // construction continues and the list is still filled.
            uft_sysnode_id = IniHelper.Read("sett", "UftSysnodeId", "Config/User/SettConfig.ini");

            // 如果取不到子节点信息，则进行弹框警告处理
            if (string.IsNullOrEmpty(uft_sysnode_id) || string.IsNullOrWhiteSpace(uft_sysnode_id))
            {
                HsMessageBox.Show("请到SettConfig.ini中配置子节点信息，否则无法请求数据", "错误", MessageBoxButton.OK,MessageBoxImage.Hand,MessageBoxResult.OK,true);
            }

            InitSecuData(tradeaccount);
        }


        /// <summary>
        /// 初始化证券数据录入项
        /// </summary>
        private void InitSecuData(string tradeaccount)
        {
            SecuDataEnterModel enter = null;
            // File numbers start at 1 and follow insertion order, so the assure table gets 1 and
            // the underlying table gets 2.
            var fileNo = 1;

            #region 个人担保证券信息表(PTACCTASSURE)
            enter = new SecuDataEnterModel();
            enter.FileNo = fileNo++;
            enter.FileName = "个人担保证券信息表(PTACCTASSURE)";
            enter.DealStatus = "未启动";
            enter.RequestNum = 1000;
            enter.PositionStr = "0";
            enter.SrcFunctionNo = 320013;             //专用功能号此处值没用
            enter.DestFunctionNo = 365201;
            enter.DelFunctionNo = 365203;             //专用功能号此处值没用
            enter.IsPaged = true;
            // position_str joins the fund account padded to 18 characters, stock code to 6,
            // exchange type to 4 and stock type to 4. When no field is longer than its width, this
            // gives a fixed 32-character key per row; account 123 becomes 15 zeros followed by
            // 123.
            enter.SqlStr = "select a.fund_account,a.stock_code,a.exchange_type,a.stock_type,a.float_ratio,a.fair_price,"
                           + "       a.fair_price_flag,a.end_date,a.assure_status,a.modify_date,a.remark,a.active_flag,"
                           + "       lpad(a.fund_account, 18, '0') || lpad(a.stock_code, 6, '0')"
                           + "|| lpad(a.exchange_type, 4, '0')"
                           + "|| lpad(a.stock_type, 4, '0') as position_str"
                           + "  from hs_user.acctassure a ";
            enter.IsDynaParams = false;
            enter.DyaParamList = null;
            secuConfigDataList.Add(enter);
            #endregion

            #region 个人标的证券信息表(PTACCTUNDERLY)
            enter = new SecuDataEnterModel();
            enter.FileNo = fileNo++;
            enter.FileName = "个人标的证券信息表(PTACCTUNDERLY)";
            enter.DealStatus = "未启动";
            enter.RequestNum = 1000;
            enter.PositionStr = "0";
            enter.SrcFunctionNo = 320013;             //专用功能号此处值没用
            enter.DestFunctionNo = 365202;
            enter.DelFunctionNo = 365204;             //专用功能号此处值没用
            enter.IsPaged = true;
            // Same layout as the assure entry, but it reads the underlying table's financing and
            // lending ratio and status columns and builds position_str the same way.
            enter.SqlStr = "select a.fund_account,a.exchange_type,a.stock_type,a.stock_code,a.fin_float_ratio,a.fin_status,"
                           + "       a.slo_float_ratio,a.slo_status,a.end_date,a.modify_date,a.remark,a.active_flag,"
                           + "       lpad(a.fund_account, 18, '0') || lpad(a.stock_code, 6, '0')"
                           + "|| lpad(a.exchange_type, 4, '0')"
                           + "|| lpad(a.stock_type, 4, '0') as position_str"
                           + "  from hs_user.acctunderly a ";
            enter.IsDynaParams = false;
            enter.DyaParamList = null;
            secuConfigDataList.Add(enter);
            #endregion
        }
        
    }
}
