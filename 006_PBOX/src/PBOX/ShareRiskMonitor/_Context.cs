/*
 * Static, module-wide context that the share risk monitor's code reads shared state from.
 * Initialize builds the entity mappings, loads two system dictionaries filtered by DictFilter,
 * records today's date through SetInitDate, and registers the service implementations with
 * UcfContext, so it has to run before those services are resolved. The menu id stays -1 until
 * SetMenuId is called. The command manager is created on first use, and the admin check is worked
 * out from the current operator on every read.
 */
using HSUCF.WPF.Core;
using HSUF.Framework.Models;
using HSUF.Framework.Xaml.Converters;
using PBOX.Domain.Services;
using PBOX.ShareRiskMonitor.Core.AutoMap;
using PBOX.ShareRiskMonitor.Core.Services;
using PBOX.ShareRiskMonitor.Models.Arg;
using PBOX.ShareRiskMonitor.Services.Arg;
using PBOX.ShareRiskMonitor.Services.Entrust;
using PBOX.ShareRiskMonitor.Services.Export;
using PBOX.ShareRiskMonitor.Services.OpenPosistion;
using PBOX.ShareRiskMonitor.Services.Product;
using PBOX.ShareRiskMonitor.Services.RiskMsg;
using PBOX.ShareRiskMonitor.Services.RiskTradeRight;
using PBOX.ShareRiskMonitor.Services.TradeUnit;
using System;
using System.Collections.ObjectModel;
using HsufCntxt = HSUF.Framework.HsufContext;

namespace PBOX.ShareRiskMonitor
{
    public class _Context
    {
        /// <summary>
        /// Created on the first read and cached in cmdManger, so every later read returns that same
        /// instance.
        /// </summary>
        public static PBOX.ShareRiskMonitor.Sdk.Command.CommandManager CmdManager
        {
            get
            {
                if (cmdManger == null)
                {
                    cmdManger = new PBOX.ShareRiskMonitor.Sdk.Command.CommandManager();
                }
                return cmdManger;
            }

        }

        private static PBOX.ShareRiskMonitor.Sdk.Command.CommandManager cmdManger;

        /// <summary>
        /// Not cached here: each read asks AppRuntime for an ICommonCommand instance again.
        /// </summary>
        public static ICommonCommand CommonCmd
        {
            get { return HSUF.Wpf.Core.Application.AppRuntime.GetInstance<ICommonCommand>(); }
        }

        // ExchangeType取值为'G'时表示上海沪港通的命令
        // ExchangeType取值为'S'时表示深圳深港通的命令
        public static string CONST_EXCHANGE_SHHK = "G";
        public static string CONST_EXCHANGE_SZHK = "S";

        /// <summary>
        /// 产品标志
        /// </summary>
        public static bool Prod_Flaf = false;

        /// <summary>
        /// 交易单元标志
        /// </summary>
        public static bool Trade_Flag = false;



        /// <summary>
        /// 功能菜单Id
        /// </summary>
        public static int MenuId
        {
            get
            {
                return _menuId;
            }
        }

        /// <summary>
        /// -1 marks that SetMenuId has not been called yet.
        /// </summary>
        private static int _menuId = -1;


        /// <summary>
        /// 交易日期
        /// </summary>
        public static int InitDate
        {
            get
            {
                return _initDate;
            }
        }

        /// <summary>
        /// Stays 0 until SetInitDate runs, which Initialize does.
        /// </summary>
        private static int _initDate = 0;

        /// <summary>
        /// 是否超级管理员
        /// </summary>
        public static bool IsAdmin
        {
            // Both sides use null-conditional access, so when there is no current operator both
            // are null, null == null is true, and this returns true.
            get { return HSUF.Framework.HsufContext.CurrOpeartor?.MainBranchNo == HSUF.Framework.HsufContext.CurrOpeartor?.OperatorBranch; }
        }

        /// <summary>
        /// 过滤专用字典
        /// </summary>
        public static string[] DictFilter
        {
            get { return _dictFilter; }
        }

        /// <summary>
        /// 资产价
        /// </summary>
        public static ObservableCollection<NameValue> Dict37083
        {
            get;
            private set;
        }

        /// <summary>
        /// 停牌状态字典
        /// </summary>
        public static ObservableCollection<NameValue> Dict37086
        {
            get;
            private set;
        }

        /// <summary>
        /// Holds an ASCII "!" and a full-width "！"; it is passed as the filter argument to both
        /// dictionary lookups in Initialize.
        /// </summary>
        private static readonly string[] _dictFilter = new string[] { "!", "！" };

        /// <summary>
        /// 初始化上下文
        /// </summary>
        public static void Initialize()
        {
            //初始化实体映射
            try
            {
                // A mapping failure is only logged, not rethrown, so dictionary loading, the date
                // and service registration still run afterwards.
                AutoMapping.CreateMapping();
            }
            catch (Exception ex)
            {
                UcfContext.LogError(ex?.Message);
            }
            // Both dictionaries are fetched once here and kept in the static properties; later
            // changes to the system dictionaries are not picked up until Initialize runs again.
            Dict37083 = HsufCntxt.UfcDic.GetLightSysDictionaryByDictEntry("37083", DictFilter);
            Dict37086 = HsufCntxt.UfcDic.GetLightSysDictionaryByDictEntry("37086", DictFilter);

            //交易日期
            SetInitDate();
            //注册服务
            UcfContext.RegistObj<IRiskMsgService, RiskMsgService>(EnumLifeTime.LifeTimeTransient);
            // The same class is registered twice with different lifetimes: IRiskMsgService gets a
            // new instance per resolve, while ISharePledgeRiskService shares one, so the two
            // interfaces never resolve to the same object.
            UcfContext.RegistObj<ISharePledgeRiskService, RiskMsgService>(EnumLifeTime.LifeTimeSingleton);
            UcfContext.RegistObj<IProductService, ProductService>(EnumLifeTime.LifeTimeTransient);
            UcfContext.RegistObj<ITradeUnitService, TradeUnitService>(EnumLifeTime.LifeTimeTransient);
            UcfContext.RegistObj<IStockInfoService, StockInfoService>(EnumLifeTime.LifeTimeSingleton);
            UcfContext.RegistObj<ISecuEntrustService, SecuEntrustService>(EnumLifeTime.LifeTimeTransient);
            UcfContext.RegistObj<ISecuHoldService, SecuHoldService>(EnumLifeTime.LifeTimeTransient);
            UcfContext.RegistObj<IUserService, UserService>(EnumLifeTime.LifeTimeTransient);
            UcfContext.RegistObj<IRiskTradeRightService, RiskTradeRightService>(EnumLifeTime.LifeTimeTransient);
            UcfContext.RegistObj<IExportService, ExportService>(EnumLifeTime.LifeTimeTransient);
        }

        /// <summary>
        /// 设置菜单编号
        /// </summary>
        /// <param name="menuId"></param>
        public static void SetMenuId(int menuId)
        {
            _menuId = menuId;
        }

        /// <summary>
        /// 设置交易日期
        /// </summary>
        public static void SetInitDate()
        {
            // Converts today's local date (midnight, no time part) into its integer form with the
            // converter's ConvertBack; the cast requires the converter to return a boxed int.
            _initDate = (int)new IntToDateTimeConverter().ConvertBack(DateTime.Today, typeof(DateTime), null, null);
        }
    }
}
