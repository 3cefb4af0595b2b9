/*
 * Drives a product query screen. The constructor builds a two-level menu tree, and the
 * plugin-loaded command fetches two parameter sets, then the branch list, then product accounts
 * filtered by those branches, then the company dictionary. Picking a child node in the tree shows
 * one of eleven query views inside the plugin's grid. Each view is created on first use with the
 * menu id, the two parameter objects and the account list, and is only reloaded and shown again on
 * later picks. IsBusy is raised when loading starts and cleared at the end of the account query
 * callback, on success or error. Company names are shared through static Parameters members and
 * published on the CONST_TRADEQRY topic.
 */
using System;
using System.Windows;
using System.Linq;
using System.Windows.Input;
using System.Windows.Controls;
using HSUF.Framework.Core.Plugin;
using HSUF.Wpf.Core.Threading;
using PBOX.ProdQry;
using PBOX.ProdQry.Sdk.Request;
using HSUCF.WPF.Core;
using HSUCF.WPF.Controls;
using HSUF.Framework;
using PBOX.Domain.Models;
using System.Collections.ObjectModel;
using PBOX.ProdQry.ViewModel;
using PBOX.Domain;
using PBOX.ProdQry.Sdk.Model;
using PBOX.ProdQry.Models;
using System.Collections.Generic;


namespace PBOX.ProdQry.ViewModel
{
    /// <summary>
    /// 产品查询
    /// </summary>
    public class ProdQryVM : UfcViewModel
    {
        /// <summary>
        /// Holds the operator's branch, which is copied into Parameters.BranchNo each time the
        /// company dictionary is rebuilt.
        /// </summary>
        private int _BranchNo;
        private string[] _Father;
        /// <summary>
        /// Each view field stays null until its menu entry is first chosen, or, for the asset view,
        /// until the account query returns. Once set it is reused, so each view is added to the
        /// grid at most once.
        /// </summary>
        private View.PAProdAssetView paProdAssetView;
        private View.PASecuStockView paSecuStockView;
        private View.PAMelvinexRealView paMelvinexRealView;
        private View.PAOptHoldRealView paOptHoldRealView;
        private View.PASecuEntrustView paSecuEntrustView;
        private View.PASecuRealTimeView paSecuRealTimeView;
        private View.PAMelvinexEntrustView paMelvinexEntrustView;
        private View.PAMelvinexRealTimeView paMelvinexRealTimeView;
        private View.PAOptEntrustView paOptEntrustView;
        private View.PAOptRealTimeView paOptRealTimeView;
        private View.PACrdtCompactView paCrdtCompactView;

        /// <summary>
        /// Filled by GetSysArg from the F110002 query and passed to each view when it is built; a
        /// view built while this is still null receives null.
        /// </summary>
        public PBOX.ProdQry.Sdk.Model.F110002_Info SysArg
        {
            get { return GetValue<PBOX.ProdQry.Sdk.Model.F110002_Info>(() => SysArg); }
            set { SetValue<PBOX.ProdQry.Sdk.Model.F110002_Info>(() => SysArg, value); }
        }

        /// <summary>
        /// Filled by GetPtarg from the F360041 query and passed to each view at construction, in
        /// the same way as SysArg.
        /// </summary>
        public PBOX.ProdQry.Sdk.Model.F360041_Info Ptarg
        {
            get { return GetValue<PBOX.ProdQry.Sdk.Model.F360041_Info>(() => Ptarg); }
            set { SetValue<PBOX.ProdQry.Sdk.Model.F360041_Info>(() => Ptarg, value); }
        }


        /// <summary>
        /// Maps branch number to branch name. The same instance is cleared and refilled by
        /// CompanyGetValue, stored in Parameters.DicCompany1 and carried by the published
        /// Parameters, so all of them see each refill.
        /// </summary>
        public Dictionary<int, string> DicCompany
        {
            get { return GetValue<Dictionary<int, string>>(() => DicCompany); }
            set { SetValue<Dictionary<int, string>>(() => DicCompany, value); }
        }
        public string TextShow
        {
            get { return GetValue<string>(() => TextShow); }
            set { SetValue<string>(() => TextShow, value); }
        }

        /// <summary>
        /// Company rows from GetCompany; it is replaced only when the query succeeds with at least
        /// one row, so an empty result keeps the earlier list.
        /// </summary>
        public ObservableCollection<F120061_Info> F120061_InfoList
        {
            get { return GetValue<ObservableCollection<F120061_Info>>(() => F120061_InfoList); }
            set { SetValue<ObservableCollection<F120061_Info>>(() => F120061_InfoList, value); }
        }

        /// <summary>
        /// Top-level tree node currently selected; this class only reads it. Child picks are acted
        /// on only while it is non-null and its Value is "0".
        /// </summary>
        public TreeModel ExchangeTypeSelectedItem
        {
            get { return GetValue<TreeModel>(() => ExchangeTypeSelectedItem); }
            set { SetValue<TreeModel>(() => ExchangeTypeSelectedItem, value); }
        }

        /// <summary>
        /// Menu tree built once in AllSource: one top node with eleven children.
        /// </summary>
        public ObservableCollection<TreeModel> Menu_InfoShow
        {
            get { return GetValue<ObservableCollection<TreeModel>>(() => Menu_InfoShow); }
            set { SetValue<ObservableCollection<TreeModel>>(() => Menu_InfoShow, value); }
        }

        /// <summary>
        /// True from the start of PluginLoadedAction until the account query callback finishes.
        /// </summary>
        public bool IsBusy
        {
            get { return GetValue<bool>(() => IsBusy); }
            set { SetValue<bool>(() => IsBusy, value); }
        }


        /// <summary>
        /// Each get returns a new RelayCommand bound to the same handler.
        /// </summary>
        public ICommand PluginLoadedCommand { get { return new RelayCommand(PluginLoadedAction); } }

        /// <summary>
        /// Routes the picked tree node to OnUserControlSelected; a new command is created on each
        /// get.
        /// </summary>
        public ICommand ItemSelectedCommand { get { return new RelayCommand<TreeModel>(OnUserControlSelected); } }
        /// <summary>
        /// Branch list from ReqOperBranch. An account is kept only if its BranchNo appears here, so
        /// while this list is empty the account list ends up empty.
        /// </summary>
        private ObservableCollection<F120061_Info> OperBranch = new ObservableCollection<F120061_Info>();//查询所有分公司信息
        /// <summary>
        /// Replaced by a sorted copy each time the account query succeeds; views built earlier keep
        /// the instance they received.
        /// </summary>
        private ObservableCollection<F361501_Info> OperProdAccount = new ObservableCollection<F361501_Info>(); //查询产品账户信息

        /// <summary>
        /// 构造函数
        /// </summary>
        public ProdQryVM()
        {
            _Father = new string[] { "资产信息类", "交易信息类", "产品信息类" };
            OperBranch = new ObservableCollection<F120061_Info>();
            OperProdAccount = new ObservableCollection<F361501_Info>();
            // The static dictionary is reset here and later pointed at DicCompany by
            // CompanyGetValue.
            PBOX.ProdQry.Models.Parameters.DicCompany1 = new Dictionary<int, string>();
            DicCompany = new Dictionary<int, string>();
            // The menu tree is built as soon as the view model exists, before any query runs.
            AllSource();
        }
        /// <summary>
        /// 插件加载时动作
        /// </summary>
        private void PluginLoadedAction()
        {
            // Stays true until the callback in ReqProdAccountBranchNO sets it back to false.
            IsBusy = true;
            PBOX.ProdQry.Models.IsEnableExport._MenuId = this.MenuId;//权限绑定
            // The two parameter queries are issued before the branch query, so the SysArg and
            // Ptarg they set are the values that views built in later callbacks receive.
            GetSysArg();
            GetPtarg();//系统参数获取
            ReqOperBranch();
        }
        /// <summary>
        /// 公司查询
        /// </summary>
        private void GetCompany()
        {
            try
            {
                // Requests branches for the operator's own branch with ActionIn 1. The callback
                // fills the dictionary only on success with at least one row.
                _Context.CmdManger.F120061_Command.ExecuteSync(new F120061_Request
                {
                    ActionIn = 1,
                    MenuId = this.MenuId,
                    BranchNo = HsufContext.CurrOpeartor.OperatorBranch,
                }, wr =>
                {
                    if (!wr.IsError)
                    {
                        if (wr.Result.Count > 0)
                        {
                            F120061_InfoList = wr.Result;
                            CompanyGetValue();
                        }
                    }
                    else
                    {
                        // On error the dictionary keeps its earlier contents.
                        HsMessageBox.Show(wr.CustErrorMessage);
                    }
                });
            }
            catch (Exception ex)
            {
                // Exceptions thrown by the call are shown and logged, not rethrown, so the caller
                // goes on with its own steps.
                HsMessageBox.Show(ex.Message);
                UcfContext.LogError(ex.Message);
            }
        }

        /// <summary>
        /// 构造公司字典
        /// </summary>
        private void CompanyGetValue()
        {
            // Cleared in place rather than replaced, so every holder of this instance sees the new
            // contents.
            DicCompany.Clear();
            _BranchNo = 0;
            _BranchNo = HsufContext.CurrOpeartor.OperatorBranch;
            // The operator's branch is stored statically next to the dictionary for other readers
            // of Parameters.
            PBOX.ProdQry.Models.Parameters.BranchNo = _BranchNo;
            for (int i = 0; i < F120061_InfoList.Count; i++)
            {
                // Dictionary.Add throws on a repeated BranchNo. Example: rows (1, A) and (3, B)
                // give {1: A, 3: B}.
                DicCompany.Add(F120061_InfoList[i].BranchNo, F120061_InfoList[i].BranchName);
            }
            // After this assignment Parameters.DicCompany1 and DicCompany are the same object.
            PBOX.ProdQry.Models.Parameters.DicCompany1 = DicCompany;
        }

        /// <summary>
        /// 填充一级菜单，多级菜单
        /// </summary>
        private void AllSource()
        {
            Menu_InfoShow = new ObservableCollection<PBOX.Domain.Models.TreeModel>();
            // Child Values are taken from this table by index. Only indexes 0 to 10 are read,
            // because there are eleven child names.
            string[] valueOne = new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11" };




            // Gives the single top node, whose Value is "0". LoadUserControl acts only while that
            // node is the selected top item.
            string[] Zichan = new string[] { "产品资产信息" };
             string[] AllFunction = new string[] { "产品资产查询", "证券持仓查询", "期货持仓查询", "期权持仓查询", "证券委托查询", "证券成交查询", "期货委托查询", "期货成交查询", "期权委托查询", "期权成交查询", "信用合约查询" };

            ObservableCollection<TreeModel> tempobc = new ObservableCollection<TreeModel>();
            for (int i = 0; i < Zichan.Length; i++)
            {
                TreeModel selecte = new TreeModel
                {
                    Value = valueOne[i],
                    Name = Zichan[i],
                    Children = new ObservableCollection<PBOX.Domain.Models.TreeModel>()
                };
                tempobc.Add(selecte);
            }

            // Each child's Value is its position as text. For example, the fifth name, "证券委托查询",
            // gets "4", which LoadUserControl maps to the securities entrust view.
            for (int i = 0; i < AllFunction.Length; i++)
            {
                TreeModel selecte = new TreeModel
                                        {
                                            Value = valueOne[i],
                                            Name = AllFunction[i]
                                        };

                // Every child goes under the first and only top node.
                tempobc[0].Children.Add(selecte);

            }

            // Copies the list into a new collection and assigns it, replacing the empty one set at
            // the start of the method.
            Menu_InfoShow = new ObservableCollection<PBOX.Domain.Models.TreeModel>((tempobc.Select(x => x).ToList()));
        }



        /// <summary>
        /// Hides every view already built, then shows the one matching arg.Value. The view is built
        /// on first use; on later picks its view model is asked to reload instead.
        /// </summary>
        private void LoadUserControl(TreeModel arg)
        {
            // Reads ExchangeTypeSelectedItem without a null check; OnUserControlSelected only
            // calls in when it is non-null.
            if (ExchangeTypeSelectedItem.Value == "0")
            {
                if (arg == null)
                {
                    return;
                }
                // All existing views are collapsed first so that only one is visible at a time in
                // the shared grid.
                if (paProdAssetView != null)
                {
                    paProdAssetView.Visibility = Visibility.Collapsed;
                }
                if (paSecuStockView != null)
                {
                    paSecuStockView.Visibility = Visibility.Collapsed;
                }
                if (paMelvinexRealView != null)
                {
                    paMelvinexRealView.Visibility = Visibility.Collapsed;
                }
                if (paOptHoldRealView != null)
                {
                    paOptHoldRealView.Visibility = Visibility.Collapsed;
                }
                if (paSecuEntrustView != null)
                {
                    paSecuEntrustView.Visibility = Visibility.Collapsed;
                }
                if (paSecuRealTimeView != null)
                {
                    paSecuRealTimeView.Visibility = Visibility.Collapsed;
                }
                if (paMelvinexEntrustView != null)
                {
                    paMelvinexEntrustView.Visibility = Visibility.Collapsed;
                }
                if (paMelvinexRealTimeView != null)
                {
                    paMelvinexRealTimeView.Visibility = Visibility.Collapsed;
                }
                if (paOptEntrustView != null)
                {
                    paOptEntrustView.Visibility = Visibility.Collapsed;
                }
                if (paOptRealTimeView != null)
                {
                    paOptRealTimeView.Visibility = Visibility.Collapsed;
                }
                if (paCrdtCompactView != null)
                {
                    paCrdtCompactView.Visibility = Visibility.Collapsed;
                }

                // A Value outside "0" to "10" matches no branch below and leaves every view
                // collapsed.
                if (arg != null)
                {
                    if (arg.Value == "0")
                    {
                        if (paProdAssetView == null)
                        {
                            // Values are passed only here, at construction; reloads on later picks
                            // pass nothing. The view is added to the plugin's gridBaseQry, which
                            // needs CurrentPlugin to be a ProdQryView.
                            paProdAssetView = new View.PAProdAssetView(this.MenuId, SysArg,Ptarg, OperProdAccount);
                            ((View.ProdQryView)this.CurrentPlugin).gridBaseQry.Children.Add(paProdAssetView);
                        }
                        else
                        {
                            (paProdAssetView.DataContext as PAProdAssetVM).PordAssetReLoad();
                        }
                        // Made visible after creation or reload, undoing the collapse above.
                        paProdAssetView.Visibility = Visibility.Visible;
                    }
                    else if (arg.Value == "1")
                    {
                        if (paSecuStockView == null)
                        {
                            paSecuStockView = new View.PASecuStockView(this.MenuId, SysArg, Ptarg, OperProdAccount);
                            ((View.ProdQryView)this.CurrentPlugin).gridBaseQry.Children.Add(paSecuStockView);
                        }
                        else
                        {
                            (paSecuStockView.DataContext as PASecuStockVM).SecuProdAccountStockReLoad();
                        }
                        paSecuStockView.Visibility = Visibility.Visible;
                    }
                    else if (arg.Value == "2")
                    {
                        if (paMelvinexRealView == null)
                        {
                            paMelvinexRealView = new View.PAMelvinexRealView(this.MenuId, SysArg, Ptarg, OperProdAccount);
                            ((View.ProdQryView)this.CurrentPlugin).gridBaseQry.Children.Add(paMelvinexRealView);
                        }
                        else
                        {
                            (paMelvinexRealView.DataContext as PAMelvinexRealVM).MelvinexProdAccountRealReLoad();
                        }
                        paMelvinexRealView.Visibility = Visibility.Visible;
                    }
                    else if (arg.Value == "3")
                    {
                        if (paOptHoldRealView == null)
                        {
                            paOptHoldRealView = new View.PAOptHoldRealView(this.MenuId, SysArg, Ptarg, OperProdAccount);
                            ((View.ProdQryView)this.CurrentPlugin).gridBaseQry.Children.Add(paOptHoldRealView);
                        }
                        else
                        {
                            (paOptHoldRealView.DataContext as PAOptHoldRealVM).MelvinexProdAccountRealReLoad();
                        }
                        paOptHoldRealView.Visibility = Visibility.Visible;
                    }
                    else if (arg.Value == "4")
                    {
                        if (paSecuEntrustView == null)
                        {
                            paSecuEntrustView = new View.PASecuEntrustView(this.MenuId, SysArg, Ptarg, OperProdAccount);
                            ((View.ProdQryView)this.CurrentPlugin).gridBaseQry.Children.Add(paSecuEntrustView);
                        }
                        else
                        {
                            (paSecuEntrustView.DataContext as PASecuEntrustVM).SecuProdAccountEntrustReLoad();
                        }
                        paSecuEntrustView.Visibility = Visibility.Visible;
                    }
                    else if (arg.Value == "5")
                    {
                        if (paSecuRealTimeView == null)
                        {
                            paSecuRealTimeView = new View.PASecuRealTimeView(this.MenuId, SysArg, Ptarg, OperProdAccount);
                            ((View.ProdQryView)this.CurrentPlugin).gridBaseQry.Children.Add(paSecuRealTimeView);
                        }
                        else
                        {
                            (paSecuRealTimeView.DataContext as PASecuRealTimeVM).SecuProdAcoountRealTimeReLoad();
                        }
                        paSecuRealTimeView.Visibility = Visibility.Visible;
                    }
                    else if (arg.Value == "6")
                    {
                        if (paMelvinexEntrustView == null)
                        {
                            paMelvinexEntrustView = new View.PAMelvinexEntrustView(this.MenuId, SysArg, Ptarg, OperProdAccount);
                            ((View.ProdQryView)this.CurrentPlugin).gridBaseQry.Children.Add(paMelvinexEntrustView);
                        }
                        else
                        {
                            (paMelvinexEntrustView.DataContext as PAMelvinexEntrustVM).MelvinexProdAccountEntrustReLoad();
                        }
                        paMelvinexEntrustView.Visibility = Visibility.Visible;
                    }
                    else if (arg.Value == "7")
                    {
                        if (paMelvinexRealTimeView == null)
                        {
                            paMelvinexRealTimeView = new View.PAMelvinexRealTimeView(this.MenuId, SysArg, Ptarg, OperProdAccount);
                            ((View.ProdQryView)this.CurrentPlugin).gridBaseQry.Children.Add(paMelvinexRealTimeView);
                        }
                        else
                        {
                            (paMelvinexRealTimeView.DataContext as PAMelvinexRealTimeVM).MelvinexProdAccountRealTimeReLoad();
                        }
                        paMelvinexRealTimeView.Visibility = Visibility.Visible;
                    }
                    else if (arg.Value == "8")
                    {
                        if (paOptEntrustView == null)
                        {
                            paOptEntrustView = new View.PAOptEntrustView(this.MenuId, SysArg, Ptarg, OperProdAccount);
                            ((View.ProdQryView)this.CurrentPlugin).gridBaseQry.Children.Add(paOptEntrustView);
                        }
                        else
                        {
                            (paOptEntrustView.DataContext as PAOptEntrustVM).OptProdAccountEntrustReLoad();
                        }
                        paOptEntrustView.Visibility = Visibility.Visible;
                    }
                    else if (arg.Value == "9")
                    {
                        if (paOptRealTimeView == null)
                        {
                            paOptRealTimeView = new View.PAOptRealTimeView(this.MenuId, SysArg, Ptarg, OperProdAccount);
                            ((View.ProdQryView)this.CurrentPlugin).gridBaseQry.Children.Add(paOptRealTimeView);
                        }
                        else
                        {
                            (paOptRealTimeView.DataContext as PAOptRealTimeVM).OptProdAccountRealTimeReLoad();
                        }
                        paOptRealTimeView.Visibility = Visibility.Visible;
                    }
                    else if (arg.Value == "10")
                    {
                        if (paCrdtCompactView == null)
                        {
                            paCrdtCompactView = new View.PACrdtCompactView(this.MenuId, SysArg, Ptarg, OperProdAccount);
                            ((View.ProdQryView)this.CurrentPlugin).gridBaseQry.Children.Add(paCrdtCompactView);
                        }
                        else
                        {
                            (paCrdtCompactView.DataContext as PACrdtCompactVM).PtcompactInfoReLoad();
                        }
                        paCrdtCompactView.Visibility = Visibility.Visible;
                    }
                }
            }

        }

        #region 请求数据
        /// <summary>
        /// Queries branches for this menu and hands off to the account query whatever the outcome.
        /// </summary>
        private void ReqOperBranch()
        {
                _Context.CmdManger.F120061_Command.Execute(new F120061_Request
                {
                    MenuId = this.MenuId
                }, wr =>
                {
                    if (!wr.IsError)
                    {
                        // Replaces the collection, so ReqProdAccountBranchNO filters against the
                        // new list.
                        OperBranch = wr.Result;
                        // The account query waits for the branch list because it filters accounts
                        // by branch. On error the account query still runs, so the asset screen is
                        // built and IsBusy is cleared.
                        ReqProdAccountBranchNO();
                    }
                    else
                    {
                        HsMessageBox.Show(wr.CustErrorMessage);
                        ReqProdAccountBranchNO();
                    }
                });
        }
        /// <summary>
        /// 查询产品账户信息
        /// </summary>
        private void ReqProdAccountBranchNO()
        {
            // Cleared first, so a failed account query leaves the list empty rather than holding
            // old rows.
            OperProdAccount.Clear();
            _Context.CmdManger.F361501_Command.Execute(new F361501_Request
            {
                MenuId = this.MenuId,
                PtprodSubType = '0'
            }, wr =>
            {
                if (!wr.IsError)
                {
                    foreach (F361501_Info item in wr.Result)
                    {
                        // Keeps an account only when some branch in OperBranch has the same
                        // BranchNo. Example: with branches {1, 2} and accounts at branches 1, 3
                        // and 2, the first and third are kept.
                        if (OperBranch.FirstOrDefault(p => p.BranchNo == item.BranchNo) != null)
                        {
                            OperProdAccount.Add(item);
                        }
                    }

                    // Builds a new collection sorted by ProdAccount and assigns it, instead of
                    // reordering the filled list.
                    OperProdAccount = new ObservableCollection<F361501_Info>(OperProdAccount.OrderBy(p => p.ProdAccount));
                }
                else
                {
                    HsMessageBox.Show(wr.CustErrorMessage);
                }

                // Runs after both success and error, so the company dictionary is rebuilt and
                // published whatever the account query returned.
                GetCompany();//公司查询
                // Publishes a Parameters whose DicCompany is this view model's own dictionary
                // instance, on the topic CONST_TRADEQRY.
                UcfContext.EventAggregator.Publish<PBOX.ProdQry.Models.Parameters>(new PBOX.ProdQry.Models.Parameters { DicCompany = DicCompany }, false, null, "CONST_TRADEQRY");
                // The asset screen is built here after the account query returns, if none exists
                // yet, so the first "0" selection finds it non-null and only reloads it. A view
                // built here gets this OperProdAccount instance, which is the sorted copy made
                // above, not the one cleared at the start of the method.
                if (paProdAssetView == null)
                {
                    paProdAssetView = new View.PAProdAssetView(this.MenuId, SysArg, Ptarg, OperProdAccount);
                    ((View.ProdQryView)this.CurrentPlugin).gridBaseQry.Children.Add(paProdAssetView);
                }
                // Cleared last, after the asset view is in place, which ends the busy state begun
                // in PluginLoadedAction.
                IsBusy = false;
            });
        }

        /// <summary>
        /// Stores the F110002 result in SysArg. On error no message is shown and SysArg keeps its
        /// earlier value, which is null on first load.
        /// </summary>
        private void GetSysArg()
        {
            _Context.CmdManger.F110002_Command.ExecuteSync(new F110002_Request { MenuId = this.MenuId }, wr110002 =>
            {
                if (!wr110002.IsError)
                {
                     SysArg = wr110002.Result;
                }
            });
        }

        /// <summary>
        /// Stores the F360041 result in Ptarg. On error no message is shown and Ptarg keeps its
        /// earlier value, which is null on first load.
        /// </summary>
        private void GetPtarg()
        {
            _Context.CmdManger.F360041_Command.ExecuteSync(new F360041_Request { MenuId = this.MenuId }, wr360041 =>
            {
                if (!wr360041.IsError)
                {
                    Ptarg = wr360041.Result;
                }
            });
        }

        #endregion 请求数据


        #region 动作

        /// <summary>
        /// Ignores a pick when no top node is selected or when the pick is null; otherwise passes
        /// it to LoadUserControl.
        /// </summary>
        private void OnUserControlSelected(TreeModel arg)
        {
            if (ExchangeTypeSelectedItem == null || arg == null)
            {
                return;
            }
            if (arg != null)
            {
                LoadUserControl(arg);
            }
        }

        #endregion 动作
    }
}
