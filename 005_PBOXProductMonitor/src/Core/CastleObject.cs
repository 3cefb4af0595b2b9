using HSUCF.WPF.Core;
using PBOX.ProductMonitor.Services;
using PBOX.ProductMonitor.Services.Arg;
using PBOX.ProductMonitor.Services.Entrust;

namespace PBOX.ProductMonitor.Core
{
    public static class CastleObject
    {
        /// <summary>
        /// Registers the services with the container. The ones marked Singleton share one instance
        /// for the whole app, so state they hold, such as timers or caches, is shared by every
        /// consumer. StockInfoService uses the default lifetime.
        /// </summary>
        public static void Initialize()
        {
            // Must run before anything resolves these services, or resolution will not find them.
            UcfContext.RegistObj<ProductService>(EnumLifeTime.Singleton);
            UcfContext.RegistObj<T2ConnectStatusService>(EnumLifeTime.Singleton);
            UcfContext.RegistObj<OperatorAuthService>(EnumLifeTime.Singleton);
            UcfContext.RegistObj<ProductDetailService>(EnumLifeTime.Singleton);
            UcfContext.RegistObj<ExposureService>(EnumLifeTime.Singleton);
            UcfContext.RegistObj<NoticeService>(EnumLifeTime.Singleton);
            UcfContext.RegistObj<NetValueService>(EnumLifeTime.Singleton);
            UcfContext.RegistObj<StockInfoService>();
            UcfContext.RegistObj<SecuEntrustService>(EnumLifeTime.Singleton);
            UcfContext.RegistObj<SecuHoldService>(EnumLifeTime.Singleton);
            UcfContext.RegistObj<EntrustPropService>(EnumLifeTime.Singleton);
        }

    }
}
