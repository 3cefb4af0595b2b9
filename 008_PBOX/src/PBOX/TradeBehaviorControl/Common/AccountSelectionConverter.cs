using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using PBOX.TradeBehaviorControl.Sdk.Model;

namespace PBOX.TradeBehaviorControl.Common
{
    /// <summary>
    /// 账户下拉框选中项与视图模型的账户集合互转：显示集合的第一项，选中一项时换成只含该项的集合。
    /// </summary>
    public class AccountSelectionConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return (value as IEnumerable)?.Cast<object>().FirstOrDefault();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var item = value as F360516_Info;
            return item == null ? new ObservableCollection<F360516_Info>() : new ObservableCollection<F360516_Info> { item };
        }
    }
}
