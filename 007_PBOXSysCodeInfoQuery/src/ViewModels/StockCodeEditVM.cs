/*
 * Drives the dialog that adds or edits a stock code record. A non-null constructor argument
 * selects edit mode, which loads the full record through StockCodeQuery; a null argument selects
 * add mode with an empty StockCodeModel. Either way the constructor fills the stock type list for
 * the chosen exchange from the dictionary that GetStockTypeDic supplies, sets up the delist
 * controls and unpacks the flag types. Commands bound from the view refilter sub stock types, show
 * or hide the delist date and swap stock type lists when the exchange changes. BtnOkAction repacks
 * the flags, checks validation and the min/max ranges, then calls the service's modify or add
 * method and closes the window.
 */
using System;
using System.Windows;
using HSUCF.WPF.Core;
using PBOX.SysCodeInfoQuery.Properties;
using PBOX.SysCodeInfoQuery.Common;
using PBOX.SysCodeInfoQuery.Models;
using PBOX.SysCodeInfoQuery.Services.StockCodeInfo;
using PBOX.SysCodeInfoQuery.Sdk.Command;
using PBOX.SysCodeInfoQuery.Sdk.Model;
using PBOX.SysCodeInfoQuery.Sdk.Request;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Linq;
using HSUF.Wpf.Core.Threading;
using HSUF.Framework.Models;
using System.Windows.Input;
using HSUCF.WPF.Controls;

namespace PBOX.SysCodeInfoQuery.ViewModels
{
    public class StockCodeEditVM : ViewModelBase
    {
        /// <summary>
        /// 是否修改
        /// </summary>
        public bool _isEidtAction;

        //交易代码服务
        private IStockCodeInfoService stockCodeInfoService;

        //需要关闭的窗口
        private Action _closeWindow;

        /*
         * 这是做特俗处理，避免由于上次页面状态导致无法保存当次状态
         */
        private ObservableCollection<NameValue> SubStockTypeCahce = new ObservableCollection<NameValue>();

        ///股票类型
        private Dictionary<string, List<NameValue>> _dics = new Dictionary<string, List<NameValue>>();

        /// <summary>
        /// Called after a successful save with exchange type, stock type, code, name, frozen code,
        /// relative code and status, plus true for an add and false for an edit, so the caller can
        /// refresh its own list.
        /// </summary>
        public Action<string, string, string, string, string, string, char, bool> CallBack;
        //初始化
        public StockCodeEditVM(object obj, Action closeWindow)
        {
            // The service is resolved from UcfContext as the concrete StockCodeInfoService and
            // kept behind the interface field for all later add/modify calls.
            stockCodeInfoService = UcfContext.GetObj<StockCodeInfoService>();

            ControlNames = PBOX.SysCodeInfoQuery.Properties.Settings.Default.ControlName;
            // Validation stays off while the dialog is first filled and is switched on only when
            // BtnOkAction runs.
            IsStartValidation = false;
            _closeWindow = closeWindow;
            // Starts visible; GetDelistFlagVisibility below hides it for any stock type not named
            // "股票".
            DelistFlagVisibility = Visibility.Visible;
            //获取证券类型下拉列表
            stockCodeInfoService.GetStockTypeDic(setstockTypeDic);
            
            //修改
            if (obj != null)
            {
                _isEidtAction = true;
                IsShow = System.Windows.Visibility.Visible;
                Title = "代码信息修改";
                // The constructor reads StockCode_InfoShow right after this call, so the query
                // must fill it synchronously. If it returns no result, an empty model is used.
                StockCodeQuery((obj as F112028_Info).Exchange_type, (obj as F112028_Info).StockType, (obj as F112028_Info).StockCode);
                if (StockCode_InfoShow == null) StockCode_InfoShow = new StockCodeModel();
            }
            //新增
            else
            {
                _isEidtAction = false;
                Title = "代码信息新增";
                IsShow = System.Windows.Visibility.Collapsed;
                StockCode_InfoShow = new StockCodeModel();
            }

            // The stock type code is read before the list is replaced and written back afterwards,
            // so the value survives the list swap.
            string stockType = StockCode_InfoShow.StockType;
            StockCode_InfoShow.MoneyType = "0";
            // Indexing _dics needs the dictionary already filled by setstockTypeDic with a key for
            // the selected exchange; a missing key throws KeyNotFoundException.
            StockCode_InfoShow.StockTypeList = new ObservableCollection<NameValue>(_dics[StockCode_InfoShow.ExchangeTypeSelected.Value]);
            StockCode_InfoShow.StockType = stockType;

            // Runs only after StockTypeList is set, because it inspects StockTypeSelected to
            // decide delist flag visibility.
            GetDelistFlagVisibility();
            ///退市按钮状态
            DelistFlagChangedAction();
            ///设置子证券类型下拉列表
            SubStockTypeCahce = StockCode_InfoShow.SubStockTypeList;
            

            /*
             * 初始化交易标志和市场数据标志
             */
            StockCode_InfoShow.InitFlagTypes();

            // Fields bound to IsEditAble are editable only when adding; in edit mode they are
            // locked.
            IsEditAble = !_isEidtAction;
        }
        /// <summary>
        /// 是否可编辑
        /// </summary>
        public Boolean IsEditAble
        {
            get { return GetValue(() => IsEditAble); }
            set { SetValue(() => IsEditAble, value); }
        }
        public StockCodeModel StockCode_InfoShow
        {
            get { return GetValue(() => StockCode_InfoShow); }
            set { SetValue(() => StockCode_InfoShow, value); }
        }
       
        public Visibility IsShow
        {
            get { return GetValue(() => IsShow); }
            set { SetValue(() => IsShow, value); }
        }

        /// <summary>
        /// 判断输入的控制数据的显示隐藏
        /// </summary>
        public Visibility DelistDateVisibility
        {
            get { return GetValue(() => DelistDateVisibility); }
            set { SetValue(() => DelistDateVisibility, value); }
        }
        public Visibility DelistFlagVisibility
        {
            get { return GetValue(() => DelistFlagVisibility); }
            set { SetValue(() => DelistFlagVisibility, value); }
        }
        public String Title
        {
            get { return GetValue(() => Title); }
            set { SetValue(() => Title, value); }
        }

        public bool IsStartValidation
        {
            get { return GetValue(() => IsStartValidation); }
            set { SetValue(() => IsStartValidation, value); }
        }

        /// <summary>
        /// 存在验证错误
        /// </summary>
        public bool HasError
        {
            get { return GetValue(() => HasError); }
            set { SetValue(() => HasError, value); }
        }


        public string ControlNames
        {
            get { return GetValue(() => ControlNames); }
            set { SetValue(() => ControlNames, value); }
        }

        #region 命令

        /// <summary>
        /// 加载命令
        /// </summary>
        public ICommand LoadedCommand
        {
            get
            {
                // Each read of a command property builds a new RelayCommand instance.
                return new RelayCommand(LoadedCommandAction);
            }
        }
        /// <summary>
        /// 确定命令
        /// </summary>
        public ICommand BtnOkCommand
        {
            get
            {
                return new RelayCommand<object>(o => BtnOkAction());
            }
        }

        /// <summary>
        /// 股票类型改变命令
        /// </summary>
        public ICommand SetSubStockTypeCommand
        {
            get
            {
                return new RelayCommand(SetSubStockTypeAction);
            }
        }

        /// <summary>
        /// 退市标志改变命令
        /// </summary>
        public ICommand DelistFlagChangedCommand
        {
            get
            {
                return new RelayCommand(DelistFlagChangedAction);
            }
        }     
        
        /// <summary>
        /// 交易所别变化命令
        /// </summary>
        public ICommand ExchTypeSelectedChangedCommand
        {
            get
            {
                return new RelayCommand(ExchTypeSelectedChangedAction);
            }
        }

        #endregion

        #region 命令实现
        /// <summary>
        /// 加载命令实现
        /// </summary>
        private void LoadedCommandAction()
        {
            // Filtering sub stock types is deferred to the view's load, when SubStockTypeCahce
            // already holds the full list captured in the constructor.
            SetSubStockTypeAction();
        }




        /// <summary>
        /// 确定命令实现
        /// </summary>
        private void BtnOkAction()
        {
            // Packs the flag selections back into the model, the counterpart of InitFlagTypes in
            // the constructor, and must run before saving.
            StockCode_InfoShow.SpiltFlagTypes();
            IsStartValidation = true;
            // Nothing in this class assigns HasError, so this check relies on the value bound from
            // the view once validation is on.
            if (HasError)
            {
                return;
            }

            /*
             * 数值比较
             * 交易控制数量：最低值小于最高值
             */
            if (StockCode_InfoShow.LowAmount > StockCode_InfoShow.HighAmount)
            {
                ErrorPrint("交易最高数量不能小于交易最少数量");
                return;
            }

            /*
             * 数值比较
             * 交易控制额度：最低值小于最高值
             */
            if (StockCode_InfoShow.LowBalance > StockCode_InfoShow.HighBalance)
            {
                ErrorPrint("交易最高金额不能小于交易最少金额");
                return;
            }

            /*
             * 数值比较
             * 撤单额度控制：最低值小于最高值
             */
            if (StockCode_InfoShow.CancelLowBalance > StockCode_InfoShow.CancelHighBalance)
            {
                ErrorPrint("撤单最高金额不能小于撤单最低金额");
                return;
            }

            /*
             * 系统日期比较
             * 退市日期小于当前日期：提示，是否继续保存
             */
            if (StockCode_InfoShow.DelistFlag == '1' && StockCode_InfoShow.DelistDate <= DateTime.Today)
            {
                MessageBoxResult result = HsMessageBox.Show("退市日期小于等于当前日期！是否继续提交？", "提示",
                                MessageBoxButton.OKCancel, true);
                if (result == MessageBoxResult.Cancel)
                {
                    return;
                }
            }

            //修改
            if (_isEidtAction)
            {

                // In the result handler, the success message and CallBack run only when the result
                // is not interrupted, but the window is closed in both cases.
                stockCodeInfoService.ModStockCodeInfo(StockCode_InfoShow, result =>
                {
                    if (!result.IsInterrupted)
                    {
                        ErrorPrint("修改成功!");
                        if (CallBack != null) CallBack(StockCode_InfoShow.ExchangeTypeSelected?.Value,StockCode_InfoShow.StockTypeSelected?.Value,StockCode_InfoShow.StockCode,StockCode_InfoShow.StockName,StockCode_InfoShow.FrozenCode,StockCode_InfoShow.RelativeCode,StockCode_InfoShow.StkcodeStatus, false);
                    }
                    if (_closeWindow != null) _closeWindow();
                });
            }
            else
            {
                // Same flow as the modify branch, except that CallBack receives true to mark a new
                // record.
                stockCodeInfoService.AddStockCodeInfo(StockCode_InfoShow, result =>
                {
                    if (!result.IsInterrupted)
                    {
                        ErrorPrint("新增成功!");
                        if (CallBack != null) CallBack(StockCode_InfoShow.ExchangeTypeSelected?.Value,StockCode_InfoShow.StockTypeSelected?.Value,StockCode_InfoShow.StockCode,StockCode_InfoShow.StockName,StockCode_InfoShow.FrozenCode,StockCode_InfoShow.RelativeCode,StockCode_InfoShow.StkcodeStatus,true);
                    }
                    if (_closeWindow != null) _closeWindow();
                });
            }

        }

        /// <summary>
        /// 股票类型改变命令实现
        /// </summary>
        private void SetSubStockTypeAction()
        {
            // With no stock type selected, the sub stock type list is cleared to null instead of
            // filtered.
            if (StockCode_InfoShow.StockTypeSelected != null)
            {
                var subStockType = StockCode_InfoShow.SubStockType;
                // Keeps entries whose value starts with the selected stock type's value, plus the
                // entry whose value is "!". For example, with selected value "1", the values "1A",
                // "12" and "!" stay while "2B" is dropped.
                StockCode_InfoShow.SubStockTypeList = new ObservableCollection<NameValue>(SubStockTypeCahce.Where(p => ((p != null ? p.Value[0].ToString() : null) == StockCode_InfoShow.StockTypeSelected?.Value || p.Value == "!")));
                // The earlier sub stock type is kept if it is still in the filtered list;
                // otherwise the first entry is selected, or null if the list is empty.
                if (StockCode_InfoShow.SubStockTypeList.FirstOrDefault(p => p.Value == subStockType) != null)
                {
                    StockCode_InfoShow.SubStockTypeSelected = StockCode_InfoShow.SubStockTypeList.FirstOrDefault(p => p.Value == subStockType);
                }
                else
                {
                    StockCode_InfoShow.SubStockTypeSelected = StockCode_InfoShow.SubStockTypeList.FirstOrDefault();
                }
                GetDelistFlagVisibility();
                return;
            }
            StockCode_InfoShow.SubStockTypeList = null;
        }

        /// <summary>
        /// 退市标志改变命令实现
        /// </summary>
        private void DelistFlagChangedAction()
        {
            // A delist flag value of "1" shows the delist date. A date still at DateTime.MinValue,
            // meaning never set, defaults to today so the date check in BtnOkAction has a real
            // value.
            if (StockCode_InfoShow.DelistFlagSelected.Value == "1")
            {
                this.DelistDateVisibility = System.Windows.Visibility.Visible;
                if (StockCode_InfoShow.DelistDate == DateTime.MinValue)
                {
                    StockCode_InfoShow.DelistDate = DateTime.Now.Date;
                }
                return;
            }
            // Hiding the date field leaves the stored DelistDate unchanged.
            this.DelistDateVisibility = System.Windows.Visibility.Collapsed;
            
        }

        /// <summary>
        /// 显示退市标志
        /// </summary>
        private void GetDelistFlagVisibility()
        {
            // Without a selected stock type, the current visibility is left as it is.
            if (StockCode_InfoShow.StockTypeSelected == null)
            {
                return;
            }
            if (StockCode_InfoShow.StockTypeSelected.Name == "股票")
            {
                this.DelistFlagVisibility = System.Windows.Visibility.Visible;
                return;
            }
            this.DelistFlagVisibility = System.Windows.Visibility.Collapsed;

            if (StockCode_InfoShow != null)
            {
                // Clearing the flag to '0' for non-"股票" types also means BtnOkAction's delist date
                // prompt cannot fire for them.
                StockCode_InfoShow.DelistFlag = '0';
            }

        }

        /// <summary>
        /// 错误消息打印
        /// </summary>
        /// <param name="errorMessage"></param>
        private void ErrorPrint(string errorMessage)
        {
            
            HsMessageBox.Show(errorMessage, true);
        }

        /// <summary>
        /// 更改交易所别命令
        /// </summary>
        private void ExchTypeSelectedChangedAction()
        {
            string stockType = StockCode_InfoShow.StockType;
            // Repeats the constructor's save-and-restore of StockType so the chosen code carries
            // over to the new exchange's list.
            StockCode_InfoShow.StockTypeList = new ObservableCollection<NameValue>(_dics[StockCode_InfoShow.ExchangeTypeSelected.Value]);
            StockCode_InfoShow.StockType = stockType;
        }

        #endregion
        /// <summary>
        /// 交易码查询
        /// </summary>
        public void StockCodeQuery(string exchage_type, string stocktype, string stockCode)
        {
            try
            {
                // Runs the query synchronously, so StockCode_InfoShow is updated before this
                // method returns; only the first returned row is mapped into a StockCodeModel.
                _Context.CmdManger.F112028_Command.ExecuteSync(new F112028_Request
                {
                    MenuId = _Context.MenuId,
                    ExchangeType = exchage_type,
                    StockType = stocktype,
                    StockCode = stockCode
                }, wr =>
                {
                    if (!wr.IsError)
                    {
                        if (wr.Result != null)
                        {
                            StockCode_InfoShow = wr.Result.FirstOrDefault().ToModel<F112028_Info, StockCodeModel>();
                        }

                    }
                    else
                    {
                        // On a reported error only the message is shown, and StockCode_InfoShow
                        // keeps its previous value.
                        HsMessageBox.Show(wr.CustErrorMessage);

                    }
                });

            }
            catch (Exception ex)
            {
                HsMessageBox.Show(ex.Message);
                // Failures are shown to the user and logged, and are not rethrown. The constructor
                // then goes on with an empty model.
                UcfContext.LogError(ex.Message);
            }

        }

        private void setstockTypeDic(Dictionary<string, List<NameValue>> dics)
        {
            // Replaces the whole dictionary reference, so all later lookups use exactly what the
            // service supplied.
            _dics = dics;
        }
    }
}
