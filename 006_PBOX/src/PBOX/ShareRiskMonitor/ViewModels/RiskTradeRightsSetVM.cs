/*
 * A view model for a dialog that sets which trade rights are controlled for one account taken from
 * a risk message. On load it fills a fixed list of account levels and a one-entry account list
 * from RiskMsg, selects the level that matches the message, and asks the service for the rights
 * already stored. The success callback builds the choosable rights from dictionary entry "37050"
 * and, if rights are stored, preselects them and sets _exitsFlag. Saving joins the selected
 * sub-entries with commas and chooses a change type from _exitsFlag and whether that string is
 * blank. RiskMsg must be set before LoadedCommand runs.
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
using HSUF.Framework.Models.LocalStorage;
using PBOX.ShareRiskMonitor.Core.AutoMap;
using PBOX.ShareRiskMonitor.Core.Models;
using PBOX.ShareRiskMonitor.Core.Models.RiskMsg;
using PBOX.ShareRiskMonitor.Core.Types;
using PBOX.ShareRiskMonitor.Models.RiskTradeRight;
using PBOX.ShareRiskMonitor.Services.RiskTradeRight;
using RiskTradeRightInfo = PBOX.ShareRiskMonitor.Sdk.Model.F368015_Info;

namespace PBOX.ShareRiskMonitor.ViewModels
{
    /// <summary>
    /// 权限设置
    /// </summary>
    public class RiskTradeRightsSetVM : ViewModelBase, IWindow, IModel
    {
        #region    ==字段==

        /// <summary>
        /// Source message for the account. Key, GetAccountName and Loaded all read it, so it must
        /// be assigned before loading.
        /// </summary>
        private RiskMsgBase _riskMsg;

        private RiskTradeRightInfo _info;

        /// <summary>
        /// Runs to close the dialog. Every call site uses a null-conditional call, so an unset
        /// action is skipped.
        /// </summary>
        private Action _closedAction;

        private readonly IRiskTradeRightService _riskTradeRightService;

        /// <summary>
        /// Set to true only in RequestTradeRightsSuccess, when the server returns a non-blank
        /// rights string. It stays false if the request fails. SaveClick uses it to choose the
        /// change type.
        /// </summary>
        private bool _exitsFlag = false;

        #endregion

        #region    ==属性==

        /// <summary>
        /// 当前实例KEY值
        /// </summary>
        public string Key
        {
            // Joins the message key and the type name. For example, a message key "A1" gives
            // "A1.RiskTradeRightsSetVM", and a null RiskMsg gives ".RiskTradeRightsSetVM".
            get { return $"{RiskMsg?.Key}.{typeof (RiskTradeRightsSetVM).Name}"; }
        }

        /// <summary>
        /// RiskMsg
        /// </summary>
        public RiskMsgBase RiskMsg
        {
            get { return _riskMsg; }
            set { _riskMsg = value; }
        }

        /// <summary>
        /// 交易权限VIEW对象
        /// </summary>
        // ReSharper disable once UnusedMember.Global
        public RiskTradeRightInfo Info
        {
            get { return _info; }
            set { _info = value; }
        }

        /// <summary>
        /// 关闭/取消回调函数
        /// </summary>
        // ReSharper disable once UnusedAutoPropertyAccessor.Global
        public Action ClosedAction
        {
            get { return _closedAction; }
            set { _closedAction = value; }
        }

        /// <summary>
        /// 账户层级名
        /// </summary>
        // ReSharper disable once UnusedMember.Global
        public string AccountLabelName
        {
            get { return GetValue(() => AccountLabelName); }
            set { SetValue(() => AccountLabelName, value); }
        }

        /// <summary>
        /// 账户层级list
        /// </summary>
        public ObservableCollection<AccountLevelInfo> AccountLevelList
        {
            get { return GetValue(() => AccountLevelList); }
            set { SetValue(() => AccountLevelList, value); }
        }

        /// <summary>
        /// 账户层级已选择
        /// </summary>
        public AccountLevelInfo AccountLevelCheckedItem
        {
            get { return GetValue(() => AccountLevelCheckedItem); }
            set { SetValue(() => AccountLevelCheckedItem, value); }
        }

        /// <summary>
        /// 账户list
        /// </summary>
        public ObservableCollection<AccountInfo> AccountList
        {
            get { return GetValue(() => AccountList); }
            set { SetValue(() => AccountList, value); }
        }

        /// <summary>
        /// 账户已选择
        /// </summary>
        public AccountInfo AccountInfoCheckedItem
        {
            get { return GetValue(() => AccountInfoCheckedItem); }
            set { SetValue(() => AccountInfoCheckedItem, value); }
        }

        /// <summary>
        /// 账户名
        /// </summary>
        // ReSharper disable once UnusedMember.Global
        public string AccountName
        {
            get { return GetValue(() => AccountName); }
            set { SetValue(() => AccountName, value); }
        }

        /// <summary>
        /// Choosable rights, filled by RequestTradeRightsSuccess. The list stays null until that
        /// request succeeds.
        /// </summary>
        public List<UfcDictionaryItem> TradeRightsList
        {
            get { return GetValue(() => TradeRightsList); }
            set { SetValue(() => TradeRightsList, value); }
        }

        /// <summary>
        /// 交易权限多选
        /// </summary>
        public ObservableCollection<UfcDictionaryItem> TradeRightsSelectedItem
        {
            // Created empty in the constructor so SaveClick can join it even when no stored rights
            // arrive. It is replaced as a whole when stored rights are loaded.
            get { return GetValue(() => TradeRightsSelectedItem); }
            set { SetValue(() => TradeRightsSelectedItem, value); }
        }

        public bool HasError
        {
            get { return GetValue(() => HasError); }
            set { SetValue(() => HasError, value); }
        }

        public bool IsStartValidation
        {
            get { return GetValue(() => IsStartValidation); }
            set { SetValue(() => IsStartValidation, value); }
        }
        #endregion

        #region    ==COM==

        /// <summary>
        /// 加载
        /// </summary>
        public ICommand LoadedCommand
        {
            // Each read builds a new RelayCommand. The command holds no state beyond its call to
            // Loaded.
            get { return new RelayCommand(() => { Loaded(); }); }
        }
        /// <summary>
        /// 保存
        /// </summary>
        // ReSharper disable once UnusedMember.Global
        public ICommand SaveClickIcommand
        {
            get { return new RelayCommand(() => { SaveClick(); }); }
        }

        #endregion

        #region    ==构造==

        public RiskTradeRightsSetVM()
        {
            // Resolved once here. Both the initial query and the save go through this service.
            _riskTradeRightService = UcfContext.GetObj<IRiskTradeRightService>();
            Info = new RiskTradeRightInfo();
            TradeRightsSelectedItem = new ObservableCollection<UfcDictionaryItem>();
        }
        #endregion

        #region    ==方法==

        /// <summary>
        /// 账户层级名
        /// </summary>
        private void GetAccountLevelName()
        {
            // Four fixed levels, each pairing an AccountLevelType with its display name. Loaded
            // matches RiskMsg.AccountLevel against these entries.
            AccountLevelList.Add(new AccountLevelInfo()
            {
                AccountLevel = AccountLevelType.TradeUnit,
                AccountLevelName = "交易单元"
            });
            AccountLevelList.Add(new AccountLevelInfo()
            {
                AccountLevel = AccountLevelType.PtinvestAccount,
                AccountLevelName = "交易单元账户"
            });
            AccountLevelList.Add(new AccountLevelInfo()
            {
                AccountLevel = AccountLevelType.Product,
                AccountLevelName = "产品"
            });
            AccountLevelList.Add(new AccountLevelInfo()
            {
                AccountLevel = AccountLevelType.ProductGroup,
                AccountLevelName = "产品组"
            });
        }

        /// <summary>
        /// 账户名称
        /// </summary>
        private void GetAccountName()
        {
            // The list holds only the message's own account, so the selection set below is that
            // single entry.
            AccountList.Add(new AccountInfo()
            {
                AccountNo = RiskMsg.AccountNo,
                AccountName = RiskMsg.AccountName,
                BranchNo = RiskMsg.BranchNo,
            });
            AccountInfoCheckedItem = AccountList[0];
        }

        /// <summary>
        /// 加载
        /// </summary>
        private void Loaded()
        {
            // Fresh collections on every load, so running LoadedCommand again does not duplicate
            // the levels or the account.
            AccountLevelList = new ObservableCollection<AccountLevelInfo>();
            AccountList = new ObservableCollection<AccountInfo>();
            GetAccountLevelName();
            // The account is selected here and the level just after. The request below reads both
            // selections, so this order must hold.
            GetAccountName();
            // SingleOrDefault gives null if RiskMsg.AccountLevel matches none of the levels
            // added above, and the request below then dereferences AccountLevelCheckedItem.
            AccountLevelCheckedItem = AccountLevelList.SingleOrDefault(s => s.AccountLevel == RiskMsg.AccountLevel);
            //datafill
            _riskTradeRightService.RequestService(
                RequestTradeRightsSuccess,
                (e) => { HsMessageBox.Show(e, true); },
                AccountInfoCheckedItem.AccountNo,
                AccountLevelCheckedItem.AccountLevel);
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void SaveClick()
        {
            // Stays 0 for an account with no stored control. It is set to 1 to replace stored
            // rights and to 2 to cancel control.
            int ChangeType = 0;
            RiskTradeRightInfo riskTradeRightInfo = new RiskTradeRightInfo();
            riskTradeRightInfo.AccountNo = AccountInfoCheckedItem.AccountNo;
            // The service takes the level as a char, so the enum is converted first.
            riskTradeRightInfo.AccountLevel = AutoMapping.ToConverterType<AccountLevelType, char>(AccountLevelCheckedItem.AccountLevel);
            // For example, selected items with SubEntry "0" and "2" give "0,2", and an empty
            // selection gives "".
            riskTradeRightInfo.PtTradeRights = DicListToString(TradeRightsSelectedItem);

            if (_exitsFlag) //已控制权限
            {
                // Clearing every right on a controlled account asks for confirmation first.
                // ClosedAction then runs whichever answer is given.
                if (String.IsNullOrWhiteSpace(riskTradeRightInfo.PtTradeRights))
                {
                    if (HsMessageBox.Show("是否取消交易权限控制", "提示", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                    {
                        ChangeType = 2;
                        _riskTradeRightService.RiskTradeRightSetService(
                            SaveSuccess,
                            SaveFailed,
                            ChangeType,
                            riskTradeRightInfo,
                            AccountInfoCheckedItem.BranchNo
                            );
                    }
                    ClosedAction?.Invoke();
                }
                else
                {
                    // A controlled account with a non-blank selection sends change type 1. The
                    // dialog closes from the save callbacks.
                    ChangeType = 1;
                    _riskTradeRightService.RiskTradeRightSetService(
                        SaveSuccess,
                        SaveFailed,
                        ChangeType,
                        riskTradeRightInfo,
                        AccountInfoCheckedItem.BranchNo
                        );
                }
            }
            // _exitsFlag does not change inside SaveClick, so only one of the two branches runs.
            if (!_exitsFlag)
            {
                // With no stored control and a selection, change type 0 is sent. With no selection
                // there is nothing to send, and the dialog just closes.
                if (!String.IsNullOrWhiteSpace(riskTradeRightInfo.PtTradeRights))
                {
                    _riskTradeRightService.RiskTradeRightSetService(
                        SaveSuccess,
                        SaveFailed,
                        ChangeType,
                        riskTradeRightInfo,
                        AccountInfoCheckedItem.BranchNo
                        );
                }
                ClosedAction?.Invoke();
            }
        }

        /// <summary>
        /// DicList to SubEntry
        /// </summary>
        private string DicListToString(ObservableCollection<UfcDictionaryItem> DicList)
        {
            try
            {
                // The array has the same length as the selection, so the joined string keeps the
                // selection order.
                string[] temp = new string[DicList.Count];
                for (int i = 0; i < DicList.Count; i++)
                {
                    temp[i] = DicList[i].SubEntry;
                }
                // Any exception, such as from a null list or item, returns "". SaveClick treats
                // that as no rights selected.
                return String.Join(",", temp);
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// 查询已控制的到已选中交易权限
        /// </summary>
        /// <param name="DictEntry"></param>
        /// <param name="SubEntry"></param>
        /// <returns></returns>
        public ObservableCollection<UfcDictionaryItem> StringToDicList(string DictEntry, string SubEntry)
        {
            ObservableCollection<UfcDictionaryItem> temp = new ObservableCollection<UfcDictionaryItem>();
            // Blank input gives an empty collection, so nothing is preselected.
            if (String.IsNullOrWhiteSpace(SubEntry))
            {
                return temp;
            }
            try
            {
                // Each comma-separated code is looked up under DictEntry without trimming. For
                // example, "1,3" causes two lookups and yields two items.
                string[] list = SubEntry.Split(',');
                foreach (string item in list)
                {
                    temp.Add(HsufContext.UfcDic.GetSysDictionaryByDictEntry(DictEntry, item));
                }
                return temp;
            }
            catch
            {
                // On an exception, the partly filled collection is returned. Items added before
                // the failure stay selected.
                return temp;
            }
        }

        /// <summary>
        ///  request成功回调的函数
        /// </summary>
        /// <param name="info"></param>
        private void RequestTradeRightsSuccess(string info)
        {
            // Keeps only dictionary items whose DictEntry is "37050" and whose trimmed SubEntry is
            // one of "0", "1", "2" or "3". The list is rebuilt on every successful request.
            TradeRightsList = HsufContext.UfcDic.Items.Where(s => s.DictEntry == "37050"
                                                                  &&
                                                                  "0,1,2,3".Split(',').Contains(s.SubEntry.Trim()))
                .ToList();
            // info carries the stored rights string. A blank value leaves _exitsFlag false and the
            // selection empty, so saving follows the no-control branch.
            if (!String.IsNullOrWhiteSpace(info))
            {
                //如果已控制从数据库获取以选中的交易权限，并设置标识符为已控制
                TradeRightsSelectedItem = this.StringToDicList("37050", info);
                _exitsFlag = true;
            }
        }

        /// <summary>
        /// 当控制成功后的回调
        /// </summary>
        /// <param name="info"></param>
        private void SaveSuccess(string info)
        {
            // The failure callback below does the same, so the dialog shows the reply text and
            // closes after any answer from the save service.
            HsMessageBox.Show(info, true);
            ClosedAction?.Invoke();
        }

        /// <summary>
        /// 当控制失败后的回调
        /// </summary>
        /// <param name="msg"></param>
        private void SaveFailed(string msg)
        {
            HsMessageBox.Show(msg, true);
            ClosedAction?.Invoke();
        }

        #endregion

    }
}
