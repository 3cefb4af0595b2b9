/*
 * Plugin module for the risk-monitoring feature. On load it initializes the module context,
 * resolves the risk service from the container, starts the service's risk-message watch, and
 * registers three views, each paired with its view model. On stop it cancels that watch. The class
 * attributes expose it to the plugin host and declare its dependency on the PBOX.Base module.
 */
using System;
using HSUF.Wpf.Core.Plugin;
using HSUF.Framework.Core.Plugin;
using HSUCF.WPF.Core;

using System.Runtime.CompilerServices;
using System.Windows;
using Microsoft.Practices.Prism.Regions;
using Microsoft.Practices.Prism.Modularity;
using PBOX.ShareRiskMonitor.Core.Types;
using PBOX.ShareRiskMonitor.Core.Services;
using PBOX.ShareRiskMonitor.ViewModels;
using PBOX.ShareRiskMonitor.Views;
using System.Diagnostics.CodeAnalysis;
using Unity;


namespace PBOX.ShareRiskMonitor
{
    /// <summary>
    /// 系统功能名：股票质押风险监控
    /// </summary>	
    [Metadata("股票质押风险监控", Version = "8.19.2.1")]
    [ExportPlugin("PBOX.SHAREPLEDGERISK", "股票质押风险监控", 
        Version = "8.19.2.1", Icon = "UCFIcon.HSBrokerManageIcon")]
    [Module(ModuleName = "ShareRiskMonitor")]
    [ModuleDependency("PBOX.Base")]
    public class ShareRiskMonitor : MvvmModule
    {
        #region 内部字段

        /// <summary>
        /// Kept between calls so that MvvmModuleStop can cancel the watch started in
        /// MvvmModuleLoad. It is null until load resolves the service.
        /// </summary>
        private ISharePledgeRiskService _sharePledgeRiskService;
        #endregion

        #region MvvmModuleInitialize 成员
        /// <summary>
        /// Mvvm模块加载入口
        /// </summary>
        /// <param name="regionManager"></param>
        public override void MvvmModuleLoad(IRegionManager regionManager)
        {
            // 必须先加载注入
            _Context.Initialize();
            // If Resolve throws, the field stays null, no watch starts, and a later stop does
            // nothing.
            _sharePledgeRiskService = this.Container.Resolve<ISharePledgeRiskService>();

            // Starts the risk-message watch (message-centre subscription) before any view is registered,
            // so the service is already watching when the first view is shown.
            _sharePledgeRiskService.WatchPledgeRiskMsgFromDatabase();


            //Register Views for Navigation
            this.RegisterViewWithRegion<IndexRiskMessageView, MonitorVM>();
            // Each registration names the view first and its view model type second.
            this.RegisterViewWithRegion<CustomerPositionView, ForcedLiquidationViewModel>();
            this.RegisterViewWithRegion<StockRiskMessageView, TradeUnitRiskMsgVM>();

        }

        /// <summary>
        /// Mvvm模块停止入口
        /// </summary>
        public override void MvvmModuleStop()
        {
            // The guard covers a stop without a successful load; the watch is cancelled only if
            // the service was resolved.
            if(_sharePledgeRiskService!=null)
                _sharePledgeRiskService.CancelWatchPledgeRiskMsgFromDatabase();
        }
        #endregion
    }
}
