/*
 * Static context shared across the plugin. It holds the current menu id and trade-account data,
 * and Initialize sets up AutoMapper maps and registers three services as singletons in UcfContext.
 */
using HSUCF.WPF.Core;
using PBOX.ImportTradedata.Core.AutoMapper;
using PBOX.ImportTradedata.Sdk.Command;
using PBOX.ImportTradedata.Service;
using PBOX.ImportTradedata.Service.ISerivce;
using System.Collections.Generic;
using System;
using PBOX.ImportTradedata.Sdk.Model;
namespace PBOX.ImportTradedata
{
    internal class _Context
    {
        /// <summary>
        /// Stays -1 until SetMenuId is called.
        /// </summary>
        private static int menuId = -1;

        public static string tradeaccountStr = "";

        /// <summary>
        /// Starts null, and nothing here assigns it.
        /// </summary>
        public static List<F360217_Info> tradeaccuntList;

        public static int MenuId
        {
            get { return _Context.menuId; }
        }

        public static void SetMenuId(int id)
        {
            _Context.menuId = id;
        }

        /// <summary>
        /// Each access builds a new CommandManager, so callers do not share one instance.
        /// </summary>
        public static CommandManager CmdManager
        {
            get { return new CommandManager(); }
        }

        /// <summary>
        /// A failure in CreateMap is only logged, not rethrown, so service registration still runs
        /// afterwards.
        /// </summary>
        public static void Initialize()
        {
            UcfContext.LogWarn("Initialize Mapping", "Initialize");
            try
            {
                AutoMapping.CreateMap();
            }
            catch (Exception ex)
            {
                UcfContext.LogError(ex.Message, "Initialize");
            }
            UcfContext.LogWarn("Initialize Services", "Initialize");
            UcfContext.RegistObj<IImportTradedataService, ImportTradedataService>(EnumLifeTime.Singleton);
            UcfContext.RegistObj<IImportCreditdataService, ImportCreditdataService>(EnumLifeTime.Singleton);
            UcfContext.RegistObj<IQryTradeAccountService, QryTradeAccountService>(EnumLifeTime.Singleton);
        }
    }
}
