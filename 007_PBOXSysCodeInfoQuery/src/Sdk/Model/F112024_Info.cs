/*
 * Holds one row of asset account security type system data as settable properties, each kept in a
 * private field and reported through RaisePropertyChanged inherited from ObservableObject whenever
 * it is assigned. No property checks or transforms its value; the class only stores what callers
 * set and announces the change. Until assigned, the string properties stay null, the char
 * properties stay '\0' and the int properties stay 0.
 */
#region

using System.Linq.Expressions;
using HSUCF.WPF.Core;

#endregion

namespace PBOX.SysCodeInfoQuery.Sdk.Model
{
    /// <summary>
    /// 资产账户证券类型系统信息对象
    /// </summary>
    public class F112024_Info : ObservableObject
    {
        /// <summary>
        /// Starts at 0 and nothing here assigns it, so any numbering comes from the code that fills
        /// the object.
        /// </summary>
        private int number;

        /// <summary>
        /// 序号
        /// </summary>
        public int Number
        {
            get { return number; }
            set
            {
                number = value;
                // Raised on every assignment, including one that repeats the current value, since
                // the setter does no equality check first.
                RaisePropertyChanged(() => Number);
            }
        }

        private string exchange_type;

        /// <summary>
        /// 交易所类型
        /// </summary>
        public string ExchangeType
        {
            get { return exchange_type; }
            set
            {
                exchange_type = value;
                RaisePropertyChanged(() => ExchangeType);
            }
        }

        /// <summary>
        /// A single char, so a code longer than one character cannot be held here.
        /// </summary>
        private char stock_type_ass;

        /// <summary>
        /// 关联证券类型
        /// </summary>
        public char StockTypeAss
        {
            get { return stock_type_ass; }
            set
            {
                stock_type_ass = value;
                RaisePropertyChanged(() => StockTypeAss);
            }
        }

        private string stock_type;

        /// <summary>
        /// 证券类型
        /// </summary>
        public string StockType
        {
            get { return stock_type; }
            set
            {
                stock_type = value;
                RaisePropertyChanged(() => StockType);
            }
        }

        /// <summary>
        /// Stored as given, with no trimming or length check.
        /// </summary>
        private string model_code;

        /// <summary>
        /// 产品代码
        /// </summary>
        public string ModelCode
        {
            get { return model_code; }
            set
            {
                model_code = value;
                RaisePropertyChanged(() => ModelCode);
            }
        }

        private string prefix;

        /// <summary>
        /// 前缀
        /// </summary>
        public string Prefix
        {
            get { return prefix; }
            set
            {
                prefix = value;
                RaisePropertyChanged(() => Prefix);
            }
        }

        /// <summary>
        /// A single char with no set of allowed values here, so any character is accepted.
        /// </summary>
        private char count_direction;

        /// <summary>
        /// 计数方向
        /// </summary>
        public char CountDirection
        {
            get { return count_direction; }
            set
            {
                count_direction = value;
                RaisePropertyChanged(() => CountDirection);
            }
        }

        /// <summary>
        /// No range check, so zero or a negative position is stored as given.
        /// </summary>
        private int start_postion;

        /// <summary>
        /// 起始位置
        /// </summary>
        public int StartPostion
        {
            get { return start_postion; }
            set
            {
                start_postion = value;
                RaisePropertyChanged(() => StartPostion);
            }
        }

        private string name_prefix;

        /// <summary>
        /// 名称前缀
        /// </summary>
        public string NamePrefix
        {
            get { return name_prefix; }
            set
            {
                name_prefix = value;
                RaisePropertyChanged(() => NamePrefix);
            }
        }

        private string relative_model;

        /// <summary>
        /// 关联产品前缀
        /// </summary>
        public string RelativeModel
        {
            get { return relative_model; }
            set
            {
                relative_model = value;
                RaisePropertyChanged(() => RelativeModel);
            }
        }

        /// <summary>
        /// Kept as a char rather than a bool, so this class does no mapping between characters and
        /// true or false.
        /// </summary>
        private char modifiable;

        /// <summary>
        /// 是否可修改
        /// </summary>
        public char Modifiable
        {
            get { return modifiable; }
            set
            {
                modifiable = value;
                RaisePropertyChanged(() => Modifiable);
            }
        }

        /// <summary>
        /// Kept apart from StockType, and nothing here ties the two values together.
        /// </summary>
        private string sub_stock_type;

        /// <summary>
        /// 证券子类型
        /// </summary>
        public string SubStockType
        {
            get { return sub_stock_type; }
            set
            {
                sub_stock_type = value;
                // The property is named through a lambda rather than a string, so renaming it
                // keeps this notification in step at compile time.
                RaisePropertyChanged(() => SubStockType);
            }
        }
    }
}
