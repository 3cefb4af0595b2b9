/*
 * Loads the risk index settings for one menu with an F368008 query and collapses rows that share a
 * PtRiskIndexId into one numbered row per index. Asset sub-type codes are turned into names
 * through a dictionary converter, and the result is paged for the grid. Create and update open
 * IndexSettingInfoView as a modal dialog and query again once it closes; delete sends an F368009
 * request and queries again in its callback. F368008_InfoList holds the full collapsed list and
 * F368008_InfoShow holds the page being shown, so paging always starts from the full list.
 */
using HSUCF.WPF.Controls;
using HSUCF.WPF.Core;
using HSUF.Framework.Core.Page;
using HSUF.Framework.Models;
using HSUF.Framework.Xaml.Converters;
using PBOX.TradeBehaviorControl.Sdk.Model;
using PBOX.TradeBehaviorControl.Sdk.Request;
using PBOX.TradeBehaviorControl.Sdk.Response;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Input;


namespace PBOX.TradeBehaviorControl.ViewModels
{
    public class IndexSettingVM : ViewModelBase
    {
        /// <summary>
        /// Product is kept only to hand to the dialog when creating; MenuId goes into every request
        /// and to the dialog.
        /// </summary>
        public IndexSettingVM(int MenuId, ObservableCollection<F360516_Info> Product)
        {
            this.Product = Product;
            this.MenuId = MenuId;
            F368008_InfoList = new ObservableCollection<F368008_Info>();
            F368008_InfoShow = new ObservableCollection<F368008_Info>();
        }
        ObservableCollection<F360516_Info> Product;
        /// <summary>
        /// After a successful query this holds one row per risk index, and it is the list the pager
        /// slices.
        /// </summary>
        public ObservableCollection<F368008_Info> F368008_InfoList { get { return GetValue(() => F368008_InfoList); } set { SetValue(() => F368008_InfoList, value); } }
        /// <summary>
        /// Holds only the current page once PaginationData has run.
        /// </summary>
        public ObservableCollection<F368008_Info> F368008_InfoShow { get { return GetValue(() => F368008_InfoShow); } set { SetValue(() => F368008_InfoShow, value); } }
        public ObservableCollection<F368008_Info> F368008_ParamInfo { get { return GetValue(() => F368008_ParamInfo); } set { SetValue(() => F368008_ParamInfo, value); } }
        public F368008_Info DataSelectedItem { get { return GetValue(() => DataSelectedItem); } set { SetValue(() => DataSelectedItem, value); } }
        public int TotalCount { get { return GetValue(() => TotalCount); } set { SetValue(() => TotalCount, value); } }
        public int CurrentPageIndex { get { return GetValue(() => CurrentPageIndex); } set { SetValue(() => CurrentPageIndex, value); } }
        public int PageSize { get { return GetValue(() => PageSize); } set { SetValue(() => PageSize, value); } }
        int MenuId;
        public ObservableCollection<IndexInfoClob> indexInfoClob { get { return GetValue(() => indexInfoClob); } set { SetValue(() => indexInfoClob, value); } }
        #region Command
        /// <summary>
        /// The first query runs when the plugin loads, not in the constructor.
        /// </summary>
        public ICommand PluginLoadedCommand { get { return new RelayCommand(() => { IndexQuery(); }); } }
        /// <summary>
        /// Create, update and delete share Create and differ only in the action code: 0, 1 or 2.
        /// </summary>
        public ICommand CreateCommand { get { return new RelayCommand(() => { action_in = 0; Create(action_in); }); } }
        public ICommand UpdateCommand { get { return new RelayCommand(() => { action_in = 1; Create(action_in); }); } }
        public ICommand DeleteCommand { get { return new RelayCommand(() => { action_in = 2; Create(action_in); }); } }
        /// <summary>
        /// Paging cuts from the full list rather than from the page already shown, so moving
        /// between pages does not shrink the data.
        /// </summary>
        public ICommand RiskIndexPageIndexChangedCommand { get { return new RelayCommand(() => { PaginationData(F368008_InfoList); }); } }
        #endregion
        int action_in ;
        private void IndexQuery()
        {
            // Running row number, from 1, given to each collapsed row in the order the groups come
            // out.
            int j = 1;
            // Both lists are cleared before the request goes out, so a failed query leaves the
            // grid empty.
            F368008_InfoList.Clear();
            F368008_InfoShow.Clear();
            _Context.CmdManger.F368008_Command.Execute(new F368008_Request() { AccountLevel = '2', ActionIn = 0,MenuId = MenuId,BranchNo = _Context.BranchNo }, result =>
            {
                if (result.IsError == false)
                {
                    // With an empty result both lists stay cleared from above, so the grid shows
                    // nothing, and the pager's count is set to 0 below.
                    if (result.Result.Count > 0)
                    {
                        foreach (F368008_Info item in result.Result)
                        {
                            this.F368008_InfoList.Add(item);
                        }
                        // Each returned row carries one threshold, so rows are grouped by risk
                        // index id; the shared fields come from the group's first row and the
                        // threshold names are joined with ";", e.g. three rows for one id with
                        // names A, B and C become a single row with PtTradeRiskFactorId "A;B;C".
                        var query = from s in F368008_InfoList
                                    group s by s.PtRiskIndexId into g
                                    select new
                                    {
                                        PtRiskIndexId = g.Select(s => s.PtRiskIndexId).FirstOrDefault(),
                                        AccountNo = g.Select(s => s.AccountNo).FirstOrDefault(),
                                        ProductName = g.Select(s => s.ProductName).FirstOrDefault(),
                                        RiskIndexName = g.Select(s => s.RiskIndexName).FirstOrDefault(),
                                        PtTradeBehaviorKind = g.Select(s => s.PtTradeBehaviorKind).FirstOrDefault(),
                                        PtControlKind = g.Select(s => s.PtControlKind).FirstOrDefault(),
                                        PtAssetType = g.Select(s => s.PtAssetType).FirstOrDefault(),
                                        EnPtassetTypeDetail = g.Select(s => s.EnPtAssetTypeDetail).FirstOrDefault(),
                                        BeginTime = g.Select(s => s.BeginTime).FirstOrDefault(),
                                        EndTime = g.Select(s => s.EndTime).FirstOrDefault(),
                                        PtTradeRiskFactorId = string.Join(";", g.Select(t => t.ThresholdName)),
                                    };
                        // The query is materialized here, so clearing F368008_InfoList further
                        // down does not affect the rows built from it.
                        var resultList = query.ToList();
                        ObservableCollection<F368008_Info> f002List = new ObservableCollection<F368008_Info>();
                        foreach (var s in resultList)
                        {
                            F368008_Info f = new F368008_Info();
                            DictConverter dict = new DictConverter();
                            ObservableCollection<NameValue> EnPtAssetTypeDetail = new ObservableCollection<NameValue>();

                            f.Num = j;
                            f.PtRiskIndexId = s.PtRiskIndexId;
                            f.AccountNo = s.AccountNo;
                            f.ProductName = s.ProductName;
                            f.RiskIndexName = s.RiskIndexName;
                            f.PtTradeBehaviorKind = s.PtTradeBehaviorKind;
                            f.PtControlKind = s.PtControlKind;
                            f.PtAssetType = s.PtAssetType;
                            // The detail string holds the sub-type codes joined with ",", of two or
                            // three characters each: "IF,101" gives "IF" and "101".
                            foreach (string code in s.EnPtassetTypeDetail.Split(','))
                            {
                                NameValue nv = new NameValue();
                                // Each code is looked up in dictionary 37052 and the result's text
                                // becomes the displayed name.
                                nv.Name = (dict.Convert(code,typeof(string), "37052",null )).ToString();
                                EnPtAssetTypeDetail.Add(nv);
                            }
                            // The translated names are joined again with ",", keeping the order of
                            // the codes.
                            f.EnPtAssetTypeDetail = string.Join(",", EnPtAssetTypeDetail.Select(t => t.Name));
                            f.BeginTime = s.BeginTime;
                            f.EndTime = s.EndTime;
                            f.PtTradeRiskFactorId = s.PtTradeRiskFactorId;


                            f002List.Add(f);
                            j++;
                        }
                        // The old collection is emptied and then replaced by the new list, so the
                        // bound property raises a change.
                        if (this.F368008_InfoList != null)
                        {
                            this.F368008_InfoList.Clear();
                            this.F368008_InfoList = f002List;
                        }
                        // Show briefly points at the same list as the full set; PaginationData
                        // then replaces it with the first page.
                        this.F368008_InfoShow = f002List;
                        this.PaginationData(F368008_InfoShow);
                    }
                    else
                    {
                        // With no rows the pager count goes to 0 and the page index keeps its old
                        // value.
                        TotalCount = 0;
                    }
                }
                else
                {
                    // On a failed query the lists stay empty and only the server's error text is
                    // shown.
                    HsMessageBox.Show(result.CustErrorMessage);
                }
            });
        }
        public void ProductReLoad()
        {
            IndexQuery();
        }
        public void Create( int ActionIn)
        {
            // ShowDialog blocks until the dialog closes, so the query that follows picks up
            // whatever the dialog saved.
            if (ActionIn == 0)
            {
                Views.IndexSettingInfoView cv = new Views.IndexSettingInfoView(ActionIn, MenuId, this.Product, null);
                cv.ShowDialog();
                IndexQuery();
            }
            // Update and delete do nothing when no row is selected; update passes the selected row
            // instead of the product list.
            if (ActionIn == 1 && DataSelectedItem != null)
            {
                Views.IndexSettingInfoView cv = new Views.IndexSettingInfoView(ActionIn, MenuId, null, DataSelectedItem);
                cv.ShowDialog();
                IndexQuery();
            }
            if (ActionIn == 2 && DataSelectedItem != null)
            {
                // The delete request carries a new, empty parameter collection; only the index id
                // and account identify the record.
                this.indexInfoClob = new ObservableCollection<IndexInfoClob>();
                _Context.CmdManger.F368009_Command.Execute(new F368009_Request()
                {
                    MenuId = MenuId,
                    AccountLevel = '2', ActionIn = ActionIn,
                    PtRiskIndexId = DataSelectedItem.PtRiskIndexId,
                    AccountNo = DataSelectedItem.AccountNo,
                    PtRiskParameterClob = this.indexInfoClob
                }, wr =>
                {
                    if (wr.IsError)
                    {
                        HsMessageBox.Show(wr.CustErrorMessage);
                    }
                    // The reload runs once the delete has answered, whether or not it reports an
                    // error.
                    IndexQuery();
                });
            }
        }
        void PaginationData(ObservableCollection<F368008_Info> InfoShowList)
        {
            // A zero size or page index falls back to 1000 rows and page 1, e.g. 2500 rows with
            // page 3 and size 1000 give the last 500 rows.
            PageSize = PageSize == 0 ? 1000 : PageSize;
            CurrentPageIndex = CurrentPageIndex == 0 ? 1 : CurrentPageIndex;
            if (InfoShowList != null)
            {
                // The total count is taken from the paged list, so the pager counts all rows and
                // not only the current page.
                PagedList<F368008_Info> datasource = new PagedList<F368008_Info>(InfoShowList, CurrentPageIndex, PageSize);
                TotalCount = datasource.TotalCount;
                F368008_InfoShow = datasource;
            }
        }
    }
}
