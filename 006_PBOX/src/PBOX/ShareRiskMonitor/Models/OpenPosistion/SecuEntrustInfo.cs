/*
 * Extends an F6820208 entrust row with a check flag and a row number. Both setters raise
 * PropertyChanged with their own property name, so a grid can bind them. They notify even when the
 * value is unchanged. The null-conditional invoke skips notification when nothing is subscribed.
 */
using System.ComponentModel;
using PBOX.ShareRiskMonitor.Core.Models;
using PBOX.ShareRiskMonitor.Sdk.Model;

namespace PBOX.ShareRiskMonitor.Models.OpenPosistion
{
    /// <summary>
    /// 平仓窗口的委托信息（F6820208 的一行，可勾选撤单）
    /// </summary>
    public class SecuEntrustInfo : F6820208_Info, ICheckedModel, INotifyPropertyChanged
    {
        private bool _isChecked;
        private int _number;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 是否选中
        /// </summary>
        public bool IsChecked
        {
            get { return _isChecked; }
            set
            {
                _isChecked = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsChecked)));
            }
        }

        /// <summary>
        /// 序号
        /// </summary>
        public int Number
        {
            get { return _number; }
            set
            {
                _number = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Number)));
            }
        }
    }
}
