/*
 * Builds a fixed one-node menu tree for trade behavior indicator settings, loads the operator's
 * products when the plugin loads, and hosts an IndexSettingView in the plugin's gridBaseQry grid.
 * The constructor calls AllSource to fill Menu_InfoShow. PluginLoadedAction sets IsBusy and sends
 * the F360516 query, whose callback P_Success filters the result into Product and builds a view
 * over it. Selecting a tree node goes through MenuItemSelected to LoadUserControl, which shows the
 * existing view or creates one. Product and _indexSettingView are shared by the query callback and
 * the selection path.
 */
namespace PBOX.TradeBehaviorControl.ViewModels {
    using HSUCF.WPF.Controls;
    using HSUCF.WPF.Core;
    using HSUF.Framework;
    using HSUF.Framework.Core.Plugin;
    using HSUF.Framework.Models;
    using HSUF.Wpf.Core.Threading;
    using PBOX.Domain.Models;
    using PBOX.TradeBehaviorControl.Sdk.Command;
    using PBOX.TradeBehaviorControl.Sdk.Model;
    using PBOX.TradeBehaviorControl.Views;
    using System;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    /// <summary>
    /// 交易行为指标设置
    /// </summary>
    public class TradeBehaviorControlVM : UfcViewModel {

        /// <summary>
        /// 一层目录
        /// </summary>
        private string[] _Father = new string[] { "交易行为指标设置" };
        /// <summary>
        /// 实例化
        /// </summary>
        private IndexSettingView _indexSettingView;
        /// <summary>
        /// 查询已选产品容器
        /// </summary>
        private ObservableCollection<F360516_Info> Product = new ObservableCollection<F360516_Info>();
        /// <summary>
        /// 控制类型
        /// </summary>
        private readonly char[] _filters = new char[] { '0' };

        /// <summary>
        /// Builds the menu in the constructor, so the tree exists before the plugin loads and
        /// queries products.
        /// </summary>
        public TradeBehaviorControlVM() {
            AllSource();
        }

        #region 公共属性（PublicProperty）

        /// <summary>
        /// 机构号
        /// </summary>
        public static int BranchNo { get { UfcOperator UfcOperator = HsufContext.CurrOpeartor; return UfcOperator == null ? -1 : ((UfcOperator.MainBranchNo != UfcOperator.OperatorBranch) ? UfcOperator.OperatorBranch : 0); } }

        /// <summary>
        /// 目录编号
        /// </summary>
        public TreeModel ControllerTypeSelectedItem { get { return GetValue(() => ControllerTypeSelectedItem); } set { SetValue(() => ControllerTypeSelectedItem, value); } }

        /// <summary>
        /// tree
        /// </summary>
        public ObservableCollection<TreeModel> Menu_InfoShow { get { return GetValue(() => Menu_InfoShow); } set { SetValue(() => Menu_InfoShow, value); } }

        /// <summary>
        /// 是否繁忙
        /// </summary>
        public bool IsBusy { get { return GetValue(() => IsBusy); } set { SetValue(() => IsBusy, value); } }

        #endregion

        #region Command

        /// <summary>
        ///  界面加载
        /// </summary>
        public ICommand PluginLoadedCommand { get { return new RelayCommand(PluginLoadedAction); } }

        ///<summary>
        /// 菜单选择
        /// </summary>
        public ICommand ItemSelectedCommand { get { return new RelayCommand<TreeModel>(MenuItemSelected); } }

        /// <summary>
        /// Runs on plugin load; IsBusy stays true until P_Success clears it after the query
        /// answers.
        /// </summary>
        public void PluginLoadedAction() {
            IsBusy = true;
            ReqProduct();

        }

        /// <summary>
        /// 初始化菜单（通过代码来控制，避免数据库被修改）
        /// </summary>
        private void AllSource() {
            Menu_InfoShow = new ObservableCollection<TreeModel>();

            //子目录名称
            string[] Sub_AlllistName = new string[] { "委撤比指标设置" };
            //父目录临时集合
            ObservableCollection<TreeModel> Father = new ObservableCollection<TreeModel>();
            //添加父目录
            for(int i = 0;i < _Father.Length;i++)  {
                // Parent Values are their array index as text, so the single parent gets "0".
                var mod = new TreeModel() {
                    Value = i.ToString(),
                    Name = _Father[i],
                    Children = new ObservableCollection<TreeModel>()
                };
                Father.Add(mod);
            }
            //添加子目录编号
            for(int i = 0;i < Sub_AlllistName.Length;i++) {
                // Child Values restart from zero, so the single child also gets "0", the same
                // Value as its parent.
                var mod = new TreeModel() {
                    Value = i.ToString(),
                    Name = Sub_AlllistName[i]
                };
                Father[0].Children.Add(mod);//目前是单个层级 所以只塞第一个父目录
            }

            // Replaces the empty collection set at the start of the method with a copy of the
            // built parents.
            Menu_InfoShow = new ObservableCollection<TreeModel>(Father.ToList());
        }

        /// <summary>
        /// 加载UserControl界面
        /// </summary>
        private void LoadUserControl(TreeModel arg) {
            // Passes only when the selected node's Value is "0". Both nodes built by AllSource
            // carry "0", so any node of the current tree passes.
            if(ControllerTypeSelectedItem.Value == "0") {
                if(arg == null) return;
                // Hides the current view first, so only a case that matches arg shows it again; an
                // unmatched Value leaves it hidden.
                if(_indexSettingView != null)
                    _indexSettingView.Visibility = Visibility.Hidden;
                switch(arg.Value) {
                    case "0":
                            //判断页面是否实例化
                        if(_indexSettingView == null) {
                            // Creates the view over the current Product collection and places it
                            // in gridBaseQry. CurrentPlugin must be a TradeBehaviorControlView for
                            // the cast to succeed.
                            _indexSettingView = new IndexSettingView(MenuId, Product);
                            ((TradeBehaviorControlView)CurrentPlugin).gridBaseQry.Children.Add(_indexSettingView);
                        } else {
                            //界面存在 根据条件加载
                            (_indexSettingView.DataContext as IndexSettingVM).ProductReLoad();
                        }
                        _indexSettingView.Visibility = Visibility.Visible;
                        break;
                }
            }
        }

        /// <summary>
        /// 查询已选产品
        /// </summary>
        private void ReqProduct() {
            // Clears the current collection before querying. If the query fails, P_Success hands
            // this same emptied collection to the new view.
            Product.Clear();
            // Queries products for the branch from BranchNo and this plugin's MenuId; the answer
            // arrives in P_Success.
            _Context.CmdManger.F360516_Command.Execute(new Sdk.Request.F360516_Request { BranchNo = BranchNo, MenuId = MenuId }, P_Success);


        }

        /// <summary>
        /// tree选择事件
        /// </summary>
        void MenuItemSelected(TreeModel arg) {
            // Ignores the event until a tree item is selected, and also when the argument is null.
            if(ControllerTypeSelectedItem == null || arg == null) return;
            if(arg != null) LoadUserControl(arg);
        }

        //加载用户已经赋权过的产品
        private void P_Success(IWorkResult<ObservableCollection<F360516_Info>> wr) {
            // Removes any view built earlier from the grid before a new one is added at the end of
            // this method.
            if(_indexSettingView != null)
                ((TradeBehaviorControlView)CurrentPlugin).gridBaseQry.Children.Remove(_indexSettingView);
            if(!wr.IsError) {
                // Keeps products whose ProductStatus is in _filters (only '0') and whose
                // PtProdSubType is '0', ordered by ProdAccount. For example, rows with statuses
                // '0', '2', '0' and subtype '0' keep the two '0' rows.
                var pd = from P in ((IWorkResult<ObservableCollection<F360516_Info>>)wr).Result
                         where _filters.Contains(P.ProductStatus) && P.PtProdSubType == '0'
                         orderby P.ProdAccount
                         select P;

                // Assigns a new collection, so views built earlier keep the old instance.
                Product = new ObservableCollection<F360516_Info>(pd);//已授权产品
                _indexSettingView = new IndexSettingView(MenuId, Product);
            } else {
                HsMessageBox.Show(wr.CustErrorMessage);
            }
            // Clears the busy flag set in PluginLoadedAction after both success and error.
            IsBusy = false;
            // A new view over the current Product is built and added to gridBaseQry on success and
            // on error alike. This is the instance that later menu selections reuse.
            _indexSettingView = new IndexSettingView(MenuId, Product);
            ((TradeBehaviorControlView)CurrentPlugin).gridBaseQry.Children.Add(_indexSettingView);
        }
        #endregion
    }
}
