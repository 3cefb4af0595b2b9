/*
 * Runs a dialog that creates a new security type or edits an existing one, then sends it to the
 * back end. On load, the view parameter decides the mode: a passed F112020_Info is mapped into a
 * StockTypeModel with the code locked, while no parameter gives a model with preset defaults and
 * an editable code. The model's full sub-type list is cached so the visible list can be rebuilt by
 * filtering whenever the chosen type changes. Confirming first turns the trading flags into store
 * and report units, then checks validation and value ranges. It then sends either the F112017 add
 * request or the F112018 modify request, and on success closes the window and passes the model to
 * the parent's RePluginLoadedAction.
 */
using HSUCF.WPF.Controls;
using AutoMapper;
using HSUCF.WPF.Core;
using HSUF.Framework.Core;
using HSUF.Framework.Core.Plugin;
using HSUF.Wpf.Core.Threading;
using PBOX.SysCodeInfoQuery.Common;
using PBOX.SysCodeInfoQuery.Models;
using PBOX.SysCodeInfoQuery.Sdk.Model;
using PBOX.SysCodeInfoQuery.Sdk.Request;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using HSUF.Framework.Models;
using PBOX.Domain;
using PBOX.SysCodeInfoQuery;

namespace PBOX.SysCodeInfoQuery.ViewModels
{
    /// <summary>
    /// Works through the inherited ViewParam, Parent, CurrentWindow and _Context; Parent must be a
    /// StockTypeVM, because both submit callbacks cast it to that type.
    /// </summary>
    public class StockTypeSetVM : UfcViewModel
    {
        /// <summary>
        /// 缓存子类别
        /// </summary>
        ObservableCollection<NameValue> SubStockTypeCahce;

        /// <summary>
        /// 构造函数
        /// </summary>
        public StockTypeSetVM()
            : base()
        {
            // Only an empty placeholder until LoadedCommandAction replaces it with the model's
            // complete sub-type list.
            SubStockTypeCahce = new ObservableCollection<NameValue>();
            //最小申报数量单位选择事件
            ReportSelect = false;
            //最小存放数量单位选择事件
            StoreSelect = false;
        }

        #region 属性
        /// <summary>
        /// 标题
        /// </summary>
        public string Title
        {
            get
            {
                // Property values are stored through the base class's GetValue and SetValue, keyed
                // by the property named in the lambda; every property below uses the same pattern.
                return this.GetValue<string>(() => Title);
            }
            set
            {
                this.SetValue<string>(() => Title, value);
            }
        }
        /// <summary>
        /// 最小申报数量
        /// </summary>
        public bool ReportSelect
        {
            // Set to true when FlagTypeSelectedChangedAction turns ReportUnit from 1 into the lot
            // size; BtnOkAction then requires at least 10 shares per lot; only the constructor
            // sets it back to false.
            get
            {
                return this.GetValue<bool>(() => ReportSelect);
            }
            set
            {
                this.SetValue<bool>(() => ReportSelect, value);
            }
        }
        /// <summary>
        /// 最小存放数量
        /// </summary>
        public bool StoreSelect
        {
            // Set to true when FlagTypeSelectedChangedAction turns StoreUnit from 1 into the lot
            // size, which makes BtnOkAction require at least 10 shares per lot.
            get
            {
                return this.GetValue<bool>(() => StoreSelect);
            }
            set
            {
                this.SetValue<bool>(() => StoreSelect, value);
            }
        }
        /// <summary>
        /// 证券类型信息
        /// </summary>
        public StockTypeModel F112020InfoSelect
        {
            // Every request field is read from this model, so LoadedCommandAction must set it
            // before any other command runs.
            get
            {
                return this.GetValue<StockTypeModel>(() => F112020InfoSelect);
            }
            set
            {
                this.SetValue<StockTypeModel>(() => F112020InfoSelect, value);
            }
        }

        /// <summary>
        /// 账户证券类别显示集合
        /// </summary>
        public ObservableCollection<F112020_Info> F112020_InfoShow
        {
            get
            {
                return this.GetValue<ObservableCollection<F112020_Info>>(() => F112020_InfoShow);
            }
            set
            {
                this.SetValue<ObservableCollection<F112020_Info>>(() => F112020_InfoShow, value);
            }
        }

        /// <summary>
        /// 当限价类型为0时,限价类型对话框无效
        /// </summary>
        public bool IsEditPriceAble
        {
            // Comes from the limit price type: false when the type is 0, true otherwise, both on
            // load and on each type change.
            get
            {
                return this.GetValue<bool>(() => IsEditPriceAble);
            }
            set
            {
                this.SetValue<bool>(() => IsEditPriceAble, value);
            }
        }


        /// <summary>
        /// 是否可以修改代码
        /// </summary>
        public bool IsEditAble
        {
            // Also serves as the mode flag: it is true only on the new-record path, and
            // BtnOkAction uses it to pick the add request over the modify request.
            get
            {
                return this.GetValue<bool>(() => IsEditAble);
            }
            set
            {
                this.SetValue<bool>(() => IsEditAble, value);
            }
        }


        /// <summary>
        /// 开启验证
        /// </summary>
        public bool IsStartValidation
        {
            // BtnOkAction sets this to true just before reading HasError; this class never sets it
            // back to false.
            get
            {
                return this.GetValue<bool>(() => IsStartValidation);
            }
            set
            {
                this.SetValue<bool>(() => IsStartValidation, value);
            }
        }

        /// <summary>
        /// 是否有错误
        /// </summary>
        public bool HasError
        {
            // This class only reads this flag; in BtnOkAction a true value stops the submission
            // before any range check.
            get
            {
                return this.GetValue<bool>(() => HasError);
            }
            set
            {
                this.SetValue<bool>(() => HasError, value);
            }
        }

        #endregion 属性

        #region 命令

        /// <summary>
        /// 页面加载方法
        /// </summary>
        public ICommand LoadedCommand
        {
            get
            {
                // Each read of a command property builds a new RelayCommand around the matching
                // action method.
                return new RelayCommand(LoadedCommandAction);
            }
        }

        /// <summary>
        /// 确认修改按钮命令
        /// </summary>
        public ICommand BtnOkCommand
        {
            get
            {
                // The command parameter is ignored.
                return new RelayCommand<object>(o => BtnOkAction());
            }
        }

        /// <summary>
        /// 限价类型变化命令
        /// </summary>
        public ICommand LimitpriceTypeChangedCommand
        {
            get
            {
                return new RelayCommand(LimitpriceTypeChangedAction);
            }
        }

        /// <summary>
        /// 交易标志更改完成
        /// </summary>
        public ICommand FlagTypeSelectedChangedCommand
        {
            get
            {
                return new RelayCommand(FlagTypeSelectedChangedAction);
            }
        }

        /// <summary>
        /// 设置子类别命令
        /// </summary>
        public ICommand SetSubStockTypeCommand
        {
            get
            {
                return new RelayCommand(SetSubStockTypeAction);
            }
        }
        #endregion 命令
        #region 命令实现

        /// <summary>
        /// 页面加载
        /// </summary>
        private void LoadedCommandAction()
        {
            //修改
            if (ViewParam != null)
            {
                // A non-null view parameter means edit mode, and it is expected to be an
                // F112020_Info row.
                Title = "证券类别修改";

                F112020_Info F112020Set = ViewParam as F112020_Info;
                //从F112020_Info接口到StockTypeModel接口复制
                F112020InfoSelect = AutoMapping.ToModel<F112020_Info, StockTypeModel>(F112020Set);
                // False marks edit mode, which BtnOkAction maps to the F112018 modify request.
                IsEditAble = false;
                // LimitpriceType is compared here as the character '0', whereas
                // LimitpriceTypeChangedAction compares the selected item's string Value with "0".
                if (F112020InfoSelect.LimitpriceType == '0')
                {
                    IsEditPriceAble = false;
                }
                else
                {
                    IsEditPriceAble = true;
                }
                //初始化交易标志
                F112020InfoSelect.InitFlagTypes();

            }
            //新增时，初始化数据
            else
            {
                Title = "证券类别新增";
                F112020InfoSelect = new StockTypeModel();
                F112020InfoSelect.ParValue = 1;
                F112020InfoSelect.BuyUnit = 100;
                F112020InfoSelect.SellUnit = 100;
                F112020InfoSelect.PriceStep = 10;
                F112020InfoSelect.StockBackN = 1;
                F112020InfoSelect.FundBackN = 1;
                F112020InfoSelect.PriceGrade = 10;
                F112020InfoSelect.AmountPerHand = 100;
                // Interval limit editing starts off for a new record and is turned on only through
                // LimitpriceTypeChangedAction.
                IsEditPriceAble = false;
                IsEditAble = true;
                // With StoreUnit and ReportUnit left at 1, FlagTypeSelectedChangedAction later
                // turns each into AmountPerHand (100 here), unless SpiltFlagTypes has changed them
                // first.
                F112020InfoSelect.StoreUnit = 1;
                F112020InfoSelect.ReportUnit = 1;
            }

            // Caches the complete sub-type list before SetSubStockTypeAction replaces the model's
            // list with a filtered one; calling SetSubStockTypeAction first would filter the empty
            // startup cache instead.
            this.SubStockTypeCahce = F112020InfoSelect.SubStockTypeList;
            SetSubStockTypeAction();
        }

        /// <summary>
        ///确认修改后点击“确认”按钮命令
        /// </summary>
        void BtnOkAction()
        {
            // Runs before validation so StoreUnit, ReportUnit and the StoreSelect and ReportSelect
            // flags are already converted when the lot-size checks below read them.
            FlagTypeSelectedChangedAction();
            IsStartValidation = true;
            // Field-level errors arrive through HasError; when one is set, this method stops
            // without showing a message of its own.
            if (HasError)
            {
                return;
            }
            //最高数量不能小于最小数量
            if (F112020InfoSelect.LowAmount > F112020InfoSelect.HighAmount)
            {
                // Each range check shows one message and returns, so a single click reports only
                // the first rule that fails.
                ErrorPrint("交易最高数量不能小于交易最少数量");
                return;
            }

            //最高金额不能小于最小金额
            if (F112020InfoSelect.LowBalance > F112020InfoSelect.HighBalance)
            {
                ErrorPrint("交易最高金额不能小于交易最少金额");
                return;
            }
            //撤单最高金额不能小于最低金额
            if (F112020InfoSelect.CancelLowBalance > F112020InfoSelect.CancelHighBalance)
            {
                ErrorPrint("撤单最高金额不能小于撤单最低金额");
                return;
            }
            //按手申报判断每手数量大于10
            if (ReportSelect && F112020InfoSelect.AmountPerHand < 10)
            {
                // With AmountPerHand 5 and ReportSelect true the confirm stops here; with
                // ReportSelect false, any lot size passes this check.
                ErrorPrint("按手申报时每手股数必须大于等于10");
                return;
            }
            //按手存放判断每手数量大于10
            if (StoreSelect && F112020InfoSelect.AmountPerHand < 10)
            {
                ErrorPrint("按手存放时每手股数必须大于等于10");
                return;
            }
            // IsEditAble is true only after the new-record branch of LoadedCommandAction, so it
            // decides between add and modify.
            if (IsEditAble)
            {
                StockTypeAdd();
            }
            else
            {
                StockTypeMod();
            }  
        }

        /// <summary>
        /// 当限价类型变化时
        /// </summary>
        void LimitpriceTypeChangedAction()
        {
            //当限价类型为0时
            if (F112020InfoSelect.LimitpriceTypeSelected.Value == "0")
            {
                //设置成不可编辑
                IsEditPriceAble = false;
                //并对区间限价上下限赋值为0
                F112020InfoSelect.LimitValueLow = 0;
                F112020InfoSelect.LimitValueUp = 0;
            }
            else
            {
                // Any other limit type unlocks the interval bounds but keeps their current values.
                IsEditPriceAble = true;
            }
        }

        /// <summary>
        /// 错误信息弹出
        /// </summary>
        private void ErrorPrint(string errorMessage)
        {
            // Every validation message in this class is shown through this one HsMessageBox call.
            HsMessageBox.Show(errorMessage, true);
        }

        /// <summary>
        /// 添加证券类型
        /// </summary>
        private void StockTypeAdd()
        {

            // Builds the F112017 add request field by field from the model; TypeName comes from
            // the selected stock type's Name, and EnEntrustWay from the model's EnNntrusWay. The
            // callback's wr.IsError decides between success handling and the communication error
            // dialog.
            _Context.CmdManger.F112017_Command.Execute(new F112017_Request
            {
                MenuId = Parent.MenuId,
                ExchangeType = F112020InfoSelect.Exchange_type,
                StockType = F112020InfoSelect.StockType,
                StockTypeAss = F112020InfoSelect.StockTypeAss,
                TypeName = F112020InfoSelect.StockTypeSelected.Name,
                FrozenCode = F112020InfoSelect.FrozenCode,
                MoneyType = F112020InfoSelect.MoneyType,
                Trustee = F112020InfoSelect.Trustee,
                Overdraw = F112020InfoSelect.Overdraw,
                AssetFlag = F112020InfoSelect.AssetFlag,
                AmountPerHand = F112020InfoSelect.AmountPerHand,
                StoreUnit = F112020InfoSelect.StoreUnit,
                ReportUnit = F112020InfoSelect.ReportUnit,
                BuyUnit = F112020InfoSelect.BuyUnit,
                SellUnit = F112020InfoSelect.SellUnit,
                PriceStep = F112020InfoSelect.PriceStep,
                PriceGrade = F112020InfoSelect.PriceGrade,
                ReportDirection = F112020InfoSelect.ReportDirection,
                FundDirection = F112020InfoSelect.FundDirection,
                StockDirection = F112020InfoSelect.StockDirection,
                FundFrozen = F112020InfoSelect.FundFrozen,
                FundRealBack = F112020InfoSelect.FundRealBack,
                StockRealBack = F112020InfoSelect.StockRealBack,
                MatchType = F112020InfoSelect.MatchType,
                TnType = F112020InfoSelect.TnType,
                FundBackN = F112020InfoSelect.FundBackN,
                StockBackN = F112020InfoSelect.StockBackN,
                ParValue = F112020InfoSelect.ParValue,
                DefaultpriceType = F112020InfoSelect.DefaultpriceType,
                LimitpriceType = F112020InfoSelect.LimitpriceType,
                BasepriceType = F112020InfoSelect.BasepriceType,
                BuyClient = F112020InfoSelect.BuyClient,
                SellClient = F112020InfoSelect.SellClient,
                BuyHolder = F112020InfoSelect.BuyHolder,
                SellHolder = F112020InfoSelect.SellHolder,
                EnEntrustWay = F112020InfoSelect.EnNntrusWay,
                LimitValueUp = F112020InfoSelect.LimitValueUp,
                LimitValueLow = F112020InfoSelect.LimitValueLow,
                HighAmount = F112020InfoSelect.HighAmount,
                LowAmount = F112020InfoSelect.LowAmount,
                HighBalance = F112020InfoSelect.HighBalance,
                LowBalance = F112020InfoSelect.LowBalance,
                CancelHighBalance = F112020InfoSelect.CancelHighBalance,
                CancelLowBalance = F112020InfoSelect.CancelLowBalance,
                EligRiskLevel = F112020InfoSelect.EligRiskLevel,
                BondinvFlag = F112020InfoSelect.BondinvFlag,
                SubStockType = F112020InfoSelect.SubStockType
            }, wr =>
            {
                if (!wr.IsError)
                {
                    HsMessageBox.Show("新增成功！", true);
                    // The window closes before the parent receives the model; the cast to
                    // StockTypeVM throws if Parent is any other type.
                    CurrentWindow.Close();
                    ((StockTypeVM)Parent).RePluginLoadedAction(F112020InfoSelect);
                }
                else
                {
                    // On failure the dialog stays open with the entered values, so the user can
                    // correct them and confirm again.
                    Utils.ShowCommunicationExceptionMessageBox(wr);
                }
            });
        }
        

        /// <summary>
        /// 修改证券类型信息
        /// </summary>
        private void StockTypeMod()
        {
           
            // Uses the same field mapping as StockTypeAdd but sends the F112018 modify request; a
            // field added to one request needs the same change in the other.
            _Context.CmdManger.F112018_Command.Execute(new F112018_Request
            {
                MenuId = Parent.MenuId,
                ExchangeType = F112020InfoSelect.Exchange_type,
                StockType = F112020InfoSelect.StockType,
                StockTypeAss = F112020InfoSelect.StockTypeAss,
                TypeName = F112020InfoSelect.StockTypeSelected.Name,
                FrozenCode = F112020InfoSelect.FrozenCode,
                MoneyType = F112020InfoSelect.MoneyType,
                Trustee = F112020InfoSelect.Trustee,
                Overdraw = F112020InfoSelect.Overdraw,
                AssetFlag = F112020InfoSelect.AssetFlag,
                AmountPerHand = F112020InfoSelect.AmountPerHand,
                StoreUnit = F112020InfoSelect.StoreUnit,
                ReportUnit = F112020InfoSelect.ReportUnit,
                BuyUnit = F112020InfoSelect.BuyUnit,
                SellUnit = F112020InfoSelect.SellUnit,
                PriceStep = F112020InfoSelect.PriceStep,
                PriceGrade = F112020InfoSelect.PriceGrade,
                ReportDirection = F112020InfoSelect.ReportDirection,
                FundDirection = F112020InfoSelect.FundDirection,
                StockDirection = F112020InfoSelect.StockDirection,
                FundFrozen = F112020InfoSelect.FundFrozen,
                FundRealBack = F112020InfoSelect.FundRealBack,
                StockRealBack = F112020InfoSelect.StockRealBack,
                MatchType = F112020InfoSelect.MatchType,
                TnType = F112020InfoSelect.TnType,
                FundBackN = F112020InfoSelect.FundBackN,
                StockBackN = F112020InfoSelect.StockBackN,
                ParValue = F112020InfoSelect.ParValue,
                DefaultpriceType = F112020InfoSelect.DefaultpriceType,
                LimitpriceType = F112020InfoSelect.LimitpriceType,
                BasepriceType = F112020InfoSelect.BasepriceType,
                BuyClient = F112020InfoSelect.BuyClient,
                SellClient = F112020InfoSelect.SellClient,
                BuyHolder = F112020InfoSelect.BuyHolder,
                SellHolder = F112020InfoSelect.SellHolder,
                EnEntrustWay = F112020InfoSelect.EnNntrusWay,
                LimitValueUp = F112020InfoSelect.LimitValueUp,
                LimitValueLow = F112020InfoSelect.LimitValueLow,
                HighAmount = F112020InfoSelect.HighAmount,
                LowAmount = F112020InfoSelect.LowAmount,
                HighBalance = F112020InfoSelect.HighBalance,
                LowBalance = F112020InfoSelect.LowBalance,
                CancelHighBalance = F112020InfoSelect.CancelHighBalance,
                CancelLowBalance = F112020InfoSelect.CancelLowBalance,
                EligRiskLevel = F112020InfoSelect.EligRiskLevel,
                BondinvFlag = F112020InfoSelect.BondinvFlag,
                SubStockType = F112020InfoSelect.SubStockType
            }, wr =>
            {
                if (!wr.IsError)
                {
                    HsMessageBox.Show("修改成功！", true);
                    // Success is handled just as after an add: the window closes first, then the
                    // parent receives the edited model.
                    CurrentWindow.Close();
                    //当修改成功，刷新列表
                    ((StockTypeVM)Parent).RePluginLoadedAction(F112020InfoSelect);

                }
                else
                {
                    // Failure leaves the dialog open, the same as in StockTypeAdd.
                    Utils.ShowCommunicationExceptionMessageBox(wr);
                }
            });
            
        }

        /// <summary>
        /// 当交易标志被选中时，切换对应的申报单位、存放单位
        /// </summary>
        public void FlagTypeSelectedChangedAction()
        {

            // SpiltFlagTypes runs first, so the unit checks below see the model state it leaves
            // behind.
            F112020InfoSelect.SpiltFlagTypes();
            //当选中最小存放数量时
            if (F112020InfoSelect.StoreUnit == 1)
            {
                // A unit of 1 is replaced by the lot size: with AmountPerHand 100, StoreUnit 1
                // becomes 100 and StoreSelect turns true, while any other value, such as 100, goes
                // back to 1.
                F112020InfoSelect.StoreUnit = F112020InfoSelect.AmountPerHand;
                StoreSelect = true;

            }
            else
            {
                // StoreSelect keeps its previous value on this path.
                F112020InfoSelect.StoreUnit = 1;
            }
            //当选中最小申报数量时
            if (F112020InfoSelect.ReportUnit == 1)
            {
                // The report unit follows the same rule: 1 becomes AmountPerHand and sets
                // ReportSelect, and any other value returns to 1.
                F112020InfoSelect.ReportUnit = F112020InfoSelect.AmountPerHand;
                ReportSelect = true;
            }
            else
            {
                F112020InfoSelect.ReportUnit = 1;
            }

        }

        /// <summary>
        /// 设置子类别
        /// </summary>
        private void SetSubStockTypeAction()
        {
            // When no stock type is selected, the sub-type list is set to null instead of being
            // filtered.
            if (F112020InfoSelect.StockTypeSelected != null)
            {
                // The current sub-type value is read before the list is rebuilt, so the same
                // choice can be restored if it survives the filter.
                var subStockType = F112020InfoSelect?.SubStockType;
                // Keeps cached entries whose Value starts with the selected type's Value, plus the
                // "!" entry. With selected type "1" and cached values "10", "12", "20" and "!",
                // the list becomes "10", "12" and "!". Only a one-character type Value can equal a
                // first character.
                F112020InfoSelect.SubStockTypeList = new ObservableCollection<NameValue>(SubStockTypeCahce
                    .Where(p => p?.Value[0].ToString() == F112020InfoSelect.StockTypeSelected?.Value || p.Value == "!"));
                // If the earlier value is no longer in the list, the first filtered entry is
                // selected instead, or null when the filter leaves nothing.
                if(F112020InfoSelect.SubStockTypeList.FirstOrDefault(p=>p.Value== subStockType)!=null)
                {
                    F112020InfoSelect.SubStockTypeSelected = F112020InfoSelect.SubStockTypeList.FirstOrDefault(p => p.Value == subStockType);
                }
                else
                {
                    F112020InfoSelect.SubStockTypeSelected = F112020InfoSelect.SubStockTypeList.FirstOrDefault();
                }
            }
            else
            {
                // Clearing the list leaves SubStockTypeSelected as it was.
                F112020InfoSelect.SubStockTypeList = null;
            }

        }

        #endregion
    }
}
