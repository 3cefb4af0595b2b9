/*
 * Holds a sub-fund's name and current weight. Each setter stores the value and then raises a
 * change notification for that property so bound views refresh. The old value is not compared, so
 * assigning an equal value still notifies.
 */
namespace PBOX.FOFMgr.Models.FOFProduct
{
    /// <summary>
    /// 子基金信息（FOF下属的子产品）
    /// </summary>
    public class SubFundInfo : ProductInfoBase
    {
        private string _productName;
        /// <summary>
        /// 子基金名称
        /// </summary>
        public string ProductName
        {
            get { return _productName; }
            set
            {
                _productName = value;
                this.RaisePropertyChanged(() => this.ProductName);
            }
        }

        private double _currWeight;
        /// <summary>
        /// 当前权重：子基金市值占FOF剩余市值的比例
        /// </summary>
        public double CurrWeight
        {
            get { return _currWeight; }
            set
            {
                _currWeight = value;
                this.RaisePropertyChanged(() => this.CurrWeight);
            }
        }
    }
}
