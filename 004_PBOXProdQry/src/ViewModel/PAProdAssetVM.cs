/*
 * Backs a WPF product-asset query screen: it fills a product-account picker with a leading "全部"
 * entry, sends paged F361513 requests through the shared command manager and appends each returned
 * page to the list that is shown and exported. The constructor runs InitData before
 * ProdAccountSet, and InitData must come first because the query reads the dates and clears the
 * lists it creates. Plugin load, the query command, reload and the More command all go through
 * HighPordAssetQry. That method shares tempPositionStr as the paging cursor and _qryVersion to
 * drop replies from requests that have been replaced. A fresh query resets the cursor and lists
 * first, while More keeps them so the next page is appended.
 */
using System;
using System.Windows;
using HSUF.Wpf.Core.Threading;
using PBOX.DirectQry.Models;
using PBOX.ProdQry.Sdk.Model;
using PBOX.ProdQry.Sdk.Request;
using PBOX.ProdQry.Services;
using System.Collections.ObjectModel;
using System.Windows.Input;
using System.Linq;
using HSUF.Framework;
using HSUCF.WPF.Controls;
using HSUCF.WPF.Core;

namespace PBOX.ProdQry.ViewModel
{
    public class PAProdAssetVM: IsLoadedOneTime
    {
        /// <summary>
        /// Passed unchanged as MenuId in every F361513 request.
        /// </summary>
        private int _MenuId;
        /// <summary>
        /// Paging cursor: empty means start from the first row; after each non-empty page it holds
        /// the PositionStr of the last row loaded.
        /// </summary>
        private string tempPositionStr;
        /// <summary>
        /// Incremented once per request; a callback whose captured number no longer matches this
        /// value is ignored.
        /// </summary>
        private int _qryVersion;
        public PAProdAssetVM(int MenuId, F110002_Info SysArg, F360041_Info Ptarg, ObservableCollection<F361501_Info> ProdAccount_Source)
        {
            tempPositionStr = "";
            _MenuId = MenuId;
            InitData(SysArg, Ptarg);
            ProdAccountSet(ProdAccount_Source);
        }

        #region 属性
        public DateTime BeginDate
        {
            get { return GetValue(() => BeginDate); }
            set { SetValue(() => BeginDate, value); }
        }

        public DateTime EndDate
        {
            get { return GetValue(() => EndDate); }
            set { SetValue(() => EndDate, value); }
        }

        public string BtnTextShow
        {
            get { return GetValue(() => BtnTextShow); }
            set { SetValue(() => BtnTextShow, value); }
        }

        public Visibility IsVisibility
        {
            get { return GetValue(() => IsVisibility); }
            set { SetValue(() => IsVisibility, value); }
        }

        /// <summary>
        /// Set by btnCommand: true only when the current operator's branch equals the main branch
        /// number.
        /// </summary>
        public bool isEnabled
        {
            get { return GetValue(() => isEnabled); }
            set { SetValue(() => isEnabled, value); }
        }
        /// <summary>
        /// 报错了
        /// </summary>
        public bool HasError
        {
            get { return GetValue(() => HasError); }
            set { SetValue(() => HasError, value); }
        }

        /// <summary>
        /// 开始验证数据
        /// </summary>
        public bool IsStartValidation
        {
            get { return GetValue(() => IsStartValidation); }
            set { SetValue(() => IsStartValidation, value); }
        }
        /// <summary>
        /// 查询关键字
        /// </summary>
        public string SearchKey
        {
            get { return GetValue(() => SearchKey); }
            set { SetValue(() => SearchKey, value); }
        }
        /// <summary>
        /// 产品编号列表
        /// </summary>
        public ObservableCollection<F361501_Info> ProdAccountSource
        {
            get { return GetValue(() => ProdAccountSource); }
            set { SetValue(() => ProdAccountSource, value); }
        }

        public F361501_Info ProdAccountCheckItem
        {
            get { return GetValue(() => ProdAccountCheckItem); }
            set { SetValue(() => ProdAccountCheckItem, value); }
        }

        public bool IsLoadedOfCode
        {
            get { return GetValue(() => IsLoadedOfCode); }
            set { SetValue(() => IsLoadedOfCode, value); }
        }

        /// <summary>
        /// 产品资产查询按钮状态
        /// </summary>
        public bool IsQueryButtonEnabled
        {
            get { return GetValue(() => IsQueryButtonEnabled); }
            set { SetValue(() => IsQueryButtonEnabled, value); }
        }

        /// <summary>
        /// Accumulates every page returned since the last reset of cursor and lists.
        /// </summary>
        public ObservableCollection<F361513_Info> F361513_InfoList
        {
            get { return GetValue(() => F361513_InfoList); }
            set { SetValue(() => F361513_InfoList, value); }
        }

        /// <summary>
        /// 视图数据
        /// </summary>
        public ObservableCollection<F361513_Info> F361513_InfoShow
        {
            // After the first non-empty page this is assigned the same collection instance as
            // F361513_InfoList, so both names then refer to one list.
            get { return GetValue(() => F361513_InfoShow); }
            set { SetValue(() => F361513_InfoShow, value); }
        }
        #endregion

        #region 视图动作

        #region 数据导出
        /// <summary>
        /// 数据导出
        /// </summary>
        public ICommand ClickCommand
        {
            get
            {
                // Each read of the property builds a new RelayCommand; the export takes whatever
                // F361513_InfoShow holds at click time.
                return new RelayCommand(() =>
                {
                    DataExport(F361513_InfoShow, "产品资产数据");
                });
            }
        }
        #endregion

        /// <summary>
        /// 高级查询
        /// </summary>
        public ICommand btnCommand
        {
            get
            {
                return new RelayCommand(() =>
                {
                    // Both toggles flip together, so the panel is visible exactly while the button
                    // reads "收起".
                    IsVisibility = IsVisibility == Visibility.Collapsed ? Visibility.Visible : Visibility.Collapsed;
                    BtnTextShow = BtnTextShow == "高级" ? "收起" : "高级";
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
        /// 产品账号查询
        /// </summary>
        public ICommand QryCommand
        {
            get
            {
                return new RelayCommand(() =>
                {
                    // The query is abandoned if HasError is true after validation is switched on.
                    IsStartValidation = true;
                    if (HasError)
                    {
                        return;
                    }
                    // The cursor and lists are reset before the existence check, so an unknown key
                    // still leaves the grid empty.
                    tempPositionStr = "";
                    F361513_InfoList.Clear();
                    F361513_InfoShow.Clear();
                    // SearchKey must equal the ProdAccount of some entry in ProdAccountSource, the
                    // "全部" placeholder included; the request itself takes its account from
                    // ProdAccountCheckItem, not from SearchKey.
                    if (IsAccountOrUnitExist(SearchKey))
                    {
                        HighPordAssetQry();
                    }
                    else
                    {
                        HsMessageBox.Show("产品编号不存在");
                    }
                   
                });
            }
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// 加载产品编号
        /// </summary>
        /// <param name="Source"></param>
        public void ProdAccountSet(ObservableCollection<F361501_Info> Source)
        {
            // Copies the source into a new collection, so inserting the placeholder leaves the
            // caller's collection unchanged.
            ProdAccountSource = new ObservableCollection<F361501_Info>(Source);
            var newItem = new F361501_Info();
            // The "全部" placeholder at index 0 is selected by default, and HighPordAssetQry sends
            // an empty ProdAccount for it.
            newItem.ProdAccount = "全部";
            newItem.ProdName = " ";
            ProdAccountSource.Insert(0, newItem);
            ProdAccountCheckItem = newItem;
        }
        /// <summary>
        /// 插件加载
        /// </summary>
        public override void PluginLoadedAction()
        {
            new ToolFunction();
            // Runs the first query with the default selection and the dates set in InitData.
            HighPordAssetQry();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void InitData(F110002_Info SysArg, F360041_Info Ptarg)
        {
            BtnTextShow = "高级";
            IsVisibility = Visibility.Collapsed;
            // InitDate is an integer in yyyyMMdd form; its text is parsed back to a DateTime, and
            // ParseExact throws FormatException if it does not match.
            BeginDate = DateTime.ParseExact(SysArg.InitDate.ToString(), "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);
            EndDate = DateTime.ParseExact(Ptarg.InitDate.ToString(), "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);
            F361513_InfoList = new ObservableCollection<F361513_Info>();
            F361513_InfoShow = new ObservableCollection<F361513_Info>();
        }

        /// <summary>
        /// 当选择产品编号的时候执行
        /// </summary>
        public void PordAssetReLoad()
        {
            // With no selection there is nothing to query, so only SearchKey is cleared and the
            // rows already shown stay.
            if (ProdAccountCheckItem == null)
            {
                SearchKey = "";
                return;
            }
            tempPositionStr = "";
            F361513_InfoList.Clear();
            F361513_InfoShow.Clear();
            HighPordAssetQry();
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void HighPordAssetQry()
        {
            // These flags stay set until the latest request's callback runs, or until sending
            // throws. That callback resets them on both success and error.
            IsLoadedOfCode = true;
            IsQueryButtonEnabled = false;
            // Captured by the callback below. For example, if a reload issues request 2 while
            // request 1 is pending, request 1's reply sees 1 != 2 and changes nothing.
            int qryVersion = ++_qryVersion;

            // Dates are turned back into yyyyMMdd integers, the form the request fields take.
            var beginDate = int.Parse(BeginDate.ToString("yyyyMMdd"));
            var endDate = int.Parse(EndDate.ToString("yyyyMMdd"));

            try
            {
                // The request is built inside the try, so a null ProdAccountCheckItem or a
                // throwing Execute both end in the catch, which re-enables the button. Each
                // request asks for at most 50 rows starting at the cursor.
                _Context.CmdManger.F361513_Command.Execute(new F361513_Request
                {
                    MenuId = _MenuId,
                    ProdAccount = ProdAccountCheckItem.ProdAccount == "全部" ? "" : ProdAccountCheckItem.ProdAccount,
                    BeginDate = beginDate,
                    EndDate = endDate,
                    PositionStr = tempPositionStr,//查询起始位置
                    RequestNum = 50//步长
                }, wr =>
                {
                    // Only the most recently issued request may change the lists or flags.
                    if (qryVersion != _qryVersion)
                    {
                        return;
                    }
                    if (!wr.IsError)
                    {
                        // An empty page leaves the cursor unchanged, so pressing More again
                        // resends the same position.
                        if (wr.Result.Count > 0)
                        {
                            foreach (var item in wr.Result)
                            {
                                F361513_InfoList.Add(item);
                            }
                            // For example, after a first page of 50 rows the cursor becomes row
                            // 50's PositionStr, and the next More request starts from there.
                            tempPositionStr = (F361513_InfoList.LastOrDefault())?.PositionStr;
                            // Assigned only when rows arrive, so a reply with no rows leaves
                            // F361513_InfoShow as it was.
                            F361513_InfoShow = F361513_InfoList;
                        }
                    }
                    else
                    {
                        // On error the rows and cursor already loaded are kept.
                        HsMessageBox.Show(wr.CustErrorMessage);
                    }
                    IsLoadedOfCode = false;
                    IsQueryButtonEnabled = true;
                });
            }
            catch (Exception e)
            {
                // Sending failed before any callback, so the flags are restored here instead.
                HsMessageBox.Show(e.Message);
                UcfContext.LogError(e.Message, null);
                IsLoadedOfCode = false;
                IsQueryButtonEnabled = true;
            }

        }

        public ICommand MoreCommand
        {
            get
            {
                return new RelayCommand(MoreAction);
            }
        }

        private void MoreAction()
        {
            // Unlike QryCommand, this resets neither the cursor nor the lists, so the reply is
            // appended as the next page, and it makes no account-existence check.
            IsStartValidation = true;
            if (HasError)
            {
                return;
            }
            HighPordAssetQry();
        }

        private void btnExAction()
        {
            if (BtnTextShow == "收起")
            {
                BtnTextShow = "高级";
                IsVisibility = Visibility.Collapsed;
            }
            else
            {
                BtnTextShow = "收起";
                IsVisibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// 根据账号或者单元代号检查是否存在
        /// </summary>
        /// <param name="searchKey"></param>
        /// <returns></returns>
        private bool IsAccountOrUnitExist(string searchKey)
        {
            // Linear scan by exact, case-sensitive string equality; returns true on the first
            // match, and false for an empty source or no match.
            bool isExist=true;
            foreach (var item in ProdAccountSource)
            {
                if (item.ProdAccount == searchKey)
                {
                    return isExist;
                }
            }
            isExist = false;
            return isExist;
        }

        #endregion
    }
}
