/*
 * Holds one bond's code, market, issuer, amounts, dates, rate and an int field named Me, as
 * settable properties. It has no logic or validation of its own, so any value, including null
 * strings and zero numbers or dates, is stored as given. Every getter and setter is marked
 * NoInlining.
 */
using HSUCF.Communication;
using System.Runtime.CompilerServices;

namespace PBOX.ImportTradedata.Models
{
    /// <summary>
    /// 证券代码与发行机构
    /// </summary>
    public class BondBasicInfo
    {
        /// <summary>
        /// 证券代码
        /// </summary>
        public string StockCode
        {
            // NoInlining keeps each accessor a real method call instead of letting the JIT fold it
            // into callers.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        /// <summary>
        /// 交易市场
        /// </summary>
        public string ExchangeType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        /// <summary>
        /// 发行机构代码
        /// </summary>
        public string OrganCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        /// <summary>
        /// 发行量
        /// </summary>
        public double IssueAmountEx
        {
            // Amounts are stored as double, so very large values keep only about 15 to 17
            // significant digits.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        /// <summary>
        /// 市场数量
        /// </summary>
        public double CirculateAmountEx
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        /// <summary>
        /// 类型明细
        /// </summary>
        public string PtAssetTypeDetail
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        /// <summary>
        /// 发行日期
        /// </summary>
        public int IssueDate
        {
            // Dates are plain ints with no range or format check.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        /// <summary>
        /// 到期日期
        /// </summary>
        public int BondEndDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        /// <summary>
        /// 利率
        /// </summary>
        public double Ratio
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
        /// <summary>
        /// 管理人代码
        /// </summary>
        public int Me
        {
            // This one is an int, unlike the string code properties above, and nothing here
            // converts or checks it.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }
    }
}
