/*
 * Runs a WPF query plugin that shows one of three child views inside the plugin's grid, chosen
 * from a two-level tree. On plugin open it fetches system parameters and strategy staff settings
 * through ExecuteSync, then requests branches and trade units through Execute, and builds the
 * tree. The trade-unit callback clears the busy flag and creates the first child view if none
 * exists. Selecting a tree node hides every child view, then creates or reloads the one matching
 * the node value and shows it. Each child view receives the menu id, both parameter objects, the
 * branch list and the trade-unit collections when it is constructed.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using HSUF.Framework.Core.Plugin;
using HSUF.Wpf.Core.Threading;
using PBOX.DirectQry.Sdk.Model;
using PBOX.DirectQry.Sdk.Request;
using System.Windows.Input;
using HSUCF.WPF.Core;
using HSUCF.WPF.Controls;
using System.Windows;
using System.Windows.Controls;
using PBOX.DirectQry.View;
using PBOX.Domain.Models;
using DirectQry.Sdk.Model;
using DirectQry.Sdk.Request;

namespace PBOX.DirectQry.ViewModel
{
    public class DirectQryVM : UfcViewModel
    {
        /// <summary>
        /// Filled by ReqTradeUnitBranchNO with every returned trade unit whose AssetProp is not
        /// '9', ordered by TradeUnit.
        /// </summary>
        private ObservableCollection<F361502_Info> OperTradeUnit;
        /// <summary>
        /// Holds only the returned trade units whose AssetProp is '9', ordered by TradeUnit.
        /// </summary>
        private ObservableCollection<F361502_Info> OperMelvinexTradeUnit;
        /// <summary>
        /// Gets the same items as OperTradeUnit, but as a separate collection instance.
        /// </summary>
        private ObservableCollection<F361502_Info> OperStrategyTradeUnit;
        /// <summary>
        /// Child views are null until first built, then kept and reused so that later selections
        /// reload them instead of building them again.
        /// </summary>
        private DirectAuditView directAuditView;
        private DirectAuditJourView directAuditJourView;
        private ProdAuditJourView prodAuditJourView;
        /// <summary>
        /// 营业部列表
        /// </summary>
        public ObservableCollection<F120061_Info> BranchList
        {
            get { return GetValue(() => BranchList); }
            set { SetValue(() => BranchList, value); }
        }
        /// <summary>
        /// The collections exist from construction, so ReqTradeUnitBranchNO can clear them even
        /// before any request has returned.
        /// </summary>
        public DirectQryVM()
        {
            OperTradeUnit = new ObservableCollection<F361502_Info>();
            OperMelvinexTradeUnit = new ObservableCollection<F361502_Info>();
            OperStrategyTradeUnit = new ObservableCollection<F361502_Info>();
        }
        /// <summary>
        /// 交易策略人员管理配置信息
        /// </summary>
        public F360041_Info Ptarg
        {
            get { return GetValue(() => Ptarg); }
            set { SetValue(() => Ptarg, value); }
        }
        /// <summary>
        /// 前置系统参数表
        /// </summary>
        public F110002_Info SysArg
        {
            get { return GetValue(() => SysArg); }
            set { SetValue(() => SysArg, value); }
        }
        /// <summary>
        /// 动态TreeList
        /// </summary>
        public List<TreeModel> TreeList
        {
            get { return GetValue(() => TreeList); }
            set { SetValue(() => TreeList, value); }
        }
        /// <summary>
        /// 加载信息
        /// </summary>
        public bool IsBusy
        {
            get { return GetValue(() => IsBusy); }
            set { SetValue(() => IsBusy, value); }
        }
        /// <summary>
        /// Each read of this property returns a new RelayCommand bound to PluginOpenedAction.
        /// </summary>
        public ICommand PluginOpenedCommand { get { return new RelayCommand(PluginOpenedAction); } }

        public ICommand ItemSelectedCommand
        {
            get
            {
                // A null selection does nothing; any other node leads to exactly one child view
                // being made visible.
                return new RelayCommand<TreeModel>(arg =>
                {
                    if (arg == null)
                        return;
                    else if (arg != null)
                    {
                        // Hiding all three views first means only the view chosen below stays
                        // visible in the shared grid.
                        if (directAuditView != null)
                            directAuditView.Visibility = Visibility.Hidden;
                        if (directAuditJourView != null)
                            directAuditJourView.Visibility = Visibility.Hidden;
                        if (prodAuditJourView != null)
                            prodAuditJourView.Visibility = Visibility.Hidden;
                        // Value "01" comes from the tree built in PluginOpenedAction.
                        if (arg.Value == "01")
                        {
                            if (directAuditView == null)
                            {
                                // OperTradeUnit is passed both as the first trade-unit argument
                                // and as the last one.
                                directAuditView = new DirectAuditView(this.MenuId, SysArg, Ptarg, BranchList, OperTradeUnit, OperMelvinexTradeUnit, OperStrategyTradeUnit, OperTradeUnit);
                        ((DirectQryView)this.CurrentPlugin).gridDirectQry.Children.Add(directAuditView);
                            }
                            else
                            {
                                (directAuditView.DataContext as DirectAuditVM).DirectAuditReLoad();
                            }
                            directAuditView.Visibility = Visibility.Visible;
                            // Returning here keeps control from falling through to the product
                            // view below.
                            return;
                        }
                        if (arg.Value == "02")
                        {
                            if (directAuditJourView == null)
                            {
                                directAuditJourView = new DirectAuditJourView(this.MenuId, SysArg, Ptarg, BranchList, OperTradeUnit, OperMelvinexTradeUnit, OperStrategyTradeUnit, OperTradeUnit);
                                ((DirectQryView)this.CurrentPlugin).gridDirectQry.Children.Add(directAuditJourView);
                            }
                            else
                            {
                                (directAuditJourView.DataContext as DirectAuditJourVM).DirectAuditJourReLoad();
                            }
                            directAuditJourView.Visibility = Visibility.Visible;
                            return;
                        }
                        // Any value other than "01" or "02" reaches this branch, so selecting "03"
                        // or the root node "0" both show ProdAuditJourView.
                        if (prodAuditJourView == null)
                        {
                            prodAuditJourView = new ProdAuditJourView(this.MenuId, SysArg, Ptarg, BranchList, OperTradeUnit, OperMelvinexTradeUnit, OperStrategyTradeUnit, OperTradeUnit);
                            ((DirectQryView)this.CurrentPlugin).gridDirectQry.Children.Add(prodAuditJourView);
                        }
                        else
                        {
                            (prodAuditJourView.DataContext as ProdAuditJourVM).ProdAuditReLoad();
                        }
                        prodAuditJourView.Visibility = Visibility.Visible;
                    }
                });

            }
        }
        /// <summary>
        /// 插件打开事件
        /// </summary>
        private void PluginOpenedAction()
        {
            // The menu id is set on IsEnableExport before any request runs.
            BaseQry.Models.IsEnableExport._MenuId = this.MenuId;
            // IsBusy is cleared only in the trade-unit callback, on both its success and error
            // paths.
            IsBusy = true;
            // These two requests run before the views can be built, which read SysArg and Ptarg at
            // construction.
            GetSysArg();
            GetPtarg();
            ReqOperBranch();
            ReqTradeUnitBranchNO();
            // The Value strings here must match the strings compared in ItemSelectedCommand; the
            // root "0" has no branch of its own.
            this.TreeList = new List<TreeModel>
            {
                new TreeModel{
                    Value="0",
                    Name="指令信息查询",
                    Children=new ObservableCollection<TreeModel>
                    { 
                        new TreeModel{
                        Value="01",
                        Name="交易单元指令信息"
                        },
                        new TreeModel{
                        Value="02",
                        Name="交易单元指令流水信息"
                        },
                         new TreeModel{
                        Value="03",
                        Name="产品审核信息"
                        },
                    }   
                }
            };
        }
        #region 请求数据
        /// <summary>
        /// 获取操作权限的营业部
        /// </summary>
        private void ReqOperBranch()
        {
            // On success BranchList is replaced with the result; on error a message box shows the
            // error text and the previous BranchList stays.
            _Context.CmdManger.F120061_Command.Execute(
                 new F120061_Request()
                 {
                     ActionIn = 02,
                     MenuId = this.MenuId
                 }, wr =>
                 {
                     if (wr.IsError == false)
                     {
                         BranchList = wr.Result;
                     }
                     else
                     {
                         HsMessageBox.Show(wr.CustErrorMessage);
                     }
                 }
            );
        }
        /// <summary>
        /// 获取全部交易单元
        /// </summary>
        private void ReqTradeUnitBranchNO()
        {
            // Clearing first means that reopening the plugin does not add the same trade units a
            // second time.
            OperMelvinexTradeUnit.Clear();
            OperTradeUnit.Clear();
            OperStrategyTradeUnit.Clear();
            _Context.CmdManger.F361502_Command.Execute(
                new F361502_Request()
                {
                    MenuId = this.MenuId,
                    ActionIn = 5
                },
                wr =>
                {
                    if (wr.IsError == false)
                    {
                        foreach (var item in wr.Result)
                        {
                            // Example: units with AssetProp '9', 'A' and '1' put one item in the
                            // '9' list and two items in each of the other lists.
                            if (item.AssetProp == '9')
                            {
                                OperMelvinexTradeUnit.Add(item);
                            }
                            else
                            {
                                OperTradeUnit.Add(item);
                                OperStrategyTradeUnit.Add(item);
                            }
                        }
                        // Each list is rebuilt as a new collection sorted by TradeUnit, so each
                        // field now points to a new instance. Views built from here on receive the
                        // sorted instances.
                        OperMelvinexTradeUnit = new ObservableCollection<F361502_Info>(OperMelvinexTradeUnit.OrderBy(p => p.TradeUnit));
                        OperTradeUnit = new ObservableCollection<F361502_Info>(OperTradeUnit.OrderBy(p => p.TradeUnit));
                        OperStrategyTradeUnit = new ObservableCollection<F361502_Info>(OperStrategyTradeUnit.OrderBy(p => p.TradeUnit));
                    }
                    else
                    {
                        // On error the lists stay as they were after the clear above, so they are
                        // empty.
                        HsMessageBox.Show(wr.CustErrorMessage);
                    }
                    // This runs on both paths, so the busy indicator always ends when this
                    // callback runs.
                    IsBusy = false;
                    // Whatever the outcome of the trade-unit request, this callback builds the
                    // first instruction view, if none exists yet, and adds it to the plugin grid.
                    // A later selection of "01" finds it already built and only reloads it.
                    if (directAuditView == null)
                    {
                        // It receives the current BranchList, which stays null if the branch
                        // request has not yet succeeded.
                        directAuditView = new DirectAuditView(this.MenuId, SysArg, Ptarg, BranchList, OperTradeUnit, OperMelvinexTradeUnit, OperStrategyTradeUnit, OperTradeUnit);
                        ((DirectQryView)this.CurrentPlugin).gridDirectQry.Children.Add(directAuditView);
                    }
                }
                );
        }
        /// <summary>
        /// 获取前置系统参数
        /// </summary>
        private void GetSysArg()
        {
            // On error SysArg keeps its previous value, and unlike the branch and trade-unit
            // requests no message is shown.
            _Context.CmdManger.F110002_Command.ExecuteSync(
                new F110002_Request()
                {
                    MenuId = this.MenuId
                },
                wr110002 =>
                {
                    if (wr110002.IsError == false)
                    {
                        SysArg = wr110002.Result;
                    }
                }
                );
        }
        /// <summary>
        /// 交易策略人员管理配置信息
        /// </summary>
        private void GetPtarg()
        {
            // On error Ptarg keeps its previous value and no message is shown, just as in
            // GetSysArg.
            _Context.CmdManger.F360041_Command.ExecuteSync(
                new F360041_Request()
                {
                    MenuId = this.MenuId
                },
                wr360041 =>
                {
                    if (wr360041.IsError == false)
                    {
                        Ptarg = wr360041.Result;
                    }
                });
        }
        #endregion
    }
}
