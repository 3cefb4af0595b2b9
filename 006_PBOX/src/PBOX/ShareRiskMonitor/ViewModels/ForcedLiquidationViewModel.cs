/*
 * Loads the product accounts this user may act on and publishes a message for the one the user
 * picks. When the plugin is opened, the F360516 command runs with the menu id and a branch number.
 * Its callback shows an error or logs a warning, or else keeps only the matching products and
 * preselects the first. The checked command wraps the selected product in a product-level
 * RiskMsgBase. It then publishes that through the event aggregator under the
 * FORCEDLIQUIDATION_PRODUCT message type.
 */
using HSUCF.WPF.Core;
using HSUCF.WPF.Controls;
using HSUF.Framework;
using HSUF.Framework.Core.Plugin;
using HSUF.Wpf.Core.Threading;
using PBOX.ShareRiskMonitor.Core.Models.RiskMsg;
using PBOX.ShareRiskMonitor.Core.Types;
using PBOX.ShareRiskMonitor.Sdk;
using PBOX.ShareRiskMonitor.Sdk.Model;
using PBOX.ShareRiskMonitor.Sdk.Request;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;

namespace PBOX.ShareRiskMonitor.ViewModels
{
    public class ForcedLiquidationViewModel : UfcViewModel
    {
        public ForcedLiquidationViewModel()
        {
        }
        public ObservableCollection<F360516_Info> ProductList
        {
            get { return GetValue(() => ProductList); }
            set { SetValue(() => ProductList, value); }
        }
        public F360516_Info SelectedProduct
        {
            get { return GetValue(() => SelectedProduct); }
            set { SetValue(() => SelectedProduct, value); }
        }

        public ICommand LoadedCommand
        {
            get { return new RelayCommand(LoadedCommandAction); }
        }

        public ICommand CheckedCommand
        {
            get { return new RelayCommand(CheckedAction); }
        }

        public ICommand PluginOpendeCommand
        {
            get { return new RelayCommand(PluginOpendeAction); }
        }

        private void LoadedCommandAction()
        {
            _Context.SetMenuId(MenuId);
        }
        private void CheckedAction()
        {
            if (SelectedProduct != null)
            {
                var msg = new RiskMsgBase
                {
                    AccountLevel = AccountLevelType.Product,
                    AccountNo = SelectedProduct.ProdAccount,
                    AccountName = SelectedProduct.ProductName
                };
                // The published message carries the product account as AccountNo and the product
                // name as AccountName, so subscribers identify the product by its account.
                UcfContext.EventAggregator.Publish(msg, true, HandleMessageType.FORCEDLIQUIDATION_PRODUCT);
            }
        }
        private void PluginOpendeAction()
        {
            _Context.SetMenuId(MenuId);

            // Admins send branch 0; every other user sends their own operator branch.
            _Context.CmdManager.F360516_Command.Execute(new F360516_Request
            {
                BranchNo = _Context.IsAdmin ? 0 : HsufContext.CurrOpeartor.OperatorBranch,
                MenuId = _Context.MenuId
            }, OnProductsLoaded);

        }
        private void OnProductsLoaded(IWorkResult<ObservableCollection<F360516_Info>> r)
        {
            if (r.IsError)
            {
                HsMessageBox.Show(r.CustErrorMessage);
                return;
            }

            // On an empty result ProductList and SelectedProduct keep whatever values they held
            // before.
            if (r.Result.Count == 0)
            {
                UcfContext.LogWarn("没有可操作产品。", null);
                return;
            }
            // Only products with PtprodSubType 48 and ProductStatus '0' are listed; the rest of
            // the result is dropped.
            ProductList = new ObservableCollection<F360516_Info>(r.Result.Where(s => s.PtprodSubType == 48).Where(s => s.ProductStatus == '0'));
            // If filtering leaves nothing, the selection is cleared to null instead of keeping a
            // product from an earlier load.
            SelectedProduct = ProductList.Count > 0 ? ProductList.FirstOrDefault() : null;
        }
    }
}
