/*
 * Holds module-wide static state for the FOF manager: event key strings, a menu id, an entry point
 * to commands, and startup setup. FOFRiskNewIndexVM publishes its refresh under the
 * FOFRISK_NEW_REFRESH key. Initialize creates the object mappings first and then registers each
 * service implementation with the container.
 */
using HSUCF.WPF.Core;
using PBOX.FOFMgr.Services.Export;
using PBOX.FOFMgr.Services.FOFAnalysis;
using PBOX.FOFMgr.Services.FOFProduct;
using PBOX.FOFMgr.Services.FOFPurchRed;
using PBOX.FOFMgr.Services.FOFTradeQry;
using System;
using System.Runtime.CompilerServices;
using PBOX.FOFMgr.Core.AutoMapper;
using PBOX.FOFMgr.Sdk.Command;
using PBOX.FOFMgr.Services.FOFPerfAttribution;

namespace PBOX.FOFMgr
{
    public class _Context
    {
        public const string FOFINFO_VIEWDETAIL = "FOFINFO_VIEWDETAIL";
        public const string FOFINFO_QURY = "FOFINFO_QURY";
        public const string FOFINFO_CLOSE = "FOFINFO_CLOSE";
        public const string FOFRISK_NEW_REFRESH = "FOFRISK_NEW_REFRESH";
        /// <summary>
        /// Stays -1 until SetMenuId is called.
        /// </summary>
        private static int _menuId = -1;

        public static int MenuId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _menuId; }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetMenuId(int menuId)
        {
            _menuId = menuId;
        }

        /// <summary>
        /// Each access creates a new CommandManager, so callers share no instance through this
        /// property.
        /// </summary>
        public static CommandManager Command
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return new CommandManager(); }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Initialize()
        {
            UcfContext.LogWarn("Initialize Mapping", "Initialize");
            // A mapping failure is only logged, and service registration below still runs.
            try
            {
                AutoMapping.CreateMap();
            }
            catch (Exception exp)
            {
                UcfContext.LogError("Initialize" + exp?.Message);
            }

            UcfContext.LogWarn("Initialize Services", "Initialize");
            // The trade-query service is per request; the rest are registered as singletons, the
            // product service too, since the attribution service reads the caches its list query fills.
            UcfContext.RegistObj<IFOFProductService, FOFProductService>(EnumLifeTime.Singleton);
            UcfContext.RegistObj<IFOFAnalysisService, FOFAnalysisService>(EnumLifeTime.Singleton);
            UcfContext.RegistObj<IFOFTradeQryService, FOFTradeQryService>(EnumLifeTime.Request);
            UcfContext.RegistObj<IFOFPurchRedService, FOFPurchRedService>(EnumLifeTime.Singleton);
            UcfContext.RegistObj<IExportService, ExportService>(EnumLifeTime.Singleton);
            UcfContext.RegistObj<IProductAttributionService, ProductAttributionService>(EnumLifeTime.Singleton);
        }
    }
}
