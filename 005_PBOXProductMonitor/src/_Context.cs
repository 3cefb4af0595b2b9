/*
 * Static application-wide state and constants: the current menu id, a factory for the command
 * manager, an admin check, dictionary codes and the names of asset categories. Initialize sets up
 * CastleObject and the AutoMapper mappings.
 */
using System;
using HSUCF.WPF.Core;
using PBOX.ProductMonitor.Core;
using HSUF.Framework;
using PBOX.ProductMonitor.Core.AutoMapper;

namespace PBOX.ProductMonitor
{
    /// <summary>
    /// 全局管理类
    /// </summary>
    public class _Context
    {
        /// <summary>
        /// 当前菜单Id
        /// </summary>
        private static int menuId = -1;

        /// <summary>
        /// Returns -1 until SetMenuId is called.
        /// </summary>
        public static int MenuId { get { return menuId; } }

        public static void SetMenuId(int id)
        {
            menuId = id;
        }

        /// <summary>
        /// Each access creates a new CommandManager, so callers share no instance through this
        /// property.
        /// </summary>
        public static PBOX.ProductMonitor.Sdk.Command.CommandManager CmdManager {
            get {
                return new PBOX.ProductMonitor.Sdk.Command.CommandManager();
            }
        }

        public static bool IsAdmin
        {
            // True when the operator's main branch equals their operator branch. With no current
            // operator, both sides are null, so it also returns true.
            get { return HsufContext.CurrOpeartor?.MainBranchNo == HsufContext.CurrOpeartor?.OperatorBranch; }
        }

        /// <summary>
        /// 字典：交易类型
        /// </summary>
        public const string DICT_EXCHANGE_TYPE = "1301";
        /// <summary>
        /// 字典：避险类型
        /// </summary>
        public const string DICT_HEDGE_TYPE = "250046";
        /// <summary>
        /// 字典：可委托交易操作
        /// </summary>
        public const string DICT_ENTRUST_BS = "1204";
        /// <summary>
        /// 字典：资产属性
        /// </summary>
        public const string DICT_ASSET_PROP = "3002";
        /// <summary>
        /// 字典：可交易股票品种性质代码
        /// </summary>
        public const string DICT_STOCK_TYPE = "1206";
        /// <summary>
        /// 其他
        /// </summary>
        public const string _otherName = "其他";
        /// <summary>
        /// 敞口
        /// </summary>
        public const string _exposureName = "敞口";
        /// <summary>
        /// 现金
        /// </summary>
        public const string _fundAssetName = "现金";
        /// <summary>
        /// 证券
        /// </summary>
        public const string _secuAssetName = "证券";
        /// <summary>
        /// 期货
        /// </summary>
        public const string _melvinexAssetName = "期货";
        public static string REFRESH_MSG = "REFRESH";

        /// <summary>
        /// 初始化
        /// </summary>
        public static void Initialize()
        {
            // CastleObject.Initialize runs outside the try, so its exceptions reach the caller. A
            // mapping failure is only logged, and Initialize then returns normally.
            CastleObject.Initialize();
            try {
                AutoMapping.CreateMap();
            }catch(Exception ex) {
                UcfContext.LogError(ex?.Message, nameof(Initialize));
            }
        }
    }
}
