/*
 * Drives a dialog for purchasing or redeeming shares of a parent fund-of-funds or of one of its
 * sub-funds. The constructor copies starting values from a FOFInfo (when the type is FOF) or a
 * SubFundInfo and keeps a snapshot of the parent's values in private fields. Commands bound to the
 * view then switch direction (purchase or redeem), parent or sub-fund mode, and internal or
 * external business source. After each switch, SetExternalBusiSys resets panel visibility and
 * SetValidationControls resets which inputs are checked. Editing the balance or unit net value
 * recomputes Share and the holding rate. CommitAction builds an FOFPurchRedem for the service and
 * passes _ActionClose so the dialog closes when the service completes. MasterChangeFlag is 1 only
 * while a parent/sub-fund switch runs; during that time the business-source reset and the
 * holding-rate recompute are skipped.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using PBOX.FOFMgr.Core.Infrastructure;
using PBOX.FOFMgr.Core.Type;
using PBOX.FOFMgr.Services.FOFPurchRed;
using PBOX.FOFMgr.Services.FOFProduct;
using PBOX.FOFMgr.Models.FOFPurchRed;
using HSUF.Framework;
using HSUCF.WPF.Core;
using PBOX.FOFMgr.Models.FOFProduct;
using HSUF.Framework.Models;
using HSUCF.WPF.Controls;
using System.Windows;

namespace PBOX.FOFMgr.ViewModels
{
    /// <summary>
    /// 类名  :  PurchaseRedemptionVM<br/>
    /// 描述  :  基金公司份额申购，基金公司份额赎回<br/> 
    /// </summary>
    public class PurchaseRedemptionVM : NestedViewModel
    {
        /// <summary>
        /// Used for product and branch-manager lookups, the parent list, and the purchase and
        /// redeem submissions; results come back through callbacks.
        /// </summary>
        IFOFPurchRedService _fofPurchRedService;
        /// <summary>
        /// Used only by IsEnbaleSubFOF, to query products by account.
        /// </summary>
        IFOFProductService _fofProductService;
        List<Product> prodDics = new List<Product>();
        /// <summary>
        /// Product code captured at construction. MasterChildChanged restores it when switching
        /// back to parent mode, and CommitAction uses it to stop the parent from being traded as a
        /// sub-fund.
        /// </summary>
        string _prodCodeTmp;
        /// <summary>
        /// Product manager id of the parent, set only when constructed for a FOF. It is looked up
        /// again through GetBranchManager when returning to parent mode.
        /// </summary>
        int _prodMgrTmp;
        /// <summary>
        /// Parent account, set only in the FOF branch of the constructor. It locates the parent
        /// inside MatherFOF and tells SetSubMaxShareAndBalance when the chosen account is the
        /// parent itself.
        /// </summary>
        string _prodAccount;
        /// <summary>
        /// Parent unit net value, restored when switching back to parent mode. It is set only in
        /// the FOF branch.
        /// </summary>
        decimal _unitNetValueTmp;
        /// <summary>
        /// Available share (StartShare minus SHShare) captured at construction, so MaxShare can be
        /// restored after a sub-fund lookup overwrote it.
        /// </summary>
        decimal _maxShare;
        string _prodName;
        /// <summary>
        /// Parent group number. IsEnbaleSubFOF compares a queried product's GroupNo against it.
        /// </summary>
        string _groupNo;
        /// <summary>
        /// Parent business source as a one-character string. ChangeEntrustBsAndMasterOperation
        /// reselects the matching source entry when parent mode is chosen.
        /// </summary>
        string _businessSource;
        int branchNoMatherFOF; //母基金网点
        /// <summary>
        /// Passed to the service as the completion callback of both the purchase and the redeem
        /// submission.
        /// </summary>
        Action _ActionClose; //确定操作后关闭窗口
        /// <summary>
        /// Filled through the GetMatherList callback, and only when constructed for a FOF. Sub-fund
        /// ownership and available share are looked up in it.
        /// </summary>
        ObservableCollection<FOFInfo> _matherFOF;
        /// <summary>
        /// Passed through unchanged into the submitted FOFPurchRedem, the same as
        /// InterestCycleFloat.
        /// </summary>
        double _riskFreeRatio;
        double _interestCycleFloat;

        #region Properties
        /// <summary>
        /// Share currently held. SetHoldRateDefaultValue overwrites it with the sum from
        /// GetCurrentShareData and uses it as the base of the holding-rate formula.
        /// </summary>
        public decimal FCurrentShare
        {
            get { return GetValue(() => FCurrentShare); }
            set { SetValue(() => FCurrentShare, value); }
        }

        /// <summary>
        /// Denominator of the holding rate. A value of zero or less makes SetHoldRateDefaultValue
        /// set HoldRate to 0. GetProductInfoByBusiSource zeroes it before each lookup.
        /// </summary>
        public decimal FTotailShare
        {
            get { return GetValue(() => FTotailShare); }
            set { SetValue(() => FTotailShare, value); }
        }

        public FOFTypes FOFType
        {
            get { return GetValue(() => FOFType); }
            set { SetValue(() => FOFType, value); }
        }

        /// <summary>
        /// Label text, swapped by SetEntrustCheck. On redeem the Share field is labelled as an
        /// amount and the Balance field as a share count.
        /// </summary>
        public string ShareText
        {
            get { return GetValue(() => ShareText); }
            set { SetValue(() => ShareText, value); }
        }

        public string BalanceText
        {
            get { return GetValue(() => BalanceText); }
            set { SetValue(() => BalanceText, value); }
        }

        public bool IsOpen
        {
            get { return GetValue(() => IsOpen); }
            set { SetValue(() => IsOpen, value); }
        }

        public bool IsBussinessSourceEnable
        {
            get { return GetValue(() => IsBussinessSourceEnable); }
            set { SetValue(() => IsBussinessSourceEnable, value); }
        }

        public bool ProductCodeEnable
        {
            get { return GetValue(() => ProductCodeEnable); }
            set { SetValue(() => ProductCodeEnable, value); }
        }

        /// <summary>
        /// CommitAction sets this to true and then reads HasErrors straight away, returning without
        /// submitting when errors are reported.
        /// </summary>
        public bool IsStartValidation
        {
            get { return GetValue(() => IsStartValidation); }
            set { SetValue(() => IsStartValidation, value); }
        }

        public bool HasErrors
        {
            get { return GetValue(() => HasErrors); }
            set { SetValue(() => HasErrors, value); }
        }

        /// <summary>
        /// 480 in parent mode and 525 after switching to sub-fund mode inside a FOF.
        /// </summary>
        public double WindowHeight
        {
            get { return GetValue(() => WindowHeight); }
            set { SetValue(() => WindowHeight, value); }
        }

        /// <summary>
        /// 1 only while MasterChildChanged runs. While it is 1, CheckedAasbusinChange returns at
        /// once and BalanceChanged and UnitedValueChanged skip the holding-rate recompute.
        /// </summary>
        public int MasterChangeFlag
        {
            get { return GetValue(() => MasterChangeFlag); }
            set { SetValue(() => MasterChangeFlag, value); }
        }

        /// <summary>
        /// Comma-separated names of the inputs to validate, chosen by SetValidationControls from
        /// the parent/sub-fund flag and the business source.
        /// </summary>
        public string ValidationControls
        {
            get { return GetValue(() => ValidationControls); }
            set { SetValue(() => ValidationControls, value); }
        }

        public string ProdgroupNo
        {
            get { return GetValue(() => ProdgroupNo); }
            set { SetValue(() => ProdgroupNo, value); }
        }

        /// <summary>
        /// Starts as the constructor argument, then the constructor sets it to true for a FOF and
        /// false for a sub-fund. Most sub-fund logic (product lookup, manager list, parent restore)
        /// runs only when it is true.
        /// </summary>
        public bool SubFoFVisiFlag
        {
            get { return GetValue(() => SubFoFVisiFlag); }
            set { SetValue(() => SubFoFVisiFlag, value); }
        }

        public bool SubFoFEnableFlag
        {
            get { return GetValue(() => SubFoFEnableFlag); }
            set { SetValue(() => SubFoFEnableFlag, value); }
        }

        /// <summary>
        /// Parent/sub-fund choices loaded from the system dictionary. The code treats value "0" as
        /// parent and "1" as sub-fund.
        /// </summary>
        public ObservableCollection<NameValue> MasFeederFlagList
        {
            get { return GetValue(() => MasFeederFlagList); }
            set { SetValue(() => MasFeederFlagList, value); }
        }

        public bool IsExternalBusiSys
        {
            get { return GetValue(() => IsExternalBusiSys); }
            set { SetValue(() => IsExternalBusiSys, value); }
        }

        public Visibility ProductManagerListVisible
        {
            get { return GetValue(() => ProductManagerListVisible); }
            set { SetValue(() => ProductManagerListVisible, value); }
        }

        public Visibility ProductManagerVisble
        {
            get { return GetValue(() => ProductManagerVisble); }
            set { SetValue(() => ProductManagerVisble, value); }
        }

        public bool MasterCheckEnable
        {
            get { return GetValue(() => MasterCheckEnable); }
            set { SetValue(() => MasterCheckEnable, value); }
        }

        public Visibility ProductNumVisible
        {
            get { return GetValue(() => ProductNumVisible); }
            set { SetValue(() => ProductNumVisible, value); }
        }

        /// <summary>
        /// Value "0" or "1" drives nearly every branch here. The constructor picks the entry whose
        /// value equals (int)FOFType.
        /// </summary>
        public NameValue CheckedMasFeederFlag
        {
            get { return GetValue(() => CheckedMasFeederFlag); }
            set { SetValue(() => CheckedMasFeederFlag, value); }
        }

        public ObservableCollection<NameValue> EntrustBsList
        {
            get { return GetValue(() => EntrustBsList); }
            set { SetValue(() => EntrustBsList, value); }
        }

        public ObservableCollection<NameValue> SubProductInfoList
        {
            get { return GetValue(() => SubProductInfoList); }
            set { SetValue(() => SubProductInfoList, value); }
        }

        public NameValue CheckedSubProductInfo
        {
            get { return GetValue(() => CheckedSubProductInfo); }
            set { SetValue(() => CheckedSubProductInfo, value); }
        }

        /// <summary>
        /// User input. On purchase it is the amount to pay; on redeem it is the share count,
        /// matching the labels. SetShareValue derives Share from it.
        /// </summary>
        public decimal Balance
        {
            get { return GetValue(() => Balance); }
            set { SetValue(() => Balance, value); }
        }

        /// <summary>
        /// Derived from Balance and UnitNetValue in SetShareValue. On purchase it is sent as
        /// OccurAmount; on redeem it goes into OccurBalance.
        /// </summary>
        public decimal Share
        {
            get { return GetValue(() => Share); }
            set { SetValue(() => Share, value); }
        }

        /// <summary>
        /// Holding rate as a percentage, e.g. 35 means 35%. CommitAction divides it by 100 before
        /// sending, and forces it to 100 in parent mode.
        /// </summary>
        public decimal HoldRate
        {
            get { return GetValue(() => HoldRate); }
            set { SetValue(() => HoldRate, value); }
        }

        public bool HoldRateEnable
        {
            get { return GetValue(() => HoldRateEnable); }
            set { SetValue(() => HoldRateEnable, value); }
        }

        public Visibility HoldRateVisible
        {
            get { return GetValue(() => HoldRateVisible); }
            set { SetValue(() => HoldRateVisible, value); }
        }

        /// <summary>
        /// Available share, i.e. StartShare minus SHShare. A value of zero or less on redeem
        /// triggers the "not enough share" warnings.
        /// </summary>
        public decimal MaxShare
        {
            get { return GetValue(() => MaxShare); }
            set { SetValue(() => MaxShare, value); }
        }

        public double BenchmarkReturns
        {
            get { return GetValue(() => BenchmarkReturns); }
            set { SetValue(() => BenchmarkReturns, value); }
        }

        public decimal UnitNetValue
        {
            get { return GetValue(() => UnitNetValue); }
            set { SetValue(() => UnitNetValue, value); }
        }

        /// <summary>
        /// Set by the GetBranchManager callbacks. SetProductManageList copies it into a one-entry
        /// manager list.
        /// </summary>
        public NameValue CheckedBranch
        {
            get { return GetValue(() => CheckedBranch); }
            set { SetValue(() => CheckedBranch, value); }
        }

        public ObservableCollection<NameValue> ProductManagerList
        {
            get { return GetValue(() => ProductManagerList); }
            set { SetValue(() => ProductManagerList, value); }
        }

        public NameValue ProductManagerItem
        {
            get { return GetValue(() => ProductManagerItem); }
            set { SetValue(() => ProductManagerItem, value); }
        }

        /// <summary>
        /// Manager name as free text. It is sent as ProdManager for an external business source and
        /// matched by GetCurrentShareData for external sub-funds.
        /// </summary>
        public string ProductManagerInfo
        {
            get { return GetValue(() => ProductManagerInfo); }
            set { SetValue(() => ProductManagerInfo, value); }
        }

        public ObservableCollection<NameValue> AasbusinSourceList
        {
            get { return GetValue(() => AasbusinSourceList); }
            set { SetValue(() => AasbusinSourceList, value); }
        }

        public NameValue CheckedAasbusinSource
        {
            get { return GetValue(() => CheckedAasbusinSource); }
            set { SetValue(() => CheckedAasbusinSource, value); }
        }

        public string ProducCode
        {
            get { return GetValue(() => ProducCode); }
            set { SetValue(() => ProducCode, value); }
        }

        public string ProductName
        {
            get { return GetValue(() => ProductName); }
            set { SetValue(() => ProductName, value); }
        }

        public string ProductAccount
        {
            get { return GetValue(() => ProductAccount); }
            set { SetValue(() => ProductAccount, value); }
        }

        /// <summary>
        /// Plain field-backed property without change notification, unlike the GetValue/SetValue
        /// properties. RiskFreeRatio and InterestCycleFloat below are the same.
        /// </summary>
        public ObservableCollection<FOFInfo> MatherFOF
        {
            get { return _matherFOF; }
            set { _matherFOF = value; }
        }

        public double RiskFreeRatio
        {
            get { return _riskFreeRatio; }
            set { _riskFreeRatio = value; }
        }

        public double InterestCycleFloat
        {
            get { return _interestCycleFloat; }
            set { _interestCycleFloat = value; }
        }

        public ObservableCollection<SubFundInfo> SubFundInfos
        {
            get { return GetValue(() => SubFundInfos); }
            set { SetValue(() => SubFundInfos, value); }
        }

        /// <summary>
        /// Selecting a sub-fund resolves its branch manager, copies its product code, and rebuilds
        /// the manager list from CheckedBranch. The rebuild only reflects the new manager if the
        /// service has invoked the callback by the time GetBranchManager returns. Setting null only
        /// stores the value.
        /// </summary>
        public SubFundInfo CheckedSubFundInfo
        {
            get { return GetValue(() => CheckedSubFundInfo); }
            set
            {
                SetValue(() => CheckedSubFundInfo, value);
                if (value != null)
                {
                    // Resolves the manager id to a name/value pair through a callback that updates
                    // CheckedBranch.
                    _fofPurchRedService.GetBranchManager(value.ProductManager,
                        (item) => { CheckedBranch = item; },
                        (msg) => { ErrorMsg(msg); });
                    ProducCode = value.ProductCode;
                    SetProductManageList(CheckedBranch);
                }
            }
        }

        public Visibility ProductCodeVisible
        {
            get { return GetValue(() => ProductCodeVisible); }
            set { SetValue(() => ProductCodeVisible, value); }
        }

        public Visibility ProductCodeListVisible
        {
            get { return GetValue(() => ProductCodeListVisible); }
            set { SetValue(() => ProductCodeListVisible, value); }
        }

        /// <summary>
        /// Together with IsOperateFOFVisable, switches between the sub-fund pick list (sub-fund
        /// redeem) and the regular operation panel.
        /// </summary>
        public Visibility IsSubFOFListVisable
        {
            get { return GetValue(() => IsSubFOFListVisable); }
            set { SetValue(() => IsSubFOFListVisable, value); }
        }

        public Visibility IsOperateFOFVisable
        {
            get { return GetValue(() => IsOperateFOFVisable); }
            set { SetValue(() => IsOperateFOFVisable, value); }
        }

        /// <summary>
        /// EntrustPurchCheck and EntrustRedeemCheck are set only as a pair by SetEntrustCheck, so
        /// at most one is true.
        /// </summary>
        public bool EntrustPurchCheck
        {
            get { return GetValue(() => EntrustPurchCheck); }
            set { SetValue(() => EntrustPurchCheck, value); }
        }

        public bool EntrustRedeemCheck
        {
            get { return GetValue(() => EntrustRedeemCheck); }
            set { SetValue(() => EntrustRedeemCheck, value); }
        }
        #endregion

        #region Command
        /// <summary>
        /// Each getter returns a new RelayCommand. Both code-text commands end up in
        /// GetProductInfoByBusiSource.
        /// </summary>
        public ICommand PrdCodeTextChangedCommand
        {
            get
            {
                return new RelayCommand(GetProductInfoByBusiSource);
            }
        }

        public ICommand PrdCodeTextReturnEvent
        {
            get
            {
                return new RelayCommand(SetProdActandNameEx);
            }
        }

        /// <summary>
        /// 确定命令
        /// </summary>
        public ICommand CommitCommand
        {
            get
            {
                return new RelayCommand(CommitAction);
            }
        }

        public ICommand EntrustBsChangedCommand
        {
            get
            {
                return new RelayCommand(EntrustBsChanged);
            }
        }

        public ICommand MasterChildChangedCommand
        {
            get
            {
                return new RelayCommand(MasterChildChanged);
            }
        }

        public ICommand BalanceChangedCommand
        {
            get
            {
                return new RelayCommand(BalanceChanged);
            }
        }

        public ICommand ShareChangedCommand
        {
            get
            {
                return new RelayCommand(ShareChanged);
            }
        }

        public ICommand UnitedValueChangedCommand
        {
            get
            {
                return new RelayCommand(UnitedValueChanged);
            }
        }

        /// <summary>
        /// Runs when a sub-fund is picked from the list: it copies the code, locks the business
        /// source, and selects the source recorded for that sub-fund under the parent.
        /// </summary>
        private void SubFundChanged()
        {
            if (CheckedSubFundInfo == null)
            {
                return;
            }

            this.ProducCode = CheckedSubFundInfo.ProductCode;
            IsBussinessSourceEnable = false;
            string operStr = "";
            // Finds the parent by comparing FOFCode with the stored parent account. When no parent
            // matches, the empty collection stays and no sub-fund is found.
            var parFund = this.MatherFOF.FirstOrDefault(p => p.FOFCode == this._prodAccount);
            ObservableCollection<SubFundInfo> fundItems = new ObservableCollection<SubFundInfo>();
            if (parFund != null)
            {
                fundItems = parFund.SubFundItems;
            }

            SubFundInfo fundItem = new SubFundInfo();

            if (fundItems != null)
            {
                fundItem = fundItems.FirstOrDefault(param => param.ProductCode == this.ProducCode);
            }
            if (fundItem != null)
            {
                // The sub-fund's BusinSource value is read as a character, so it can be compared
                // with the "0"/"1" values of AasbusinSourceList.
                operStr = ((char)fundItem.BusinSource).ToString();
            }

            // If no sub-fund matched, operStr stays empty, no list entry has an empty value, and
            // the source selection becomes null.
            this.CheckedAasbusinSource = this.AasbusinSourceList.FirstOrDefault(p => p.Value == operStr);
            
            // Then loads account, name, net value and managers for the chosen code.
            SetProdActandName();
        }

        public ICommand SubFundChangedCommand
        {
            get
            {
                return new RelayCommand(SubFundChanged);
            }
        }

        public ICommand CheckedAasbusinChangeSourceCommand
        {
            get
            {
                return new RelayCommand(CheckedAasbusinChange);
            }
        }

        public ICommand EntrustPurchCommand
        {
            get
            {
                return new RelayCommand(EntrustPurch);
            }
        }

        public ICommand EntrustRedeemCommand
        {
            get
            {
                return new RelayCommand(EntrustRedeem);
            }
        }

        /// <summary>
        /// Example: sub-fund "1" with external source "1" validates the free-text manager box
        /// ProManagerText; sub-fund with internal source validates the ProductMananger list; parent
        /// mode checks only share, balance and benchmarkReturns.
        /// </summary>
        private void SetValidationControls(string AMaster, string AExternal)
        {
            if (AMaster == "1")
            {
                if (AExternal == "1")
                {
                    this.ValidationControls = "prodCode,ProManagerText,ProductNameInfo,share,balance,benchmarkReturns";
                }
                else
                {
                    this.ValidationControls = "prodCode,ProductMananger,ProductNameInfo,share,balance,benchmarkReturns";
                }
            }
            else
            {
                this.ValidationControls = "share,balance,benchmarkReturns";
            }
        }

        /// <summary>
        /// Clears the product fields whenever the business source changes, because a product found
        /// under one source does not apply to the other.
        /// </summary>
        private void CheckedAasbusinChange()
        {
            // Skipped during a parent/sub-fund switch, so values set by that switch are not wiped.
            if (this.MasterChangeFlag == 1)
            {
                return;
            }
            ProducCode = "";
            ProductName = "";
            ProductManagerInfo = "";
            ProductAccount = "";
            // The list is refilled with one blank entry, so ProductManagerItem always points at a
            // real item and is never null.
            this.ProductManagerList.Clear();
            this.ProductManagerList.Add(new NameValue() { Name = "", Value = "" });
            ProductManagerItem = ProductManagerList[0];
            
            if (CheckedMasFeederFlag != null && CheckedAasbusinSource != null)
            {
                SetExternalBusiSys(CheckedMasFeederFlag.Value, CheckedAasbusinSource.Value);
                SetValidationControls(CheckedMasFeederFlag.Value, CheckedAasbusinSource.Value);
            }
            else
            {
                IsExternalBusiSys = false;
                ProductNumVisible = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Sets which product-code and manager inputs are shown. Parent mode, sub-fund with
        /// internal source, and sub-fund with external source each get their own layout. In the
        /// internal-source case, if neither purchase nor redeem is checked, nothing changes.
        /// </summary>
        private void SetExternalBusiSys(string AMasterChildFlag, string ABusiSource)
        {
            if (AMasterChildFlag == "1")//下属子基金
            {
                if (ABusiSource == "0")//内部系统
                {
                    // Internal purchase inside a FOF shows the manager pick list; otherwise a
                    // single manager field is shown.
                    if (this.EntrustPurchCheck)
                    {
                        this.IsExternalBusiSys = false;
                        this.ProductNumVisible = Visibility.Collapsed;
                        if (this.SubFoFVisiFlag)
                        {
                            this.ProductManagerVisble = Visibility.Collapsed;
                            this.ProductManagerListVisible = Visibility.Visible;
                        }
                        else
                        {
                            this.ProductManagerVisble = Visibility.Visible;
                            this.ProductManagerListVisible = Visibility.Collapsed;
                        }
                        ProductCodeVisible = Visibility.Visible;
                        ProductCodeListVisible = Visibility.Collapsed;
                    }
                    else if (this.EntrustRedeemCheck)
                    {
                        this.IsExternalBusiSys = false;
                        this.ProductNumVisible = Visibility.Collapsed;
                        this.ProductManagerVisble = Visibility.Visible;
                        this.ProductManagerListVisible = Visibility.Collapsed;
                        ProductCodeVisible = Visibility.Visible;
                        ProductCodeListVisible = Visibility.Collapsed;
                    }
                }
                else//外部系统
                {
                    // The external-business-system inputs turn on only in the FOF context. On
                    // redeem they are turned off again below.
                    if (SubFoFVisiFlag)
                    {
                        this.IsExternalBusiSys = true;
                    }
                    else
                    {
                        this.IsExternalBusiSys = false;
                    }
                    
                    if (this.EntrustPurchCheck)
                    {
                        this.ProductNumVisible = Visibility.Collapsed;
                        this.ProductManagerVisble = Visibility.Visible;
                        this.ProductManagerListVisible = Visibility.Collapsed;
                        ProductCodeVisible = Visibility.Visible;
                        ProductCodeListVisible = Visibility.Collapsed;
                    }
                    else if (this.EntrustRedeemCheck)
                    {
                        // External redeem shows the regular operation panel instead of the
                        // sub-fund pick list.
                        IsOperateFOFVisable = Visibility.Visible;
                        IsSubFOFListVisable = Visibility.Collapsed;
                        ProductCodeVisible = Visibility.Visible;
                        ProductCodeListVisible = Visibility.Collapsed;
                        this.IsExternalBusiSys = false;
                    }
                }
            }
            else//母基金
            {
                this.IsExternalBusiSys = false;
                this.ProductNumVisible = Visibility.Collapsed;
                this.ProductManagerVisble = Visibility.Visible;
                this.ProductManagerListVisible = Visibility.Collapsed;
                ProductCodeVisible = Visibility.Visible;
                ProductCodeListVisible = Visibility.Collapsed;
            }
        }

        private void EntrustBsChanged()
        {
            this.ChangeEntrustBsAndMasterOperation();
        }

        /// <summary>
        /// Share is always recomputed. The holding rate is skipped while MasterChangeFlag is 1, so
        /// a switch in progress does not overwrite the rate it set.
        /// </summary>
        private void BalanceChanged()
        {
            this.SetShareValue();
            if (this.MasterChangeFlag == 0)//非母基金子基金切换
            {
                this.SetHoldRateDefaultValue();
            }
        }

        private void ShareChanged()
        {

        }

        /// <summary>
        /// Same as BalanceChanged, except that the holding rate is only recomputed on purchase.
        /// </summary>
        private void UnitedValueChanged()
        {
            this.SetShareValue();
            if (this.MasterChangeFlag == 0 && this.EntrustPurchCheck)//非母基金、子基金切换
            {
                this.SetHoldRateDefaultValue();
            }
        }

        /// <summary>
        /// Validates, works out the product name and manager for sub-fund mode, then sends a
        /// purchase or redeem request. Any exception while building the request (null selections,
        /// or Convert.ToChar on a string that is not exactly one character) is shown in a message
        /// box.
        /// </summary>
        private void CommitAction()
        {
            try
            {
                IsStartValidation = true;
                if (HasErrors)
                {
                    return;
                }

                // In the FOF context, a sub-fund operation is refused when the code matches any
                // parent's FOFCode or ProductCode, or equals the original parent code captured at
                // construction.
                if (this.SubFoFVisiFlag && CheckedMasFeederFlag.Value == "1" && this.MatherFOF.FirstOrDefault(p=>p.FOFCode==this.ProducCode||p.ProductCode==this.ProducCode||_prodCodeTmp==this.ProducCode) != null)
                {
                    ErrorMsg("不能在子基金操作中对母基金进行申赎！");
                    return;
                }
                string productName = "";
                string prodManager = "";
                // Internal source sends the selected manager item's value; external source sends
                // the typed manager text. In parent mode both stay empty.
                if (CheckedMasFeederFlag.Value == "1")
                {
                    //判断是否外部
                    if (CheckedAasbusinSource.Value == "0")
                    {
                        productName = ProductName;
                        prodManager = ProductManagerItem.Value;
                    }
                    else if(CheckedAasbusinSource.Value == "1")
                    {
                        productName = ProductName;
                        prodManager = ProductManagerInfo;
                    }
                   
                }
                if (CheckedMasFeederFlag.Value == "0")
                {
                    // The parent always holds all of its own share, so 100 is sent as 1.0.
                    HoldRate = 100;
                }
                if (EntrustPurchCheck)
                {
                    // Purchase maps Share to OccurAmount and Balance to OccurBalance. The HoldRate
                    // division turns 35 into 0.35.
                    _fofPurchRedService.PurchSubFOF(new FOFPurchRedem()
                    {
                        AasbusinSource = Convert.ToChar(CheckedAasbusinSource.Value),
                        MasterFeederFlag = Convert.ToChar(CheckedMasFeederFlag.Value),
                        OccurAmount = Convert.ToDouble(Share),
                        OccurBalance = Convert.ToDouble(Balance),
                        ProdCode = ProducCode,
                        ProdgroupNo = ProdgroupNo,
                        MenuId = this.MenuId,
                        BenchmarkReturns = BenchmarkReturns,
                        ProdAccount = ProductAccount,
                        BranchNo = HSUF.Framework.HsufContext.CurrOpeartor.OperatorBranch,
                        RiskFreeRatio = RiskFreeRatio,
                        InterestCycleFloat = InterestCycleFloat,
                        UnitNetValue = Convert.ToDouble(UnitNetValue),
                        ProductName = productName,
                        ProdManager = prodManager,
                        HoldRate = (Convert.ToDouble(HoldRate)/(double)100)
                    }, (msg) => { ErrorMsg(msg); }, this._ActionClose);
                }
                else
                {
                    // Redeem swaps the mapping: Balance (the share count on redeem) goes to
                    // OccurAmount and Share (the computed amount) goes to OccurBalance.
                    _fofPurchRedService.RedeemSubFOF(new FOFPurchRedem()
                    {
                        AasbusinSource = Convert.ToChar(CheckedAasbusinSource.Value),
                        MasterFeederFlag = Convert.ToChar(CheckedMasFeederFlag.Value),
                        OccurAmount = Convert.ToDouble(Balance),
                        OccurBalance = Convert.ToDouble(Share),
                        ProdCode = ProducCode,
                        MenuId = this.MenuId,
                        ProdgroupNo = ProdgroupNo,
                        BenchmarkReturns = BenchmarkReturns,
                        ProdAccount = ProductAccount,
                        BranchNo = HSUF.Framework.HsufContext.CurrOpeartor.OperatorBranch,
                        RiskFreeRatio = RiskFreeRatio,
                        InterestCycleFloat = InterestCycleFloat,
                        UnitNetValue = Convert.ToDouble(UnitNetValue),
                        ProductName = productName,
                        ProdManager = prodManager,
                        HoldRate = (Convert.ToDouble(HoldRate) / (double)100)

                    }, (msg) => { ErrorMsg(msg); }, this._ActionClose);
                }



            }
            catch (Exception ex)
            {
                HsMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The order matters. SetEntrustCheck runs first so SetExternalBusiSys sees the purchase
        /// flags. ChangeEntrustBsAndMasterOperation then resets fields, and BalanceChanged
        /// recomputes Share with the purchase formula.
        /// </summary>
        private void EntrustPurch()
        {
            SetEntrustCheck("1");
            this.MasterCheckEnable = true;
            if (EntrustPurchCheck)
            {
                if (CheckedMasFeederFlag != null && CheckedAasbusinSource != null)
                {
                    SetExternalBusiSys(CheckedMasFeederFlag.Value, CheckedAasbusinSource.Value);
                    SetValidationControls(CheckedMasFeederFlag.Value, CheckedAasbusinSource.Value);
                }
                else
                {
                    this.IsExternalBusiSys = false;
                    this.ProductNumVisible = Visibility.Collapsed;
                }
                this.ChangeEntrustBsAndMasterOperation();
                this.BalanceChanged();
            }
        }

        private void EntrustRedeem()
        {
            // In the FOF context, redeem forces the first dictionary entry and locks the
            // parent/sub-fund toggle before the direction flags are set.
            if (SubFoFVisiFlag)//如果是子基金  只能赎回
            {
                CheckedMasFeederFlag = MasFeederFlagList[0];
                MasterCheckEnable = false;
            }
            SetEntrustCheck("2");
            if (EntrustRedeemCheck)
            {
                if (CheckedMasFeederFlag != null && CheckedAasbusinSource != null)
                {
                    SetExternalBusiSys(CheckedMasFeederFlag.Value, CheckedAasbusinSource.Value);
                    SetValidationControls(CheckedMasFeederFlag.Value, CheckedAasbusinSource.Value);
                }
                else
                {
                    this.IsExternalBusiSys = false;
                    this.ProductNumVisible = Visibility.Collapsed;
                }
                this.ChangeEntrustBsAndMasterOperation();
                this.BalanceChanged();
            }

        }

        /// <summary>
        /// Rebuilds the manager list as exactly one entry copied from AInfo, with null name or
        /// value turned into "", and mirrors the name into ProductManagerInfo. A null AInfo leaves
        /// everything unchanged.
        /// </summary>
        private void SetProductManageList(NameValue AInfo)
        {
            if (AInfo == null)
            {
                return;
            }
            ProductManagerList.Clear();
            string sName = "";
            string sValue = "";
            if (AInfo.Name != null)
            {
                sName = AInfo.Name;
            }
            if (AInfo.Value != null)
            {
                sValue = AInfo.Value;
            }
            ProductManagerList.Add(new NameValue() { Name = sName, Value = sValue });
            ProductManagerInfo = sName;
            ProductManagerItem = ProductManagerList[0];
        }

        /// <summary>
        /// Resolves the services, builds the fixed direction and source lists, then copies starting
        /// values from obj (read as FOFInfo when the type is FOF, otherwise as SubFundInfo). It
        /// finishes by setting visibility and validation for the chosen flags.
        /// </summary>
        public PurchaseRedemptionVM(Action ActionClose, ProductInfoBase obj, FOFTypes f, int AMenuId, bool ASubVisibleFlag)
        {
            _ActionClose = ActionClose;
            MenuId = AMenuId;
            SubFoFVisiFlag = ASubVisibleFlag;
            IsStartValidation = false;
            IsSubFOFListVisable = System.Windows.Visibility.Collapsed;
            IsOperateFOFVisable = System.Windows.Visibility.Visible;
            IsBussinessSourceEnable = false;
            _fofPurchRedService = UcfContext.GetObj<IFOFPurchRedService>();
            _fofProductService = UcfContext.GetObj<IFOFProductService>();
            FOFType = f;
            MasFeederFlagList = HSUF.Framework.HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("37043", null);//各个系统的合作模式
            List<NameValue> nameValueBs = new List<NameValue>()
            {
                new NameValue(){Value="1",Name="申购"},
                new NameValue(){Value="2",Name="赎回"}
            };
            this.EntrustBsList = new ObservableCollection<NameValue>(nameValueBs);
            MasterChangeFlag = 0;
            EntrustPurchCheck = true;
            SetEntrustCheck("1");
            // Must exist before SetProductManageList is called later in this constructor.
            ProductManagerList = new ObservableCollection<NameValue>();
            MasterCheckEnable = true;

            IsExternalBusiSys = false;
            ProductNumVisible = Visibility.Visible;
            ProductManagerInfo = "";
            ProductName = "";

            List<NameValue> nameValue = new List<NameValue>()
            {
                new NameValue(){Value="0",Name="内部系统"},
                new NameValue(){Value="1",Name="外部业务系统"}
            };
            AasbusinSourceList = new ObservableCollection<NameValue>(nameValue);

            if (FOFType == FOFTypes.FOF)
            {
                // Loads every parent, together with its sub-funds, into MatherFOF for later
                // ownership and share lookups.
                _fofPurchRedService.GetMatherList((items) => { MatherFOF = items; }, (msg) => { ErrorMsg(msg); });
                FOFInfo fOF = obj as FOFInfo;
                ProdgroupNo = fOF.GroupNo;
                ProducCode = fOF.FOFCode;
                // From here on, the parent's values are also copied into the private snapshot
                // fields that MasterChildChanged restores.
                _prodCodeTmp = ProducCode;
                _prodMgrTmp = fOF.ProductManager;
                _prodAccount = fOF.ProdAccount;
                _prodName = fOF.FOFName;
                _groupNo = fOF.GroupNo;
                _businessSource = ((char)fOF.BusinSource).ToString();
                ProductAccount = fOF.ProdAccount;
                branchNoMatherFOF = fOF.ProductManager;
                this.ProductName = fOF.FOFName;
                // Available share, e.g. StartShare 1000 minus SHShare 400 gives 600.
                this.MaxShare = Convert.ToDecimal(fOF.StartShare) - Convert.ToDecimal(fOF.SHShare);
                _maxShare = MaxShare;
                this.Balance = Decimal.Zero;
                this.UnitNetValue = Convert.ToDecimal(fOF.UnitNetValue);
                _unitNetValueTmp = UnitNetValue;
                this.BenchmarkReturns = fOF.BenchmarkReturns;
                this.InterestCycleFloat = fOF.InterestCycleFloat;
                this.RiskFreeRatio = fOF.RiskFreeRatio;

                _fofPurchRedService.GetBranchManager(fOF.ProductManager,
                    (item) => { CheckedBranch = item; },
                    (msg) => { ErrorMsg(msg); });
                this.CheckedAasbusinSource = this.AasbusinSourceList.FirstOrDefault((p) => { return p.Value == ((char)fOF.BusinSource).ToString(); });
                // Selects the parent/sub-fund entry whose dictionary value equals the numeric
                // FOFTypes value as text.
                this.CheckedMasFeederFlag = this.MasFeederFlagList.FirstOrDefault(p => p.Value == ((int)FOFType).ToString());
                if (CheckedMasFeederFlag.Value == "0")
                {
                    this.SubFoFEnableFlag = false;
                }
                else
                {
                    this.SubFoFEnableFlag = true;
                }
                // Overrides the constructor argument: the FOF context always enables the sub-fund
                // features.
                this.SubFoFVisiFlag = true;
                // Sub-funds are shown sorted by product code.
                this.SubFundInfos = new ObservableCollection<SubFundInfo>(fOF.SubFundItems.OrderBy(p => p.ProductCode).ToList());
                this.FCurrentShare = Convert.ToDecimal(fOF.CurrentShare);
                this.FTotailShare = Convert.ToDecimal(fOF.TotailShare);
                SetProductManageList(CheckedBranch);
                // Hides the holding-rate input with its default of 100, then the stored rate
                // replaces that value while the input stays hidden.
                SetHoldRate(false);
                this.HoldRate = Convert.ToDecimal(fOF.HoldRate);
                this.ProductManagerInfo = fOF.ProductManagerInfo;
                this.WindowHeight = 480;
            }
            else
            {
                SubFundInfo fund = obj as SubFundInfo;
                ProdgroupNo = fund.GroupNo;
                ProducCode = fund.ProductCode;
                _prodCodeTmp = ProducCode;
                this.MaxShare = Convert.ToDecimal(fund.StartShare) - Convert.ToDecimal(fund.SHShare);
                _maxShare = MaxShare;
                ProductAccount = fund.ProdAccount;
                this.ProductName = fund.ProductName;
                this.Balance = Decimal.Zero;
                this.UnitNetValue = Convert.ToDecimal(fund.UnitNetValue);
                this.BenchmarkReturns = fund.BenchmarkReturns;
                this.RiskFreeRatio = fund.RiskFreeRatio;
                this.InterestCycleFloat = fund.InterestCycleFloat;

                _fofPurchRedService.GetBranchManager(fund.ProductManager,
                    (item) => { CheckedBranch = item; },
                    (msg) => { ErrorMsg(msg); });
                this.CheckedAasbusinSource = this.AasbusinSourceList.FirstOrDefault((p) => { return p.Value == ((char)fund.BusinSource).ToString(); });
                this.CheckedMasFeederFlag = this.MasFeederFlagList.FirstOrDefault(p => p.Value == ((int)FOFType).ToString());
                this.SubFoFEnableFlag = false;
                // A sub-fund opened directly gets no sub-fund switching, so the FOF-only branches
                // later in the code stay off.
                this.SubFoFVisiFlag = false;

                this.FCurrentShare = Convert.ToDecimal(fund.CurrentShare);
                this.FTotailShare = Convert.ToDecimal(fund.TotailShare);
                SetProductManageList(CheckedBranch);

                this.ProductManagerInfo = fund.ProductManagerInfo;
                // Shows the holding-rate input and then loads the fund's stored rate over the
                // default of 0.
                SetHoldRate(true);
                this.HoldRate = Convert.ToDecimal(fund.HoldRate);
                this.WindowHeight = 480;
            }
            // Applies the initial layout and validation list, but only when both selections
            // resolved.
            if (CheckedMasFeederFlag != null && CheckedAasbusinSource != null)
            {
                SetExternalBusiSys(CheckedMasFeederFlag.Value, CheckedAasbusinSource.Value);
                SetValidationControls(CheckedMasFeederFlag.Value, CheckedAasbusinSource.Value);
            }
        }

        public PurchaseRedemptionVM()
        {
        }

        /// <summary>
        /// "1" selects purchase and "2" selects redeem, each with matching labels. Any other value
        /// clears both flags and leaves the labels as they were.
        /// </summary>
        private void SetEntrustCheck(string AFlag)
        {
            if (AFlag == "1")
            {
                EntrustPurchCheck = true;
                EntrustRedeemCheck = false;
                ShareText = "申购份额：";
                BalanceText = "申购金额：";
            }
            else if (AFlag == "2")
            {
                EntrustPurchCheck = false;
                EntrustRedeemCheck = true;
                ShareText = "赎回金额：";
                BalanceText = "赎回份额：";
            }
            else
            {
                EntrustPurchCheck = false;
                EntrustRedeemCheck = false;
            }
        }

        /// <summary>
        /// An enabled input is shown and starts at 0; a disabled input is hidden and fixed at 100.
        /// </summary>
        private void SetHoldRate(bool AEnable)
        {
            this.HoldRateEnable = AEnable;
            if (AEnable)
            {
                this.HoldRateVisible = Visibility.Visible;
                this.HoldRate = Convert.ToDecimal(0);
            }
            else
            {
                this.HoldRateVisible = Visibility.Collapsed;
                this.HoldRate = Convert.ToDecimal(100);
            }

        }

        /// <summary>
        /// Computes the post-trade holding rate as a percentage of FTotailShare. Example: held 200,
        /// purchase Share 100, total 1000 gives (200+100)/1000*100 = 30. Redeeming Balance 50
        /// instead gives (200-50)/1000*100 = 15.
        /// </summary>
        private void SetHoldRateDefaultValue()
        {
            decimal dMaster = 0;
            if (CheckedMasFeederFlag == null)
            {
                return;
            }
            if (CheckedAasbusinSource != null && SubFundInfos != null)
            {
                // When a sub-fund list exists, the held share is recomputed from it for the
                // current code and manager, and FCurrentShare is updated to match.
                dMaster = GetCurrentShareData(CheckedAasbusinSource.Value, ProducCode);
                this.FCurrentShare = dMaster;
            }
            else
            {
                dMaster = this.FCurrentShare;
            }
            if (CheckedMasFeederFlag.Value == "1" || CheckedMasFeederFlag.Value == "0")
            {
                if (CheckedAasbusinSource != null)
                {
                    // In the FOF context with an external source, the rate typed by the user is
                    // kept.
                    if (this.SubFoFVisiFlag && CheckedAasbusinSource.Value == "1")
                    {
                        return;
                    }
                    double dTotalShare = Convert.ToDouble(this.FTotailShare);
                    double dCompute = 0;
                    if (EntrustPurchCheck)
                    {

                        dCompute = decimal.ToDouble(dMaster) + decimal.ToDouble(Share);
                    }
                    else if (EntrustRedeemCheck)
                    {
                        dCompute = decimal.ToDouble(dMaster) - decimal.ToDouble(Balance);
                    }
                    // A total of zero or less gives a rate of 0, which avoids division by zero.
                    if (dTotalShare > 0)
                    {
                        this.HoldRate = Convert.ToDecimal(dCompute / dTotalShare * 100);
                    }
                    else
                    {
                        this.HoldRate = Convert.ToDecimal(0);
                    }
                }
                else
                {
                    this.HoldRate = Convert.ToDecimal(0);
                }
            }
        }

        /// <summary>
        /// Purchase: shares = amount / unit net value, e.g. 10000 / 1.25 = 8000. Redeem: amount =
        /// shares × unit net value, e.g. 8000 × 1.25 = 10000. A unit net value of 0 gives 0 in both
        /// cases.
        /// </summary>
        private void SetShareValue()
        {
            decimal dCompute = 0;
            if (this.EntrustPurchCheck)
            {
                dCompute = UnitNetValue == 0 ? 0 : Balance / UnitNetValue;
                // Share is written only when the value differs, so an equal value is not set
                // again.
                if (this.Share != dCompute)
                {
                    this.Share = dCompute;
                }
            }
            else if (this.EntrustRedeemCheck)
            {
                dCompute = UnitNetValue == 0 ? 0 : Balance * UnitNetValue;
                if (this.Share != dCompute)
                {
                    this.Share = dCompute;
                }
            }
        }

        private void SetProdActandNameEx()
        {
            GetProductInfoByBusiSource();
        }

        /// <summary>
        /// Fills account, name, net value, manager and available share for the typed code, but only
        /// in FOF context sub-fund mode. Otherwise it only guarantees a non-empty manager list.
        /// </summary>
        private void SetProdActandName()
        {
            if (ProducCode != null && this.SubFoFVisiFlag && CheckedMasFeederFlag != null && CheckedMasFeederFlag.Value == "1")
            {
                Product tmp = null;
                // tmp is read right after this call, so it is non-null only if the service invoked
                // the callback before returning.
                _fofPurchRedService.GetProduct(ProducCode, (item) =>
                {
                    tmp = item;
                }, (msg) =>
                {
                    ErrorMsg(msg);
                });

                if (tmp != null)
                {
                        // If the product's account is already a sub-fund of some parent, the
                        // source recorded there is applied and locked; otherwise the user may
                        // choose the source.
                        SubFundInfo matherTmp = GetSubFundInfo(tmp.ProdAccount);
                        if (matherTmp != null)
                        {
                            string bs = ((char)matherTmp.BusinSource).ToString();
                            CheckedAasbusinSource = AasbusinSourceList.FirstOrDefault(p => p.Value == bs);

                            IsBussinessSourceEnable = false;

                        }
                        else
                        {
                            IsBussinessSourceEnable = true;
                        }
                    ProductAccount = tmp.ProdAccount;

                   
                    this.ProductName = tmp.ProdName;
                    // int.Parse throws if BranchNo is not a plain integer.
                    _fofPurchRedService.GetBranchManager(int.Parse(tmp.BranchNo),
                     (item) => { CheckedBranch = item; },
                     (msg) => { ErrorMsg(msg); });
                    // Unit net value is LastNetValue divided by StartShare, e.g. 1250 / 1000 =
                    // 1.25. It is rounded to four decimals through RoundedToFourDecimals and
                    // parsed back.
                    double value = tmp.StartShare != 0 ? (tmp.LastNetValue) / (tmp.StartShare) : 0;
                    UnitNetValue = Convert.ToDecimal(RoundedToFourDecimals(Convert.ToDecimal(value)));
                    SetSubMaxShareAndBalance(tmp.StartBalance, tmp.StartShare);
                }


                else
                { 
                    // When the code is unknown, the product fields are cleared and CheckedBranch
                    // becomes an empty pair.
                    ProductAccount = null; 
                    this.ProductName =null ;
                    UnitNetValue = Decimal.Zero;
                    CheckedBranch = new NameValue();
                }
                ProductManagerList.Clear();
                if (CheckedAasbusinSource != null && CheckedMasFeederFlag.Value == "1" && CheckedAasbusinSource.Value == "0")
                {
                    ObservableCollection<NameValue> items = new ObservableCollection<NameValue>();
                    // The service fills the collection passed in. It is then assigned as the new
                    // list, and its first entry is selected when there is one.
                    _fofPurchRedService.GetBranchManagerList(ProducCode, items, (msg) =>
                    {
                        ErrorMsg(msg);
                    });
                    ProductManagerList = items;
                    if (ProductManagerList != null && ProductManagerList.Count > 0)
                    {
                        ProductManagerItem = ProductManagerList[0];
                    }
                }
            }
            // Whenever no manager was found, one blank entry keeps the selection valid and
            // ProductName is cleared, even if the lookup above had filled it.
            if (ProductManagerList.Count < 1)
            {
                ProductManagerList.Add(new NameValue() { Name = "", Value = "" });
                ProductManagerItem = ProductManagerList[0];
                ProductName = "";
            }
        }

        /// <summary>
        /// Adds up CurrentShare over the sub-funds that match the source, the product code and the
        /// manager name. The name comes from the selected item for internal source and from the
        /// free text for external source. Example: two internal rows for code X under manager A
        /// holding 100 and 50 give 150. No match gives 0.
        /// </summary>
        private decimal GetCurrentShareData(string ABusiType, string AProductCode)
        {
            decimal dResule = 0;
            string sBusiSource = "";
            string sProductManager = "";
            if (SubFundInfos == null)
            {
                // Without a sub-fund list, the share already shown is returned unchanged.
                return FCurrentShare;
            }
            foreach (SubFundInfo item in SubFundInfos)
            {
                // BusinSourceType.Internal maps to "0"; every other source maps to "1".
                if (item.BusinSource == BusinSourceType.Internal)
                {
                    sBusiSource = "0";
                }
                else
                {
                    sBusiSource = "1";
                }
                if (ABusiType == sBusiSource && item.ProductCode == AProductCode)
                {
                    if (ABusiType == "0")
                    {
                        // An internal row is skipped while no manager is selected, because there
                        // is no name to match.
                        if (this.ProductManagerItem == null)
                        {
                            continue;
                        }
                        sProductManager = this.ProductManagerItem.Name;
                    }
                    else if (ABusiType == "1")
                    {
                        sProductManager = this.ProductManagerInfo;
                    }
                    if (item.ProductManagerInfo == sProductManager)
                    {
                        dResule = Convert.ToDecimal(dResule) + Convert.ToDecimal(item.CurrentShare);
                    }
                }
            }
            return dResule;
        }

        /// <summary>
        /// Handles code entry in FOF context sub-fund mode with internal source: it looks up the
        /// product and reloads its managers. External source returns early, because its name and
        /// manager are typed by hand.
        /// </summary>
        private void GetProductInfoByBusiSource()
        {
            if (CheckedMasFeederFlag == null || this.SubFoFVisiFlag == false)
            {
                return;
            }
            if (CheckedAasbusinSource != null && CheckedAasbusinSource.Value == "1")
            {
                return;
            }
            // Zeroing first means a failed lookup leaves a total of 0, so the holding rate
            // computes to 0.
            this.FTotailShare = Decimal.Zero;
            SetExternalBusiSys(CheckedMasFeederFlag.Value, CheckedAasbusinSource.Value);
            if (CheckedMasFeederFlag.Value == "1" && CheckedAasbusinSource != null)
            {
                this.ProductCodeEnable = true;//外部数据产品代码可以修改
                SetProductManageList(CheckedBranch);
                // Shows the holding-rate input at 0 before the product's values arrive.
                SetHoldRate(true);
                Product tmp = null;
                if (CheckedAasbusinSource.Value == "0")
                {
                    _fofPurchRedService.GetProduct(ProducCode, (item) =>
                    {
                        tmp = item;
                    }, (msg) =>
                    {
                        ErrorMsg(msg);
                    });

                    if (tmp != null)
                    {
                        ProductAccount = tmp.ProdAccount;
                        // For an internal product, the total share comes from the looked-up
                        // product.
                        this.FTotailShare = Convert.ToDecimal(tmp.TotailShare);
                        this.ProductName = tmp.ProdName;
                        _fofPurchRedService.GetBranchManager(int.Parse(tmp.BranchNo),
                        (item) => { CheckedBranch = item; },
                        (msg) => { ErrorMsg(msg); });

                        // Same unit-net-value derivation as in SetProdActandName, e.g. 1250 / 1000
                        // gives 1.2500.
                        double value = tmp.StartShare != 0 ? (tmp.LastNetValue) / (tmp.StartShare) : 0;
                        UnitNetValue = Convert.ToDecimal(RoundedToFourDecimals(Convert.ToDecimal(value)));
                        SetSubMaxShareAndBalance(tmp.StartBalance, tmp.StartShare);
                    }
                    else
                    {
                        ProductAccount = "";
                        this.ProductName = "";
                        UnitNetValue = Decimal.Zero;
                        CheckedBranch = new NameValue();
                    }
                    ObservableCollection<NameValue> managerList = new ObservableCollection<NameValue>();
                    _fofPurchRedService.GetBranchManagerList(ProducCode, managerList, (msg) =>
                    {
                        ErrorMsg(msg);
                    });
                    ProductManagerList = managerList;
                    if (ProductManagerList != null && ProductManagerList.Count > 0)
                    {
                        ProductManagerItem = ProductManagerList[0];
                    }
                    else
                    {
                        // With no managers found, the list gets one blank entry and
                        // ProductManagerInfo is cleared.
                        SetProductManageList(new NameValue(){Name="", Value=""});
                    }
                }
                else
                {
                    ProductManagerInfo = "";
                    UnitNetValue = Decimal.Zero;
                }
            }
        }

        /// <summary>
        /// Switches between parent and sub-fund mode and then re-runs the direction layout.
        /// MasterChangeFlag stays 1 for the whole switch, so handlers triggered by these
        /// assignments skip their resets.
        /// </summary>
        private void MasterChildChanged()
        {
            if (CheckedMasFeederFlag != null)
            {
                MasterChangeFlag = 1;
                if (CheckedAasbusinSource != null)
                {
                    SetExternalBusiSys(CheckedMasFeederFlag.Value, CheckedAasbusinSource.Value);
                    SetValidationControls(CheckedMasFeederFlag.Value, CheckedAasbusinSource.Value);
                }
                if (this.SubFoFVisiFlag)
                {
                    // Entering sub-fund mode clears the product, lets the user type a code, shows
                    // the holding rate at 0, and enlarges the window.
                    if (CheckedMasFeederFlag.Value == "1")
                    {
                        ProducCode = null;
                        ProductAccount = null;
                        this.ProductName = null;
                        CheckedBranch = new NameValue();
                        UnitNetValue = Decimal.Zero;
                        this.MaxShare = Decimal.Zero;
                        this.ProductName = "";
                        this.ProductCodeEnable = true;
                        SetProductManageList(CheckedBranch);
                        SetHoldRate(true);
                        WindowHeight = 525;
                    }
                    else
                    {
                        // Returning to parent mode restores the constructor snapshot, locks the
                        // code, and fixes the holding rate at 100.
                        _fofPurchRedService.GetBranchManager(_prodMgrTmp,
                        (item) => { CheckedBranch = item; },
                        (msg) => { ErrorMsg(msg); });
                        ProducCode = _prodCodeTmp;
                        ProductAccount = _prodAccount;
                        this.ProductName = _prodName;
                        UnitNetValue = _unitNetValueTmp;
                        this.MaxShare = _maxShare;
                        this.ProductCodeEnable = false;
                        SetProductManageList(CheckedBranch);
                        SetHoldRate(false);
                        WindowHeight = 480;
                    }
                }
                this.ChangeEntrustBsAndMasterOperation();
                // Reset only after ChangeEntrustBsAndMasterOperation has run, so its property
                // changes are still treated as part of the switch.
                MasterChangeFlag = 0;
            }
        }

        /// <summary>
        /// Every service error callback in this class routes to this method.
        /// </summary>
        void ErrorMsg(string msg)
        {
            HsMessageBox.Show(msg, true);
        }

        /// <summary>
        /// Returns false and shows a message when the account is already a sub-fund of a parent
        /// with a different account. The product query can show the same message, but it does not
        /// change the result. Any exception returns true.
        /// </summary>
        bool IsEnbaleSubFOF(string proAccount)
        {
            try
            {
                foreach (var info in MatherFOF)
                {
                    var first = info.SubFundItems.FirstOrDefault(p => p.ProdAccount == proAccount);
                    if ( first != null && info.ProdAccount != _prodAccount)
                    {
                        ErrorMsg("该子基金已属于其他母基金，不能再进行申赎！");

                        return false;
                    }
                }


                _fofProductService.Query((list) =>
                {
                    if (list != null && list.Count == 1 && list.FirstOrDefault().GroupNo != _groupNo)
                    {
                        ErrorMsg("该子基金已属于其他母基金，不能再进行申赎！");
                    }
                }, (msg) => { ErrorMsg(msg); }, proAccount);


                return true;
            }
            catch (Exception ex)
            {
                return true;
            }
        }

        /// <summary>
        /// Returns the first sub-fund with this account, searching parents in list order. No match
        /// returns null, and so does any exception, such as MatherFOF still being null.
        /// </summary>
        SubFundInfo GetSubFundInfo(string prodAccount)
        {
            try
            {
                foreach (var info in MatherFOF)
                {
                    if (info.SubFundItems != null && info.SubFundItems.Any(p => p.ProdAccount == prodAccount))
                    {
                        return info.SubFundItems.FirstOrDefault(p => p.ProdAccount == prodAccount);
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Only in FOF context sub-fund mode, sets MaxShare for the chosen account. Selecting the
        /// parent's own account restores the parent's available share. Any other account uses its
        /// StartShare minus SHShare from the parent's list, e.g. 500 - 200 = 300.
        /// </summary>
        void SetSubMaxShareAndBalance(double StartBalance, double StartShare)
        {
            if (this.SubFoFVisiFlag && CheckedMasFeederFlag != null && CheckedMasFeederFlag.Value == "1")
            {
                try
                {
                    FOFInfo tmp = MatherFOF.FirstOrDefault(p => p.ProdAccount == _prodAccount);
                    //如果子基金账号与母基金账号相同，则取母基金信息与最大可供出让份额
                    if (_prodAccount == ProductAccount)
                    {
                        MaxShare = _maxShare;
                    }
                    else
                    {//否则从母基金的子基金信息中取
                        SubFundInfo childFund = tmp.SubFundItems.FirstOrDefault(p => p.ProdAccount == ProductAccount);
                        MaxShare = Convert.ToDecimal(childFund.StartShare) - Convert.ToDecimal(childFund.SHShare);
                    }
                }
                catch (Exception ex)
                {
                    // When the parent or the sub-fund entry is not found, the account is treated
                    // as a new fund. Redeeming is warned about, and MaxShare falls back to the
                    // product's StartShare.
                    if (this.EntrustRedeemCheck)
                    {
                        HsMessageBox.Show("新基金只能进行申购操作！");
                    }
                    MaxShare = Convert.ToDecimal(StartShare);
                }

                // Warns about too little available share before a redeem, but does not block it.
                if (this.EntrustRedeemCheck && MaxShare <= 0)
                {
                    HsMessageBox.Show("可用份额不足，请先申购！");
                }
            }

        }

        /// <summary>
        /// Returns four decimal places, e.g. 1.234567 becomes "1.2346".
        /// </summary>
        string RoundedToFourDecimals(decimal d)
        {
            // The "#0" part keeps at least one integer digit, so 0.5 becomes "0.5000".
            return d.ToString("#0.0000");
        }

        #region 一些界面的变化

        /// <summary>
        /// Resets fields and panels after the direction or the parent/sub-fund flag changes. The
        /// FOF-only resets depend on the combination of mode and direction; the share warnings at
        /// the end apply in every context.
        /// </summary>
        private void ChangeEntrustBsAndMasterOperation()
        {
            if (SubFoFVisiFlag)
            {
                if (CheckedMasFeederFlag != null && CheckedMasFeederFlag.Value == "0")//母基金
                {
                    IsSubFOFListVisable = Visibility.Collapsed;
                    IsOperateFOFVisable = Visibility.Visible;
                    // Parent mode restores the business source the parent was opened with.
                    CheckedAasbusinSource = this.AasbusinSourceList.FirstOrDefault(p => p.Value == this._businessSource);
                }
                else if (CheckedMasFeederFlag != null && CheckedMasFeederFlag.Value == "1" && EntrustRedeemCheck)//子基金
                {
                    // Sub-fund redeem shows the pick list and clears the selection and fields. The
                    // code is then chosen from the list rather than typed.
                    Balance = Decimal.Zero;
                        if (SubFoFVisiFlag && CheckedMasFeederFlag != null && CheckedMasFeederFlag.Value == "1")
                        {
                            IsSubFOFListVisable = Visibility.Visible;
                            IsOperateFOFVisable = Visibility.Collapsed;
                            ProductAccount = null;
                            ProductName = null;
                            // Goes through the CheckedSubFundInfo setter; null skips the
                            // branch-manager lookup.
                            CheckedSubFundInfo = null;
                            ProductCodeEnable = false;
                            this.IsExternalBusiSys = false;//子基金赎回不能选择外部
                            ProductManagerInfo = "";
                        }
                }
                else if (CheckedMasFeederFlag != null && CheckedMasFeederFlag.Value == "1" && EntrustPurchCheck && SubFoFVisiFlag)
                {
                    // Sub-fund purchase clears the product so a new code can be typed, and keeps
                    // the regular panel.
                    ProducCode = null;
                    ProductAccount = null;
                    this.ProductName = null;
                    Balance = Decimal.Zero;
                    CheckedBranch = new NameValue();
                    IsSubFOFListVisable = Visibility.Collapsed;
                    IsOperateFOFVisable = Visibility.Visible;
                    SetProductManageList(CheckedBranch);
                    this.ProductCodeEnable = true;
                }
                if (CheckedMasFeederFlag != null)
                {
                    // The business source and the sub-fund toggle are editable only for sub-fund
                    // purchase.
                    if (CheckedMasFeederFlag.Value == "1" && this.EntrustPurchCheck)//如果是子基金合作方式申购
                    {
                        this.IsBussinessSourceEnable = true;
                        this.SubFoFEnableFlag = true;
                    }
                    else//其他值  
                    {
                        this.IsBussinessSourceEnable = false;
                        this.SubFoFEnableFlag = false;
                    }
                }
            }
            // Parent redeem with no available share shows a warning but does not block.
            if (this.CheckedMasFeederFlag != null && CheckedMasFeederFlag.Value == "0" && EntrustRedeemCheck && this.MaxShare <= 0)
            {
                HsMessageBox.Show("可用份额不足,请先申购！");
            }
            // A sub-fund opened directly shows the same warning on redeem.
            if (SubFoFVisiFlag == false && EntrustRedeemCheck && this.MaxShare <= 0)//子基金申赎
            {
                HsMessageBox.Show("可用份额不足,请先申购！");
            }

        }

        #endregion

        #endregion
    }
}
