/*
 * A WPF view model that fetches F361591 records page by page through the command manager and shows
 * them in a bound list for one product account or for all of them. The constructor sets the
 * default date range from the two info objects and builds the product list, with an extra "全部"
 * entry at its head. Once the plugin has loaded, the type lists are filled and the first page is
 * requested. The query, load-more and reload paths share two pieces of state: the paging cursor
 * tempPositionStr, and the counter _qryVersion, which lets the code ignore responses to requests
 * that a newer one has replaced.
 */
using HSUCF.WPF.Controls;
using HSUCF.WPF.Core;
using HSUF.Framework;
using HSUF.Framework.Models;
using HSUF.Wpf.Core.Threading;
using PBOX.DirectQry.Models;
using PBOX.ProdQry.Sdk.Model;
using PBOX.ProdQry.Sdk.Request;
using PBOX.ProdQry.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Input;

namespace PBOX.ProdQry.ViewModel
{
    public class PASecuRealTimeVM : IsLoadedOneTime
    {
        //菜单Id
        private int _MenuId;


        /// <param name="MenuId"></param>
        /// <param name="SysArg"></param>
        /// <param name="Ptarg"></param>
        public PASecuRealTimeVM(int MenuId, F110002_Info SysArg, F360041_Info Ptarg, ObservableCollection<F361501_Info> ProdAccount_Source)
        {
            // The cursor starts empty, so the first request asks for the first page and not for a
            // page after some earlier row.
            tempPositionStr = "";

            _MenuId = MenuId;
            // InitData runs before ProdAccountSet because it creates both result collections, and
            // later query paths call Clear on them without a null check.
            InitData(SysArg, Ptarg);
            ProdAccountSet(ProdAccount_Source);
        }

        #region 属性
        /// <summary>
        /// 产品列表
        /// </summary>
        public ObservableCollection<F361501_Info> ProdAccountSource
        {
            get { return GetValue(() => ProdAccountSource); }
            set { SetValue(() => ProdAccountSource, value); }
        }

        public F361501_Info ProdAccountCheckItem
        {
            get
            { return GetValue(() => ProdAccountCheckItem); }
            set
            {
                SetValue(() => ProdAccountCheckItem, value);
            }
        }

        public bool isEnabled
        {
            get
            {
                return GetValue(() => isEnabled);
            }
            set
            { SetValue(() => isEnabled, value); }
        }

        public bool IsLoadedOfCode
        {
            get
            { return GetValue(() => IsLoadedOfCode); }
            set
            {
                SetValue(() => IsLoadedOfCode, value);
            }
        }

        public bool IsQueryButtonEnabled
        {
            get
            {
                return GetValue(() => IsQueryButtonEnabled);
            }
            set
            { SetValue(() => IsQueryButtonEnabled, value); }
        }

        /// <summary>
        /// 是否有验证错误
        /// </summary>
        public bool HasError
        {
            get
            { return GetValue(() => HasError); }
            set
            {
                SetValue(() => HasError, value);
            }
        }

        /// <summary>
        /// 是否开始验证
        /// </summary>
        public bool IsStartValidation
        {
            get
            { return GetValue(() => IsStartValidation); }
            set
            {
                SetValue(() => IsStartValidation, value);
            }
        }

        /// <summary>
        /// 查询关键字
        /// </summary>
        public string SearchKey
        {
            get { return GetValue(() => SearchKey); }
            set
            {
                SetValue(() => SearchKey, value);
            }
        }

        /// <summary>
        /// 是否是查询中
        /// </summary>
        public bool IsHisQry
        {
            get { return GetValue(() => IsHisQry); }
            set
            {
                SetValue(() => IsHisQry, value);
            }
        }

        /// <summary>
        /// 上次查询时，数据库中的数，用于更新
        /// </summary>
        public F361591_Info FirstSelected
        {
            get { return GetValue(() => FirstSelected); }
            set
            {
                SetValue(() => FirstSelected, value);
            }
        }
        /// <summary>
        /// 查询条件--开始时间
        /// </summary>
        public DateTime BeginDate
        {
            get { return GetValue(() => BeginDate); }
            set
            {
                SetValue(() => BeginDate, value);
            }
        }
        /// <summary>
        /// 查询条件--结束时间
        /// </summary>
        public DateTime EndDate
        {
            get { return GetValue(() => EndDate); }
            set
            {
                SetValue(() => EndDate, value);
            }
        }

        #region 交易业务类型一级
        //交易业务类型一级列表
        public List<NameValue> EnPtassetTypeSource
        {
            get { return GetValue(() => EnPtassetTypeSource); }
            set
            {
                SetValue(() => EnPtassetTypeSource, value);
            }
        }
        //交易业务类型一级选中列表
        public List<NameValue> EnPtassetTypeSourceSelected
        {
            get { return GetValue(() => EnPtassetTypeSourceSelected); }
            set
            {
                SetValue(() => EnPtassetTypeSourceSelected, value);
            }
        }
        #endregion

        #region 交易明细业务类型一级
        //交易明细业务类型一级列表
        public List<NameValue> EnPtassetTypeDetailSource
        {
            get { return GetValue(() => EnPtassetTypeDetailSource); }
            set
            {
                SetValue(() => EnPtassetTypeDetailSource, value);
            }
        }
        //交易明细业务类型一级选中列表
        public List<NameValue> EnPtassetTypeDetailSourceSelected
        {
            get { return GetValue(() => EnPtassetTypeDetailSourceSelected); }
            set
            {
                SetValue(() => EnPtassetTypeDetailSourceSelected, value);
            }
        }
        #endregion

        /// <summary>
        /// 证券代码
        /// </summary>
        public string StockCodeText
        {
            get { return GetValue(() => StockCodeText); }
            set
            {
                SetValue(() => StockCodeText, value);
            }
        }
        /// <summary>
        /// 更多按钮显示文字
        /// </summary>
        public string BtnTextShow
        {
            get { return GetValue(() => BtnTextShow); }
            set
            {
                SetValue(() => BtnTextShow, value);
            }
        }

        /// <summary>
        /// 高级查询区域显示
        /// </summary>
        public Visibility IsVisibility
        {
            get { return GetValue(() => IsVisibility); }
            set
            {
                SetValue(() => IsVisibility, value);
            }
        }

        /// <summary>
        /// 数据
        /// </summary>
        public ObservableCollection<F361591_Info> F361591_InfoList
        {
            get { return GetValue(() => F361591_InfoList); }
            set
            {
                SetValue(() => F361591_InfoList, value);
            }
        }

        /// <summary>
        /// 显示用的数据
        /// </summary>
        public ObservableCollection<F361591_Info> F361591_InfoShow
        {
            get { return GetValue(() => F361591_InfoShow); }
            set
            {
                SetValue(() => F361591_InfoShow, value);
            }
        }
        #endregion

        public override void PluginLoadedAction()
        {
            ToolFunction tTool = new ToolFunction();
            EnPtassetTypeSource = tTool.EnPtassetType();

            EnPtassetTypeDetailSource = tTool.EnPtassetTypeDetail();


            HighSecuProdAcoountRealTime();
        }

        #region 命令
        /// <summary>
        /// 导出Excel
        /// </summary>
        public ICommand ClickCommand
        {
            get
            {
                return new RelayCommand(() =>
                {
                    DataExport(F361591_InfoShow, "产品证券成交数据");
                });
            }
        }

        /// <summary>
        /// 点击更多按钮
        /// </summary>
        public ICommand btnCommand
        {
            get
            {
                return new RelayCommand(() =>
                {
                    // Each click flips the advanced area between visible and collapsed and swaps
                    // the button text between "高级" and "收起", so the two always change together.
                    IsVisibility = IsVisibility == Visibility.Collapsed ? Visibility.Visible : Visibility.Collapsed;

                    BtnTextShow = BtnTextShow == "高级" ? "收起" : "高级";

                    // Editing in the advanced area is enabled only when the current operator's
                    // branch equals the main branch number, and this is checked again on every
                    // toggle.
                    if (HsufContext.CurrOpeartor.OperatorBranch == HsufContext.CurrOpeartor.MainBranchNo)
                    {
                        isEnabled = true;
                    }
                    else
                    {
                        isEnabled = false;
                    }


                });
            }
        }


        /// <summary>
        /// 查询指定产品的数据
        /// </summary>
        public ICommand QryCommand
        {
            get
            {
                return new RelayCommand(() =>
                {
                    // Raising IsStartValidation comes first so that HasError is read after
                    // validation has been requested, and the command stops if it reports an error.
                    IsStartValidation = true;
                    if (HasError)
                    {
                        return;
                    }


                    // A new search resets the cursor and empties both lists before the existence
                    // check, so an unknown product number leaves an empty grid behind the message
                    // box.
                    tempPositionStr = "";
                    F361591_InfoShow.Clear();
                    F361591_InfoList.Clear();


                    // The search key must exactly match the ProdAccount of an entry in the product
                    // list. Otherwise no request is sent.
                    if (IsAccountOrUnitExist(SearchKey))
                    {


                        HighSecuProdAcoountRealTime();



                    }
                    else
                    {
                        HsMessageBox.Show("产品编号不存在");
                    }

                });
            }
        }

        /// <summary>
        /// 加载更多
        /// </summary>
        public ICommand MoreCommand
        {
            get
            {
                // Unlike QryCommand, this keeps the cursor and the collected rows, so the next
                // page of 50 is added to what is already shown.
                return new RelayCommand(MoreAction);
            }
        }
        #endregion

        #region 方法
        private void InitData(F110002_Info SysArg, F360041_Info Ptarg)
        {
            StockCodeText = "";
            BtnTextShow = "高级";

            // Both dates are stored as yyyyMMdd integers, so ToString gives an eight-digit string
            // that ParseExact turns into a DateTime. Any value of a different length throws here,
            // inside the constructor.
            BeginDate = DateTime.ParseExact(SysArg.InitDate.ToString(), "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);
            EndDate = DateTime.ParseExact(Ptarg.InitDate.ToString(), "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);

            IsVisibility = Visibility.Collapsed;

            EnPtassetTypeSourceSelected = new List<NameValue>();
            EnPtassetTypeDetailSourceSelected = new List<NameValue>();


            F361591_InfoList = new ObservableCollection<F361591_Info>();
            F361591_InfoShow = new ObservableCollection<F361591_Info>();
        }

        /// <summary>
        /// 产品帐套列表绑定
        /// </summary>
        /// <param name="Source"></param>
        public void ProdAccountSet(ObservableCollection<F361501_Info> Source)
        {
            // The incoming collection is copied, so inserting the "全部" entry below does not change
            // the caller's collection.
            ProdAccountSource = new ObservableCollection<F361501_Info>(Source);

            // This placeholder stands for "all products". HighSecuProdAcoountRealTime maps the
            // ProdAccount "全部" to an empty string in the request.
            F361501_Info AllItem = new F361501_Info();
            AllItem.ProdAccount = "全部";
            AllItem.ProdName = " ";
            ProdAccountSource.Insert(0, AllItem);

            // Selecting the placeholder by default makes the first query cover every product
            // account.
            ProdAccountCheckItem = AllItem;
        }

        /// <summary>
        /// 加载更多按钮对应方法
        /// </summary>
        private void MoreAction()
        {
            IsStartValidation = true;
            if (HasError)
            {
                return;
            }
            HighSecuProdAcoountRealTime();
        }

        /// <summary>
        /// 证券资金分析界面，查询Key有效性筛选之后的重新加载
        /// </summary>
        public void SecuProdAcoountRealTimeReLoad()
        {
            // With nothing selected, the search key is cleared and no query is sent, because the
            // request needs ProdAccountCheckItem.ProdAccount.
            if (ProdAccountCheckItem == null)
            {
                SearchKey = "";
                return;
            }
            tempPositionStr = "";


            F361591_InfoShow.Clear();
            F361591_InfoList.Clear();

            HighSecuProdAcoountRealTime();




        }

        /// <summary>
        /// The PositionStr of the last row received. Each request sends it so the server can
        /// continue after that row. It is reset to "" to start again from the first page.
        /// </summary>
        string tempPositionStr;
        /// <summary>
        /// Each request gets the next value of this counter, and its callback acts only if the
        /// counter has not moved on since.
        /// </summary>
        private int _qryVersion;
        /// <summary>
        /// 查询根据条件查询实时数据
        /// </summary>
        private void HighSecuProdAcoountRealTime()
        {
            // These flags turn on the loading state and disable the query button until the
            // callback or the catch block resets them.
            IsLoadedOfCode = true;
            IsQueryButtonEnabled = false;
            // Capturing the incremented value gives this request its own number. A slower earlier
            // response then sees a newer number in _qryVersion and returns without touching the
            // lists or flags.
            int qryVersion = ++_qryVersion;

            int tStartDate = int.Parse(BeginDate.ToString("yyyyMMdd"));
            int tEndDate = int.Parse(EndDate.ToString("yyyyMMdd"));

            // The selected type values are joined with commas, so a selection with values A and B
            // sends "A,B". A null or empty selection sends "".
            string tEntrTransType = EnPtassetTypeSourceSelected == null ? "" : string.Join(",", EnPtassetTypeSourceSelected.Select(s => s.Value).ToArray());
            string tEntrTransTypeDetail = EnPtassetTypeDetailSourceSelected == null ? "" : string.Join(",", EnPtassetTypeDetailSourceSelected.Select(s => s.Value).ToArray());

            try
            {
                

                _Context.CmdManger.F361591_Command.Execute(
                    new F361591_Request()
                    {
                        MenuId = _MenuId,
                        BeginDate = tStartDate,
                        EndDate = tEndDate,
                        StockCode = StockCodeText,
                        EnPtassetType = tEntrTransType,
                        EnPtassetTypeDetail = tEntrTransTypeDetail,
                        ProdAccount = ProdAccountCheckItem.ProdAccount == "全部" ? "" : ProdAccountCheckItem.ProdAccount,
                        PositionStr = tempPositionStr,
                        RequestNum = 50
                    },
                    wr =>
                    {
                        // Only the most recently issued request may change the lists or flags.
                        if (qryVersion != _qryVersion)
                        {
                            return;
                        }
                        if (!wr.IsError)
                        {
                            // An empty page adds nothing and leaves the cursor unchanged, so
                            // pressing "more" again sends the same position.
                            if (wr.Result.Count > 0)
                            {
                                foreach (var tinfo in wr.Result)
                                {
                                    F361591_InfoList.Add(tinfo);
                                }
                                // The list has just received at least one row, so LastOrDefault
                                // returns an item here. Its PositionStr becomes the cursor for the
                                // next page.
                                tempPositionStr = F361591_InfoList.LastOrDefault()?.PositionStr;

                                // After this assignment, the display property refers to the same
                                // collection as F361591_InfoList. Later rows added to the list,
                                // and later calls to Clear on either property, affect what is
                                // shown.
                                F361591_InfoShow = F361591_InfoList;

                            }

                        }
                        else
                        {
                            // A failed response keeps the rows already loaded and the current
                            // cursor, so the same page can be requested again.
                            HsMessageBox.Show(wr.CustErrorMessage);
                        }
                        // These flags are reset here, or in the catch below if building or sending
                        // the request throws.
                        IsLoadedOfCode = false;
                        IsQueryButtonEnabled = true;





                    }
                );

            }
            catch (Exception ex)
            {
                // The catch path resets the same flags as the callback, because no callback is
                // expected when the request throws before it is sent.
                IsLoadedOfCode = false;
                IsQueryButtonEnabled = true;
                HsMessageBox.Show(ex.Message);
                // The exception is both shown to the user and logged, and only its message text is
                // kept.
                UcfContext.LogError(ex.Message);
            }
        }

        /// <summary>
        /// 判断产品编号是否真实存在
        /// </summary>
        /// <param name="searchKey"></param>
        /// <returns></returns>
        private bool IsAccountOrUnitExist(string searchKey)
        {
            var tb = true;


            // A linear scan over the product list, which includes the "全部" placeholder, so that
            // text also passes the check. The first exact, case-sensitive match returns true at
            // once.
            foreach (var p in ProdAccountSource)
            {
                if (p.ProdAccount ==  searchKey)

                {
                    return tb;
                }
            }
            // Reached only when no entry matched. An empty list also ends here and returns false.
            tb = false;
            return tb;
        }
        #endregion
    }
}
