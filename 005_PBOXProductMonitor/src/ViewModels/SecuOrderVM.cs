/*
 * Holds the state of a securities close-out order form: a two-entry list of close types, the
 * chosen type and its label, two price-mode flags, and the close value with its upper limit and
 * step. The view drives it through commands. LoadedCommand sets the starting values.
 * CloseTypeCommand relabels the form and rescales the value range when a close type is picked. The
 * two price commands each clear the opposite flag, so checking one mode turns the other off. Every
 * property is read and written through the base class's GetValue/SetValue, keyed by a property
 * expression.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using HSUCF.WPF.Core;
using PBOX.ProductMonitor.Models.Order;

namespace PBOX.ProductMonitor.ViewModels
{
   /// <summary>
   /// 证券委托视图模型
   /// </summary>
   public class SecuOrderVM : ViewModelBase
   {
      public SecuOrderVM()
      {
         //初始化平仓方式
         CloseTypeItems = new ObservableCollection<CloseTypeItem>();
         // Entry order matters because LoadedCommand selects the first item, which makes Balance
         // the default close type.
         CloseTypeItems.Add(new CloseTypeItem() { Name = "平仓金额", CloseType = CloseTypes.Balance });
         CloseTypeItems.Add(new CloseTypeItem() { Name = "平仓比例", CloseType = CloseTypes.Percent });
      }

      #region 数据

      /// <summary>
      /// 平仓方式列表
      /// </summary>
      public ObservableCollection<CloseTypeItem> CloseTypeItems
      {
         // The value is kept in the base class's store under the property named in the expression,
         // and every property below follows the same pattern.
         get { return GetValue(() => CloseTypeItems); }
         set { SetValue(() => CloseTypeItems, value); }
      }

      /// <summary>
      /// 平仓方式选择项
      /// </summary>
      public CloseTypeItem CloseTypeItem
      {
         get { return GetValue(() => CloseTypeItem); }
         set { SetValue(() => CloseTypeItem, value); }
      }

      /// <summary>
      /// 平仓方式名称
      /// </summary>
      public string CloseTypeName
      {
         get { return GetValue(() => CloseTypeName); }
         set { SetValue(() => CloseTypeName, value); }
      }

      /// <summary>
      /// 按最新价
      /// </summary>
      public bool IsLastPrice
      {
         get { return GetValue(() => IsLastPrice); }
         set { SetValue(() => IsLastPrice, value); }
      }

      /// <summary>
      /// 按市价
      /// </summary>
      public bool IsMarketPrice
      {
         get { return GetValue(() => IsMarketPrice); }
         set { SetValue(() => IsMarketPrice, value); }
      }

      /// <summary>
      /// 平仓数值
      /// </summary>
      public decimal CloseValue
      {
         get { return GetValue(() => CloseValue); }
         set { SetValue(() => CloseValue, value); }
      }

      /// <summary>
      /// 最大平仓数值
      /// </summary>
      public decimal MaxCloseValue
      {
         get { return GetValue(() => MaxCloseValue); }
         set { SetValue(() => MaxCloseValue, value); }
      }

      /// <summary>
      /// 市值
      /// </summary>
      public decimal MarketValue
      {
         get { return GetValue(() => MarketValue); }
         set { SetValue(() => MarketValue, value); }
      }

      /// <summary>
      /// 平仓数值间隔
      /// </summary>
      public decimal CloseValueIntreval
      {
         // This is the step for adjusting CloseValue, and it is always set together with
         // MaxCloseValue for each close type.
         get { return GetValue(() => CloseValueIntreval); }
         set { SetValue(() => CloseValueIntreval, value); }
      }

      /// <summary>
      /// 是否启动合法性验证
      /// </summary>
      public bool IsStartValidation
      {
         get { return GetValue(() => IsStartValidation); }
         set { SetValue(() => IsStartValidation, value); }
      }

      #endregion

      #region 命令

      /// <summary>
      /// 平仓方式选择命令
      /// </summary>
      public ICommand CloseTypeCommand
      {
         get
         {
            // A new command object is built on every read of this property, and a null parameter
            // leaves all state untouched.
            return new RelayCommand<CloseTypeItem>(item => {
               if(item == null)
                  return;

               CloseTypeAction(item);
               // Switching type resets the value to 10 before the limits change. For example,
               // Percent gives 10 with max 100 and step 10, while Balance gives 10 with max
               // 99999999999 and step 10000.
               CloseValue = 10.00m;
               // A CloseType outside these two cases keeps the previous limits but still resets
               // CloseValue.
               switch(item.CloseType)
               {
                  case CloseTypes.Balance:
                     MaxCloseValue = 99999999999m;
                     CloseValueIntreval = 10000m;
                     break;
                  case CloseTypes.Percent:
                     MaxCloseValue = 100m;
                     CloseValueIntreval = 10.00m;
                     break;
               }
            });
         }
      }

      /// <summary>
      /// 加载完毕命令
      /// </summary>
      public ICommand LoadedCommand
      {
         get { return new RelayCommand(() => {
            // First() would throw on an empty list, but the constructor's two entries keep it
            // non-empty. CloseTypeName is not set in this method.
            CloseTypeItem = CloseTypeItems.First();
            // The form starts in market-price mode with the Balance limits, matching
            // CloseTypeCommand's Balance case, except that the starting value is 1 rather than 10.
            IsMarketPrice = true;
            CloseValue = 1.00m;
            MaxCloseValue = 99999999999m;
            CloseValueIntreval = 10000m;
         }); }
      }

      /// <summary>
      /// 按最新价命令
      /// </summary>
      public ICommand LastPriceCheckedCommand
      {
         get { return new RelayCommand<bool>(LastPriceCheckedAction); }
      }

      /// <summary>
      /// 按市价命令
      /// </summary>
      public ICommand MarketPriceCheckedCommand
      {
         get { return new RelayCommand<bool>(MarketPriceCheckedAction); }
      }

      #endregion

      #region 私有方法

      /// <summary>
      /// 平仓方式选择
      /// </summary>
      private void CloseTypeAction(CloseTypeItem item)
      {
         // Maps the enum to the same label text used in CloseTypeItems, and any other value leaves
         // CloseTypeName unchanged.
         switch (item.CloseType)
         {
            case CloseTypes.Balance:
               CloseTypeName = "平仓金额";
               break;
            case CloseTypes.Percent:
               CloseTypeName = "平仓比例";
               break;
         }
      }

      /// <summary>
      /// 按最新价
      /// </summary>
      private void LastPriceCheckedAction(bool isChecked)
      {
         // The passed flag is not read, so each invocation clears market-price mode whatever value
         // arrives.
         IsMarketPrice = false;
      }

      /// <summary>
      /// 按市价
      /// </summary>
      private void MarketPriceCheckedAction(bool isChecked)
      {
         // Like LastPriceCheckedAction, this ignores the argument and always clears last-price
         // mode.
         IsLastPrice = false;
      }

      #endregion
   }
}
