/*
 * Drives a screen that queries position rows for product accounts, shows them in a grid and
 * exports them. The constructor fills the date range, empty option lists and the account list,
 * with a leading "全部" entry preselected. When the plugin loads, it fills the exchange and type
 * options and runs a first query. The query, reload, search and advanced-search actions all end in
 * HighMelvinexProdAccountRealQry. That method sends one request of up to 50 rows and appends the
 * returned rows to F361660_InfoList. It uses tempPositionStr as the paging cursor and _qryVersion
 * to discard responses from superseded requests.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using HSUCF.WPF.Controls;
using HSUCF.WPF.Core;
using HSUF.Framework;
using HSUF.Framework.Models;
using HSUF.Wpf.Core.Threading;
using PBOX.DirectQry.Models;
using PBOX.ProdQry.Models;
using PBOX.ProdQry.Sdk.Model;
using PBOX.ProdQry.Sdk.Request;
using PBOX.ProdQry.Services;

namespace PBOX.ProdQry.ViewModel
{
    public class PAMelvinexRealVM : IsLoadedOneTime
    {

        /// <summary>
        /// Menu id received at construction and copied into every F361660 request.
        /// </summary>
        private int _MenuId;
        /// <summary>
        /// Paging cursor: the PositionStr of the last row received. An empty value makes the next
        /// request start from the beginning, so every fresh search resets it.
        /// </summary>
        private string tempPositionStr = "";
        /// <summary>
        /// Counter increased once per issued request; callbacks compare their captured copy with it
        /// to detect that a newer request has started.
        /// </summary>
        private int _qryVersion;

        public PAMelvinexRealVM(int MenuId,F110002_Info SysArg,F360041_Info Ptarg,ObservableCollection<F361501_Info> ProdAccount_Source)
        {
            // InitData must run before ProdAccountSet and before any query, because the query
            // callback adds to the collections created there.
            _MenuId = MenuId;
            InitData(SysArg,Ptarg);
            ProdAccountSet(ProdAccount_Source);
        }

        #region  绑定属性

        #region 基本属性

        /// <summary>
        /// 高级查询按钮状态
        /// </summary>
        public bool isEnabled
        {
            get { return GetValue(() => this.isEnabled); }
            set { SetValue(() => this.isEnabled, value); }
        }

        /// <summary>
        ///  查询是否已加载完成
        /// </summary>

        public bool IsLoadedOfCode
        {
            get { return GetValue(() => this.IsLoadedOfCode); }
            set { SetValue(() => this.IsLoadedOfCode, value); }
        }

        /// <summary> 
        ///  查询按钮是否可用
        /// </summary>
        public bool IsQueryButtonEnabled
        {
            get { return GetValue(() => this.IsQueryButtonEnabled); }
            set { SetValue(() => this.IsQueryButtonEnabled, value); }
        }

        /// <summary>
        /// 校验错误状态
        /// </summary>
        public bool HasError
        {
            get { return GetValue(() => this.HasError); }
            set { SetValue(() => this.HasError, value); }
        }

        /// <summary>
        /// 错误信息提示开关
        /// </summary>
        public bool IsStartValidation
        {
            get { return GetValue(() => this.IsStartValidation); }
            set { SetValue(() => this.IsStartValidation, value); }
        }

        /// <summary>
        /// 查询关键字（编号）
        /// </summary>
        public string SearchKey
        {
            get { return GetValue(() => this.SearchKey); }
            set { SetValue(() => this.SearchKey, value); }
        }

        /// <summary>
        /// 选中的第一行详细信息
        /// </summary>        
        public F361660_Info FirstSelected
        {
            get { return GetValue(() => this.FirstSelected); }
            set { SetValue(() => this.FirstSelected, value); }
        }

        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime BeginDate
        {
            get { return GetValue(() => this.BeginDate); }
            set { SetValue(() => this.BeginDate, value); }
        }

        /// <summary>
        /// 结束日期
        /// </summary>

        public DateTime EndDate
        {
            get { return GetValue(() => this.EndDate); }
            set { SetValue(() => this.EndDate, value); }
        }

        /// <summary>
        /// 交易场所
        /// </summary>
        public List<NameValue> ExchTypeSource
        {
            get { return GetValue(() => this.ExchTypeSource); }
            set { SetValue(() => this.ExchTypeSource, value); }
        }

        /// <summary>
        /// 交易场所类型
        /// </summary>
        public List<NameValue> ExchTypeSelected
        {
            get { return GetValue(() => this.ExchTypeSelected); }
            set { SetValue(() => this.ExchTypeSelected, value); }
        }

        public List<NameValue> EnMelvinexTypeSource
        {
            get { return GetValue(() => this.EnMelvinexTypeSource); }
            set { SetValue(() => this.EnMelvinexTypeSource, value); }
        }

        /// <summary>
        /// 期货类型
        /// </summary>
        public List<NameValue> EnMelvinexTypeSelected
        {
            get { return GetValue(() => this.EnMelvinexTypeSelected); }
            set { SetValue(() => this.EnMelvinexTypeSelected, value); }
        }

        public string MelvinexCodeText
        {
            get { return GetValue(() => this.MelvinexCodeText); }
            set { SetValue(() => this.MelvinexCodeText, value); }
        }

        /// <summary>
        /// 是否显示全部
        /// </summary>
        public Visibility IsVisibility
        {
            get { return GetValue(() => this.IsVisibility); }
            set { SetValue(() => this.IsVisibility, value); }
        }

        /// <summary>
        /// 初始化下拉集合
        /// </summary>
        /// <param name="Source"></param>
        public void ProdAccountSet(ObservableCollection<F361501_Info> Source)
        {
            // Building a new ObservableCollection copies the caller's items, so inserting the
            // default entry below does not alter the collection that was passed in.
            ProdAccountSource = new ObservableCollection<F361501_Info>(Source);
            F361501_Info infoDefault = new F361501_Info();
            infoDefault.ProdAccount = "全部";
            infoDefault.ProdName = " ";
            ProdAccountSource.Insert(0, infoDefault);
            // Preselecting the default entry means the first query sends an empty ProdAccount,
            // which asks for all accounts.
            this.ProdAccountCheckItem = infoDefault;
        }

        /// <summary>
        /// 高级查询按钮事件
        /// </summary>
        private void MoreAction()
        {
            // Turns on validation display first so that HasError reflects the current inputs. If
            // an error is present, no request is sent.
            IsStartValidation = true;
            if (HasError) return;
            // Unlike QueryButtonAction, this keeps the existing rows and cursor. The request
            // therefore continues after the last received row, and new rows are appended.
            HighMelvinexProdAccountRealQry();
        }
        /// <summary>
        /// btn文本
        /// </summary>
        public string BtnTextShow
        {
            get { return GetValue(() => this.BtnTextShow); }
            set { SetValue(() => this.BtnTextShow, value); }
        }
        /// <summary>
        /// 导出
        /// </summary>
        public ICommand ClickCommand
        {
            get
            {
                // A new command is built on each get. It exports whatever F361660_InfoShow holds
                // when it runs.
                return new RelayCommand(() => DataExport(F361660_InfoShow, "产品期货持仓数据"));
            }
        }
        /// <summary>
        ///  折叠查询面板 
        /// </summary>
        public ICommand btnCommand
        {
            get
            {
                return new RelayCommand(() =>
                {
                    // Toggles the panel and its button text together, so "高级" pairs with Collapsed
                    // and "收起" pairs with Visible.
                    IsVisibility = IsVisibility == Visibility.Collapsed ? Visibility.Visible : Visibility.Collapsed;
                    BtnTextShow = BtnTextShow == "高级" ? "收起" : "高级";
                    //操作员所属机构为主机构时才可以对产品账户进行查询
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
        private void btnExAction()
        {
            // Sets an explicit state pair rather than toggling the visibility, so the panel
            // follows the button text even if the two were out of step.
            if (BtnTextShow == "收起")
            {
                BtnTextShow = "高级";
                IsVisibility = Visibility.Collapsed;
                return;
            }
            BtnTextShow = "收起";
            IsVisibility = Visibility.Visible;
        }
        /// <summary>
        /// 高级查询
        /// </summary>
        public ICommand MoreCommand
        {
            get
            {
                return new RelayCommand(MoreAction);
            }
        }

        /// <summary>
        /// 数据集合
        /// </summary>
        public ObservableCollection<F361660_Info> F361660_InfoList
        {
            get { return GetValue(() => this.F361660_InfoList); }
            set { SetValue(() => this.F361660_InfoList, value); }
        }

        /// <summary>
        /// 展示数据集合
        /// </summary>
        public ObservableCollection<F361660_Info> F361660_InfoShow
        {
            get { return GetValue(() => this.F361660_InfoShow); }
            set { SetValue(() => this.F361660_InfoShow, value); }
        }

        /// <summary>
        /// 产品代码Source
        /// </summary>
        public ObservableCollection<F361501_Info> ProdAccountSource
        {
            get { return GetValue(() => this.ProdAccountSource); }
            set { SetValue(() => this.ProdAccountSource, value); }
        }

        /// <summary>
        /// 产品代码Checkitem
        /// </summary>
        public F361501_Info ProdAccountCheckItem
        {
            get { return GetValue(() => this.ProdAccountCheckItem); }
            set { SetValue(() => this.ProdAccountCheckItem, value); }
        }
        #endregion

        #endregion
        public override void PluginLoadedAction()
        {
            ToolFunction toolFuncSer = new ToolFunction();
            //  交易场所
            ExchTypeSource = toolFuncSer.MelvinexExchType();
            EnMelvinexTypeSource = toolFuncSer.EnMelvinexType();
            //初始化查询
            HighMelvinexProdAccountRealQry();
        }
        #region 初始化数据

        private void InitData(F110002_Info SysArg, F360041_Info Ptarg)
        {
            BtnTextShow = "高级";
            IsVisibility = Visibility.Collapsed;
            MelvinexCodeText = "";
            // Both InitDate values must format as exactly eight digits in yyyyMMdd order; any
            // other text makes ParseExact throw a FormatException.
            BeginDate = DateTime.ParseExact(SysArg.InitDate.ToString(), "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);
            EndDate = DateTime.ParseExact(Ptarg.InitDate.ToString(), "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);
            ExchTypeSource = new List<NameValue>();
            EnMelvinexTypeSource = new List<NameValue>();
            ExchTypeSelected = new List<NameValue>();
            EnMelvinexTypeSelected = new List<NameValue>();
            F361660_InfoList = new ObservableCollection<F361660_Info>();
            F361660_InfoShow = new ObservableCollection<F361660_Info>();
        }

        #endregion

        #region 按钮事件
        /// <summary>
        /// 查询按钮
        /// </summary>
        public ICommand QryCommand
        {
            get { return new RelayCommand(QueryButtonAction); }
        }

        /// <summary>
        /// 重新加载查询
        /// </summary>
        public void MelvinexProdAccountRealReLoad()
        {
            // With nothing selected there is no account to query, so only the search key is
            // cleared and the current rows stay.
            if (this.ProdAccountCheckItem == null)
            {
                this.SearchKey = "";
                return;
            }
            // Resetting the cursor and clearing both lists makes the reload start again from the
            // first page.
            tempPositionStr = "";
            F361660_InfoList.Clear();
            F361660_InfoShow.Clear();
            HighMelvinexProdAccountRealQry();
        }

        /// <summary>
        /// 高级查询
        /// </summary>

        private void HighMelvinexProdAccountRealQry()
        {

            // These two flags stay set until the callback or the catch block clears them. A
            // callback that is discarded as stale leaves them for the newer request to reset.
            IsLoadedOfCode = true;
            IsQueryButtonEnabled = false;
            int qryVersion = ++_qryVersion;
            // The dates are sent as integers in yyyyMMdd form, so a date is sent as its year, then
            // its two-digit month, then its two-digit day.
            int tempBeginDate = int.Parse(BeginDate.ToString("yyyyMMdd")); //开始日期
            int tempEndDate = int.Parse(EndDate.ToString("yyyyMMdd"));  //结束日期
            //交易场所
            string tempExchTypeSelected =
                ExchTypeSelected == null
                    ? ""
                    : string.Join(",",
                        ExchTypeSelected.Select(s => s.Value).ToArray());
            //期货类型
            string tempEnMelvinexTypeSelected =
                EnMelvinexTypeSelected == null
                    ? ""
                    : string.Join(",",
                        EnMelvinexTypeSelected.Select(s => s.Value).ToArray());

            // The catch covers failures thrown while building or sending the request. It restores
            // the flags that the callback would otherwise reset.
            try
            {
                _Context.CmdManger.F361660_Command.Execute(new F361660_Request()
                {
                    MenuId = _MenuId,
                    ProdAccount = ProdAccountCheckItem.ProdAccount == "全部" ? "" : ProdAccountCheckItem.ProdAccount, //产品编码                 
                    BeginDate = tempBeginDate, //产品开始日期
                    EndDate = tempEndDate,  //产品结束日期
                    MelvinexCode = MelvinexCodeText,
                    EnFinaExchType = tempExchTypeSelected,
                    EnFutucodeType = tempEnMelvinexTypeSelected,
                    PositionStr = tempPositionStr,
                    RequestNum = 50,
                }, wr =>
                {
                    // Only the most recently issued request may change the lists or flags.
                    if (qryVersion != _qryVersion)
                    {
                        return;
                    }
                    if (!wr.IsError)
                    {
                        // An empty page changes nothing, so the cursor and the displayed
                        // collection keep their previous values.
                        if (wr.Result.Count > 0)
                        {
                            foreach (var item in wr.Result)
                            {
                                F361660_InfoList.Add(item);
                            }

                            var lastOrDefault = F361660_InfoList.LastOrDefault();
                            // Taking the cursor from the last row of the whole accumulated list
                            // makes the next request continue after everything received so far.
                            tempPositionStr = lastOrDefault?.PositionStr;
                            // After this assignment both properties refer to the same collection
                            // instance. Later Clear calls on either one empty both.
                            F361660_InfoShow = F361660_InfoList;
                        }
                    }
                    else
                    {
                        // On an error response the rows and the cursor stay untouched; only the
                        // message is shown.
                        HsMessageBox.Show(wr.CustErrorMessage);
                    }

                    IsLoadedOfCode = false;
                    IsQueryButtonEnabled = true;
                });
            }
            catch (Exception ex)
            {
                HsMessageBox.Show(ex.Message);
                UcfContext.LogError(ex.Message, null);
                IsLoadedOfCode = false;
                IsQueryButtonEnabled = true;
            }
        }

        /// <summary>
        /// 产品账号存在性校验
        /// </summary>
        /// <param name="searchKey">查询的关键字</param>
        /// <returns></returns>
        private bool IsAccountOrUnitExist(string searchKey)
        {
            bool flag = true;
            // This is a linear scan with exact string equality. The inserted "全部" entry is part of
            // the source, so a search key of "全部" also passes.
            foreach (var item in ProdAccountSource)
            {
                if (item.ProdAccount == searchKey)
                {
                    return flag;
                }
            }
            flag = false;
            return flag;
        }

        /// <summary>
        /// 查询按钮触发事件
        /// </summary>
        private void QueryButtonAction()
        {
            // Validation runs before anything is cleared, so invalid input leaves the current rows
            // and cursor as they are.
            IsStartValidation = true;
            if (HasError) return;
            // The lists are cleared before the existence check. An unknown key therefore leaves an
            // empty grid along with the "产品编号不存在" message.
            tempPositionStr = "";
            F361660_InfoList.Clear();
            F361660_InfoShow.Clear();

            if (IsAccountOrUnitExist(SearchKey))
            {
                // The request uses ProdAccountCheckItem rather than SearchKey; SearchKey only
                // decides whether the query runs at all.
                HighMelvinexProdAccountRealQry();
                return;
            }
            HsMessageBox.Show("产品编号不存在");
        }
        #endregion
    }
}
