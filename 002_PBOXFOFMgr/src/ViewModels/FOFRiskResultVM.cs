/*
 * A WPF view model that loads FOF risk-result rows from back-end commands, narrows them with four
 * multi-select filters, and shows them one page at a time. Construction sets defaults and requests
 * an initialization date, and TradeDate starts equal to that date. A query picks one of two
 * commands by comparing TradeDate with InitDate. The returned rows go into RiskInfoList (the
 * unfiltered source), RiskInfoShowFilter (the filtered set) and RiskInfoShow (the visible page).
 * Product group and account options are rebuilt from the loaded rows, and each filter or page
 * change reruns PaginationData to refill RiskInfoShow from RiskInfoShowFilter.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using ICommand = System.Windows.Input.ICommand;

using HSUCF.WPF.Core;
using HSUF.Framework;
using HSUF.Framework.Core.Plugin;
using HSUF.Wpf.Core.Threading;
using HSUF.Framework.Models;
using PBOX.FOFMgr.Sdk;
using PBOX.FOFMgr.Sdk.Model;
using PBOX.FOFMgr.Sdk.Command;
using PBOX.FOFMgr.Sdk.Request;
using PBOX.Domain;


namespace PBOX.FOFMgr.ViewModels
{
    public class FOFRiskResultVM : UfcViewModel
    {
        string tempPositionStr = "";
        /// <summary>
        /// Resource key read in InitData; when no resource with this key is found, the page size
        /// falls back to 1.
        /// </summary>
        public const string CYVAZA_PAGESIZE_DEFAULT = "CyvazaPageSizeBase"; //页面基本数
        /// <summary>
        /// Backing field for Cmd, shared by every instance of this view model because it is static.
        /// </summary>
        private static CommandManager cmd;
        /// <summary>
        /// Account options built from the rows of the last successful query; FOFCodeLostFocusAction
        /// copies them back into ProdAccountList when no product group is selected.
        /// </summary>
        private ObservableCollection<NameValue> _prodAccountList = new ObservableCollection<NameValue>();
        public static CommandManager Cmd
        {
            get
            {
                if (cmd == null)
                {
                    cmd = new CommandManager();
                }
                return cmd;
            }
        }

        /// <summary>
        /// InitData also sends the init-date request, so a new instance already has InitDate and
        /// TradeDate set from its result.
        /// </summary>
        public FOFRiskResultVM()
        {
            this.InitData();
        }

        #region PropertyViewModel
        /// <summary>
        /// Set true when QryRiskInfo starts and false when the command callback runs, on success
        /// and on error.
        /// </summary>
        public bool IsLoading { set { this.SetValue(() => IsLoading, value); } get { return this.GetValue(() => IsLoading); } }

        /// <summary>
        /// The rows of the current page only; PaginationData replaces this collection with a new
        /// one on every call.
        /// </summary>
        public ObservableCollection<RiskInfo> RiskInfoShow { set { this.SetValue(() => RiskInfoShow, value); } get { return this.GetValue(() => RiskInfoShow); } }
        /// <summary>
        /// Rows that pass the filters; PaginationData slices its pages from this collection.
        /// </summary>
        public ObservableCollection<RiskInfo> RiskInfoShowFilter { set { this.SetValue(() => RiskInfoShowFilter, value); } get { return this.GetValue(() => RiskInfoShowFilter); } }
        /// <summary>
        /// The unfiltered rows of the last query; FilterAction always starts from this list, so
        /// changing filters never loses rows.
        /// </summary>
        public ObservableCollection<RiskInfo> RiskInfoList { set { this.SetValue(() => RiskInfoList, value); } get { return this.GetValue(() => RiskInfoList); } }
        /// <summary>
        /// Starts Collapsed and is flipped by btnCommand together with BtnTextShow.
        /// </summary>
        public Visibility IsVisibility { set { this.SetValue(() => IsVisibility, value); } get { return this.GetValue(() => IsVisibility); } }

        /// <summary>
        /// Set false while a query runs and back to true in the command callback.
        /// </summary>
        public bool searchButton { set { this.SetValue(() => searchButton, value); } get { return this.GetValue(() => searchButton); } }
        public string BtnTextShow { set { this.SetValue(() => BtnTextShow, value); } get { return this.GetValue(() => BtnTextShow); } }

        /// <summary>
        /// Each option list below is paired with a selection collection; an empty selection means
        /// that field is not filtered.
        /// </summary>
        public ObservableCollection<NameValue> ProdGroupNoList { set { this.SetValue(() => ProdGroupNoList, value); } get { return this.GetValue(() => ProdGroupNoList); } }
        public ObservableCollection<NameValue> ProdGroupNoSelected { set { this.SetValue(() => ProdGroupNoSelected, value); } get { return this.GetValue(() => ProdGroupNoSelected); } }

        public ObservableCollection<NameValue> ProdAccountList { set { this.SetValue(() => ProdAccountList, value); } get { return this.GetValue(() => ProdAccountList); } }
        public ObservableCollection<NameValue> ProdAccountSelect { set { this.SetValue(() => ProdAccountSelect, value); } get { return this.GetValue(() => ProdAccountSelect); } }

        public ObservableCollection<NameValue> RiskIndexList { set { this.SetValue(() => RiskIndexList, value); } get { return this.GetValue(() => RiskIndexList); } }
        public ObservableCollection<NameValue> RiskIndexSelect { set { this.SetValue(() => RiskIndexSelect, value); } get { return this.GetValue(() => RiskIndexSelect); } }

        public ObservableCollection<NameValue> AlertLevelList { set { this.SetValue(() => AlertLevelList, value); } get { return this.GetValue(() => AlertLevelList); } }
        public ObservableCollection<NameValue> AlertLevelSelect { set { this.SetValue(() => AlertLevelSelect, value); } get { return this.GetValue(() => AlertLevelSelect); } }

        /// <summary>
        /// Filled from the init-date request; QryRiskInfo compares TradeDate against it to choose a
        /// command.
        /// </summary>
        public DateTime InitDate { set { this.SetValue(() => InitDate, value); } get { return this.GetValue(() => InitDate); } }
        public DateTime TradeDate { set { this.SetValue(() => TradeDate, value); } get { return this.GetValue(() => TradeDate); } }

        #region -----分页-----
        /// <summary>
        /// 数据总记录数
        /// </summary>
        public int RecordCount { get { return this.GetValue(() => RecordCount); } set { this.SetValue(() => RecordCount, value); } }
        /// <summary>
        /// 最大页数
        /// </summary>
        public int MaxPageCount { get { return this.GetValue(() => MaxPageCount); } set { this.SetValue(() => MaxPageCount, value); } }
        /// <summary>
        /// 每页显示数据数
        /// </summary>
        public int PageSize { get { return this.GetValue(() => PageSize); } set { this.SetValue(() => PageSize, value); } }
        /// <summary>
        /// 当前页序
        /// </summary>
        public int CurrentPageIndex { set { this.SetValue(() => CurrentPageIndex, value); } get { return this.GetValue(() => CurrentPageIndex); } }
        #endregion

        #endregion
        #region Command
        /// <summary>
        /// Each get returns a new RelayCommand around the same action, so the handlers hold no
        /// state of their own.
        /// </summary>
        public ICommand LoadedCommand
        {
            get
            {
                return new RelayCommand(LoadedAction);
            }
        }

        /// <summary>
        /// Narrows the account options to the selected product groups.
        /// </summary>
        public ICommand FOFCodeLostFocusCommand
        {
            get
            {
                return new RelayCommand(FOFCodeLostFocusAction);
            }
        }

        public ICommand btnAddClickCommand
        {
            get
            {
                return new RelayCommand(btnAddAction);
            }
        }
        
        public ICommand btnCommand
        {
            get { return new RelayCommand(() => {
                // Panel and caption change together; since they start as Collapsed and "高级", the
                // caption reads "收起" exactly while the panel is visible.
                IsVisibility = IsVisibility == Visibility.Collapsed? Visibility.Visible: Visibility.Collapsed;
                BtnTextShow = BtnTextShow =="高级"?"收起":"高级";
            }); }
        }
        
        public ICommand QryCommand
        {
            get { return new RelayCommand(() => { QryRiskInfo(); }); }
        }

        public ICommand FilterCommand
        {
            get { return new RelayCommand(() => { FilterAction(); }); }
        }

        /// <summary>
        /// The parameter is ignored; the page is rebuilt from CurrentPageIndex as it stands when
        /// the command runs.
        /// </summary>
        public ICommand PageIndexChangeCommand
        {
            get { return new RelayCommand<object>(o => { PaginationData(); }); }
        }
       
        #endregion

        #region ----------Comand Action----------
        private void LoadedAction()
        {
            ((PluginBase)this.Parent.CurrentPlugin).PluginOpened += (sender, e) => {
                // Runs a query each time the plugin's PluginOpened event fires, not when Loaded
                // itself fires.
                QryRiskInfo();
            };
        }

        private void btnAddAction()
        {
           
        }

        /// <summary>
        /// Reapplies all four filters to the full row list and shows the current page of the
        /// result.
        /// </summary>
        private void FilterAction()
        {
            // Each filter with an empty selection matches every row. A non-empty selection keeps a
            // row when any selected Value equals the row's field.
            var r = from p in RiskInfoList
                    where (ProdGroupNoSelected.Count>0?ProdGroupNoSelected.ToList().Exists(q => q.Value == p.ProdgroupNo):true)
                      && (ProdAccountSelect.Count > 0 ? ProdAccountSelect.ToList().Exists(q => q.Value == p.ProdCode) : true)
                      && (RiskIndexSelect.Count > 0 ? RiskIndexSelect.ToList().Exists(q => q.Value == p.PtFofRiskNo.ToString()) : true)
                      && (AlertLevelSelect.Count > 0 ? AlertLevelSelect.ToList().Exists(q => q.Value.Contains(p.PtAlertLevel)) : true)
                    select p;
            // Row numbers are not reassigned here, so filtered rows keep the numbers they were
            // given across the full result.
            RiskInfoShowFilter = new ObservableCollection<RiskInfo>(r);
            PaginationData();
        }
        #endregion

        #region ----------Init----------
        private void InitData()
        {
            searchButton = true; //查询按钮
            var tPageSize = Application.Current.TryFindResource(CYVAZA_PAGESIZE_DEFAULT);
            // The cast needs the resource to be a boxed int; any other type throws here.
            PageSize = tPageSize == null ? 1 : (int)tPageSize;
            CurrentPageIndex = 1;   //默认第一页
            BtnTextShow = "高级";
            IsVisibility = Visibility.Collapsed; //隐藏
            ProdGroupNoList = new ObservableCollection<NameValue>();
            ProdGroupNoSelected = new ObservableCollection<NameValue>();
            ProdAccountList = new ObservableCollection<NameValue>();
            ProdAccountSelect = new ObservableCollection<NameValue>();
            // Risk index and alert level options come from the system dictionary by entry code and
            // stay fixed; QryRiskInfo clears only their selections.
            RiskIndexList = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("37064", null);
            RiskIndexSelect = new ObservableCollection<NameValue>();
            AlertLevelList = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("37065", null);
            AlertLevelSelect = new ObservableCollection<NameValue>();
            RiskInfoShow = new ObservableCollection<RiskInfo>();
            RiskInfoList = new ObservableCollection<RiskInfo>();
            RiskInfoShowFilter = new ObservableCollection<RiskInfo>();
            // Order matters: TradeDate is copied after ReqInitDate so that it takes the date the
            // request set; on an error the callback leaves InitDate unchanged.
            ReqInitDate();
            TradeDate = InitDate;
        }
        #endregion

        #region ----------Action----------
        /// <summary>
        /// Fetches the initialization date for the operator's branch and stores it in InitDate;
        /// failures show the communication error dialog.
        /// </summary>
        private void ReqInitDate()
        {
            Cmd.F360041_Command.ExecuteSync(
                new F360041_Request
                {
                    MenuId = this.MenuId,
                    BranchNo = HsufContext.CurrOpeartor.OperatorBranch,
                    AuditAction ='0'
                },
            (wr) =>
            {
                if (!wr.IsError)
                {
                    var requestInfo = wr.Result;
                    InitDate = InttoDate(requestInfo.InitDate);                    
                }
                else
                {
                    Utils.ShowCommunicationExceptionMessageBox(wr);
                }
                
            });
        }
        /// <summary>
        /// Splits a yyyyMMdd integer: d / 10000 is the year, the middle two digits the month, the
        /// last two the day. Any split DateTime rejects, such as 0 giving year 0 and month 0,
        /// returns today's date instead.
        /// </summary>
        private DateTime InttoDate(int d)
        {
            int year = d / 10000;
            int month = (d % 10000) / 100;
            int day = d % 100;
            try
            {
                return new DateTime(year, month, day);
            }
            catch
            {
                return DateTime.Now.Date;
            }
        }
        /// <summary>
        /// Reverse of InttoDate: formats the date as yyyyMMdd and parses it back, giving 0 if
        /// parsing fails.
        /// </summary>
        private int DatetoInt(DateTime d)
        {
            int i;
            if (!Int32.TryParse(d.ToString("yyyyMMdd"), out i))
            {
                i = 0;
            }
            return i;
        }

        /// <summary>
        /// Clears old rows and selections, then loads rows for TradeDate; the collections are
        /// filled in the callback of the chosen command.
        /// </summary>
        private void QryRiskInfo()
        {
            searchButton = false;
            IsLoading = true;
            RiskInfoShow?.Clear();
            RiskInfoList?.Clear();
            RiskInfoShowFilter?.Clear();
            // Selections are reset because the new rows may lack the values the old ones held; the
            // dictionary option lists are kept.
            ProdGroupNoList = new ObservableCollection<NameValue>();
            ProdGroupNoSelected = new ObservableCollection<NameValue>();
            ProdAccountList = new ObservableCollection<NameValue>();
            ProdAccountSelect = new ObservableCollection<NameValue>();
            _prodAccountList = new ObservableCollection<NameValue>();
            RiskIndexSelect = new ObservableCollection<NameValue>();            
            AlertLevelSelect = new ObservableCollection<NameValue>();
            // A date on or after InitDate goes to F363512 with no date field; an earlier date goes
            // to F361892 with TradeDate passed as a yyyyMMdd integer.
            if (TradeDate.Date >= InitDate)
            {
                Cmd.F363512_Command.Execute(
                    new F363512_Request()
                    {
                        MenuId = this.MenuId,
                        BranchNo = HsufContext.CurrOpeartor.MainBranchNo,
                        ProdgroupNo = " ",
                        ProdAccount = " ",
                        RiskindexId = 0,
                        },
                (wr) =>
                {
                    if (!wr.IsError)
                    {
                        // An empty result leaves every collection cleared from the start of the
                        // query, while the loading flags are still reset below.
                        if (wr.Result.Count > 0)
                        {
                            // Numbering runs once on the filtered copy; the other two collections
                            // are built from the same RiskInfo objects, so they show the same
                            // numbers.
                            RiskInfoShowFilter = new ObservableCollection<RiskInfo>(wr.Result);
                            SetDataGridNum();
                            RiskInfoShow = new ObservableCollection<RiskInfo>(wr.Result);
                            RiskInfoList = new ObservableCollection<RiskInfo>(wr.Result);
                            // Both helpers read RiskInfoList, so it must be assigned before they
                            // run.
                            CreateProdGroupList();
                            GetProdAccountCache();
                            ProdAccountList = new ObservableCollection<NameValue>(_prodAccountList);
                            // Shows the page at the current CurrentPageIndex, which the query does
                            // not reset.
                            PaginationData();
                        }
                    }
                    else
                    {
                        Utils.ShowCommunicationExceptionMessageBox(wr);
                    }
                    // Reached on success and on error, so the search button is enabled again in
                    // both cases.
                    IsLoading = false;
                    searchButton = true;
                });
            }
            else
            {
                // Same flow as the branch above, but passes TradeDate so the command returns rows
                // for that earlier date.
                Cmd.F361892_Command.Execute(
                    new F361892_Request()
                    {
                        MenuId = this.MenuId,
                        BranchNo = HsufContext.CurrOpeartor.MainBranchNo,
                        ProdgroupNo = " ",
                        ProdAccount = " ",
                        RiskindexId = 0,
                        InitDate = DatetoInt(TradeDate),
                    },
                (wr) =>
                {
                    if (!wr.IsError)
                    {
                        if (wr.Result.Count > 0)
                        {
                            RiskInfoShowFilter = new ObservableCollection<RiskInfo>(wr.Result);
                            SetDataGridNum();
                            RiskInfoShow = new ObservableCollection<RiskInfo>(wr.Result);
                            RiskInfoList = new ObservableCollection<RiskInfo>(wr.Result);
                            CreateProdGroupList();
                            GetProdAccountCache();
                            ProdAccountList = new ObservableCollection<NameValue>(_prodAccountList);
                            PaginationData();
                        }
                    }
                    else
                    {
                        Utils.ShowCommunicationExceptionMessageBox(wr);
                    }
                    IsLoading = false;
                    searchButton = true;
                });
            }
        }

        /// <summary>
        /// Builds product group options only from rows whose MasterFeederFlag is '0'; for a
        /// repeated group number the first row's name is kept, and the list is sorted by number.
        /// </summary>
        private void CreateProdGroupList()
        {
            ObservableCollection<NameValue> tempProdGroupNoList = new ObservableCollection<NameValue>();
            foreach (var p in RiskInfoList)
            {
                if (p.MasterFeederFlag=='0')
                {
                NameValue nv = new NameValue();
                nv.Value = p.ProdgroupNo;
                nv.Name = p.ProductName;
                if (!tempProdGroupNoList.ToList().Exists(x => x.Value == nv.Value))
                {
                    tempProdGroupNoList.Add(nv);
                }
                }
            }
            ProdGroupNoList = new ObservableCollection<NameValue>(tempProdGroupNoList.OrderBy(p => p.Value));
        }
             
        /// <summary>
        /// Holds name and code with value equality so that Distinct can drop repeated name-and-code
        /// combinations.
        /// </summary>
        private class ProductCodePair<T, U>  
        {
            public T ProductName { get; set; }
            public U ProdCode { get; set; }

            public ProductCodePair() { }
            
            public ProductCodePair(T p1, U p2)
            {
                ProductName = p1;
                ProdCode = p2;
            }

            public override bool Equals(object obj)
            {
                var other = obj as ProductCodePair<T, U>;
                return other != null && Equals(ProductName, other.ProductName) && Equals(ProdCode, other.ProdCode);
            }

            public override int GetHashCode()
            {
                // Combines the two hashes with a factor of 31, with a null part adding 0; equal
                // pairs always get equal hashes, as Distinct needs.
                return (ProductName == null ? 0 : ProductName.GetHashCode()) * 31 + (ProdCode == null ? 0 : ProdCode.GetHashCode());
            }
        }

        /// <summary>
        /// Builds the full account option list, one entry per distinct name and code pair in the
        /// order first seen; the same code under two names gives two entries.
        /// </summary>
        private void GetProdAccountCache()
        {
            if (RiskInfoList!=null && RiskInfoList.Count>0)
            {
                var r = (from p in RiskInfoList
                         select new ProductCodePair<string, string>
                         (p.ProductName, p.ProdCode)).Distinct();
                ObservableCollection<NameValue> tempProdAccountList = new ObservableCollection<NameValue>();
                foreach (var p in r)
                {
                    tempProdAccountList.Add(new NameValue
                    {
                        Name = p.ProductName,
                        Value = p.ProdCode
                    });
                }
                _prodAccountList =new ObservableCollection<NameValue>(tempProdAccountList);
            }
            else
            {
                // With no rows there is no cache; QryRiskInfo calls this only when the result has
                // rows.
                _prodAccountList = null;
            }            
        }

        /// <summary>
        /// Rebuilds the account options from rows in the selected product groups, or restores the
        /// full list when nothing is selected; it does not change ProdAccountSelect.
        /// </summary>
        private void FOFCodeLostFocusAction()
        {
            if (ProdGroupNoSelected !=null && ProdGroupNoSelected.Count>0)
            {
                var r = (from p in RiskInfoList
                         where ProdGroupNoSelected.ToList().Exists(x => x.Value == p.ProdgroupNo)
                         select new ProductCodePair<string, string>
                         (p.ProductName, p.ProdCode)).Distinct();
                List<NameValue> tempProdAccountList = new List<NameValue>();
                foreach (var p in r)
                {
                    tempProdAccountList.Add(new NameValue
                    {
                        Name = p.ProductName,
                        Value = p.ProdCode
                    });
                }
                ProdAccountList = new ObservableCollection<NameValue>(tempProdAccountList);
            }
            else
            {
                ProdAccountList = new ObservableCollection<NameValue>(_prodAccountList);
            }
        }

        #region ****分页****

        /// <summary>
        /// Slices one page out of RiskInfoShowFilter into a new RiskInfoShow and updates the record
        /// and page counts.
        /// </summary>
        private void PaginationData()
        {
            //按每页显示数，适应性计算
            if(RiskInfoShowFilter!=null)
            {
                ObservableCollection<RiskInfo> tempData = new ObservableCollection<RiskInfo>();
                //判断大于1页
                PageSize = PageSize == 0 ? 1 : PageSize;
                RecordCount = RiskInfoShowFilter.Count;
                // Rounds up, e.g. 25 rows with PageSize 10 give 2 full pages plus 1, so
                // MaxPageCount is 3.
                MaxPageCount = RecordCount % PageSize == 0 ? RecordCount / PageSize : RecordCount / PageSize + 1;
                // Zero-based start of the current page; with PageSize 10 and page 3 it is 20.
                int index = PageSize * (CurrentPageIndex - 1);
                int n = 0;
                // The loop runs PageSize times and adds a row only while index is in range, so
                // page 3 of 25 rows gets rows 20 to 24, and a page past the end comes out empty.
                while (n++ < PageSize)
                {
                    if (RiskInfoShowFilter.Count > index)
                    {
                        tempData.Add(RiskInfoShowFilter[index++]);
                    }
                }
                RiskInfoShow = tempData;
            }
        }

        /// <summary>
        /// 序号
        /// </summary>
        private void SetDataGridNum()
        {
            // Gives each filtered row a 1-based Number in result order.
            for (int i = 0; i < RiskInfoShowFilter.Count; i++)
            {
                RiskInfoShowFilter[i].Number = i + 1;
            }
        }

        #endregion

        #endregion
    }
}
