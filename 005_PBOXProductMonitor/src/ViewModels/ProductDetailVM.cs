/*
 * Drives a product detail window. When the window loads, it gives the product detail service a
 * result callback and two error handlers, binds to the service's holdings and asset collections,
 * and asks for details of the selected product's account. When a ProductDetailInfo comes back
 * through the callback, the service's AssetPropFlag decides which holdings tabs are shown and
 * selected, and only those holdings are requested. Errors the service reports appear as message
 * boxes, while exceptions caught here are only logged. Closing detaches the two error handlers,
 * but the callback assignment stays in place.
 */
#region
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;
using HSUCF.WPF.Core;
using HSUCF.WPF.Controls;
using PBOX.ProductMonitor.Models;
using PBOX.ProductMonitor.Services;


#endregion
namespace PBOX.ProductMonitor.ViewModels
{
    public class ProductDetailVM : ViewModelBase
    {
        private readonly ProductDetailService _productDetailService;

        private readonly  ProductService _productService;

        private readonly ExposureService _exposureService;

        public ProductDetailVM()
        {
            // Registers this instance with the shared event aggregator before resolving its
            // services from UcfContext.
            UcfContext.EventAggregator.Subscribe(this);
            _productDetailService = UcfContext.GetObj<ProductDetailService>();
            _productService = UcfContext.GetObj<ProductService>();
            _exposureService = UcfContext.GetObj<ExposureService>();
        }

        #region BindProperty

        #region 产品信息


        /// <summary>
        /// 选中产品
        /// </summary>
        public ProductInfo CurrentProduct { get { return GetValue(() => CurrentProduct); } set { SetValue(() => CurrentProduct, value); } }

        /// <summary>
        /// 产品净值信息
        /// </summary>
        public ProductDetailInfo ProductDetailInfo
        {
            get { return GetValue(() => ProductDetailInfo); }
            set { SetValue(() => ProductDetailInfo, value); }
        }

        /// <summary>
        /// 产品净值启用
        /// </summary>
        public bool IsNetValueEnabled
        {
            get { return GetValue(() => IsNetValueEnabled); }
            set { SetValue(() => IsNetValueEnabled, value); }
        }


        /// <summary>
        /// 产品净值列表
        /// </summary>
        public ObservableCollection<ProductNetValue> ProductNetValueList
        {
            get { return GetValue(() => ProductNetValueList); }
            set { SetValue(() => ProductNetValueList, value); }
        }

        /// <summary>
        /// 产品资产信息
        /// </summary>
        public ObservableCollection<KeyValuePair<string, double>> ProductAssetList
        {
            get { return GetValue(() => ProductAssetList); }
            set { SetValue(() => ProductAssetList, value); }
        }

        /// <summary>
        /// 偏股产品详细信息
        /// </summary>
        public ObservableCollection<SecuHoldDetailInfo> SecuHoldDetailList
        {
            get { return GetValue(() => SecuHoldDetailList); }
            set { SetValue(() => SecuHoldDetailList, value); }
        }

        /// <summary>
        /// 期货产品详细信息
        /// </summary>
        public ObservableCollection<MelvinexHoldDetailInfo> MelvinexHoldDetailList
        {
            get { return GetValue(() => MelvinexHoldDetailList); }
            set { SetValue(() => MelvinexHoldDetailList, value); }
        }

        /// <summary>
        /// 是否显示偏股产品
        /// </summary>
        public bool IsShowSecuHold
        {
            get { return GetValue(() => IsShowSecuHold); }
            set { SetValue(() => IsShowSecuHold, value); }
        }

        /// <summary>
        /// 是否显示期货产品
        /// </summary>
        public bool IsShowMelvinexHold
        {
            get { return GetValue(() => IsShowMelvinexHold); }
            set { SetValue(() => IsShowMelvinexHold, value); }
        }

        /// <summary>
        /// 选中偏股持仓Tab
        /// </summary>
        public bool IsSelectedSecuTab
        {
            get { return GetValue(() => IsSelectedSecuTab); }
            set { SetValue(() => IsSelectedSecuTab, value); }
        }

        /// <summary>
        /// 选中期货持仓Tab
        /// </summary>
        public bool IsSelectedMelvinexTab
        {
            get { return GetValue(() => IsSelectedMelvinexTab); }
            set { SetValue(() => IsSelectedMelvinexTab, value); }
        }
        #endregion
        #endregion
        #region 窗体命令
        /// <summary>
        ///  启用命令
        /// </summary>
        public ICommand LoadedCommand
        {
            // A new RelayCommand wrapping LoadedAction is built on every read of this property.
            get { return new RelayCommand(LoadedAction); }
        }

        /// <summary>
        ///  关闭命令
        /// </summary>
        public ICommand ClosingCommand
        {
            // Like LoadedCommand, this builds a new command object on each read, here wrapping
            // ClosingdAction.
            get { return new RelayCommand(ClosingdAction); }
        }
        #endregion
        #region 窗体动作

        /// <summary>
        ///  程序加载动作
        /// </summary>
        private void LoadedAction()
        {
            // Net-value controls are enabled on every load, and nothing in this class sets the
            // flag back to false.
            IsNetValueEnabled = true;
            // The detail callback is a plain assignment, not +=, so a later load replaces it
            // rather than adding a second call.
            _productDetailService.QueryProductDetailInfoAction = QueryProductDetailInfo;
            // The handlers are added with += each time the window loads, and ClosingdAction
            // removes them, so a closed window shows no more error messages.
            _productDetailService.ExecuteErrorMessageEventHandler += ProductDetailService_ExecuteErrorMessageEventHandler;
            _productDetailService.QueryProductDetailInfoErrorEventHandler += ProductDetailService_QueryProductDetailInfoErrorEventHandler;
            // The three collections are bound before the query starts, so the bindings are in
            // place before any results are requested.
            SecuHoldDetailList = _productDetailService.SecuHoldDetailList;
            MelvinexHoldDetailList = _productDetailService.MelvinexHoldDetailList;
            ProductAssetList = _productDetailService.ProductAssetList;
            try
            {
                // If CurrentProduct is null or the call throws, the exception is only logged, and
                // nothing here shows a message box for it.
                _productDetailService.ProductDetailInfo(CurrentProduct.ProdAccount);
            }
            catch (Exception exception)
            {
                UcfContext.LogError(exception.Message);
            }
        }


        /// <summary>
        /// Queries the product detail information.
        /// </summary>
        private void QueryProductDetailInfo(ProductDetailInfo info)
        {
            // The detail is published before the flag checks, so the net-value area updates even
            // if the holdings queries below throw.
            ProductDetailInfo = info;
            try
            {
                // Each tab is shown only when its own bit is set, so a value carrying both Secu
                // and Melvinex shows both tabs. These flags must be set before the holdings queries
                // below, because the selection depends on them.
                IsShowSecuHold = (_productDetailService.AssetPropFlag & AssetPropFlags.Secu) == AssetPropFlags.Secu;
                IsShowMelvinexHold = (_productDetailService.AssetPropFlag & AssetPropFlags.Melvinex) == AssetPropFlags.Melvinex;
                IsSelectedSecuTab = IsShowSecuHold;
                // The Melvinex tab is selected whenever the Secu tab is not shown, so when both
                // bits are set the Secu tab is the selected one.
                IsSelectedMelvinexTab = !IsShowSecuHold;
                if (IsShowSecuHold)
                {
                    // The account comes from the delivered info, not from CurrentProduct.
                    _productDetailService.GetSecuHoldDetailInfo(info.ProdAccount);
                }
                if (IsShowMelvinexHold)
                {
                    _productDetailService.GetMelvinexHoldDetailInfo(info.ProdAccount);
                }

            }
            catch (Exception exception)
            {
                // On any failure both tabs are made visible, whatever the flags said. The tab
                // selection keeps whatever values it had reached before the exception.
                IsShowMelvinexHold = true;
                IsShowSecuHold = true;
                UcfContext.LogError(exception.Message);
            }
        }

        private void ProductDetailService_QueryProductDetailInfoErrorEventHandler(string obj)
        {
            // The message says that querying details for the product named by obj failed.
            HsMessageBox.Show(string.Format("查询产品“{0}”详细信息失败", obj), true);
        }

        private void ProductDetailService_ExecuteErrorMessageEventHandler(string obj)
        {
            // Shows the service's error text as it is.
            HsMessageBox.Show(obj, true);
        }

        /// <summary>
        ///  程序关闭动作
        /// </summary>
        private void ClosingdAction()
        {
            // Removing the same method groups that LoadedAction added undoes exactly those
            // subscriptions. The event aggregator subscription and the detail callback are left as
            // they are.
            _productDetailService.ExecuteErrorMessageEventHandler -= ProductDetailService_ExecuteErrorMessageEventHandler;
            _productDetailService.QueryProductDetailInfoErrorEventHandler -= ProductDetailService_QueryProductDetailInfoErrorEventHandler;
        }
        #endregion

    }
}
