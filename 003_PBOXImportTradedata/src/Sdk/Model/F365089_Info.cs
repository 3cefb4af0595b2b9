/*
 * Holds seven bindable values: two ints, two strings, two chars and a double. Each property pairs
 * a private camelCase field with a setter that stores the value and then calls
 * RaisePropertyChanged from ObservableObject through a lambda naming the property. There is no
 * equality check or validation, so repeating a value still makes the call.
 */
using System;
using HSUCF.WPF.Core;

namespace PBOX.ImportTradedata.Sdk.Model
{
    public class F365089_Info : ObservableObject
    {
        /// <summary>
        /// These fields use camelCase, unlike the snake_case fields in the sibling models, but the
        /// store-then-raise pattern is the same.
        /// </summary>
        private Int32 initDate;
        public Int32 InitDate
        {
            get { return initDate; }
            set
            {
                initDate = value;
                // The this. qualifier changes nothing; the call matches those in files that omit
                // it.
                this.RaisePropertyChanged(() => this.InitDate);
            }
        }

        private String indexStockCode;
        public String IndexStockCode
        {
            get { return indexStockCode; }
            set
            {
                indexStockCode = value;
                this.RaisePropertyChanged(() => this.IndexStockCode);
            } 
        }


        /// <summary>
        /// Defaults to '\0' until set, and holds only a single UTF-16 code unit.
        /// </summary>
        private Char indexMarketType;
        public Char IndexMarketType
        {
            get { return indexMarketType; }
            set { indexMarketType = value;
            this.RaisePropertyChanged(()=>this.IndexMarketType);
            }
        }

        private string indexStockName;
        public string IndexStockName
        {
            get { return indexStockName; }
            set { indexStockName = value;
            this.RaisePropertyChanged(() => this.IndexStockName);
            }
        }
        private Char indexComponentType;
        public Char IndexComponentType
        {
            get { return indexComponentType; }
            set { indexComponentType = value;
            this.RaisePropertyChanged(() => this.IndexComponentType);
            }
        }

        private Int32 indexPubdate;
        public Int32 IndexPubdate
        {
            get { return indexPubdate; }
            set { indexPubdate = value;
            this.RaisePropertyChanged(() => this.IndexPubdate);
            }
        }

        /// <summary>
        /// A double, so values carry binary rounding: for example 0.1 + 0.2 gives
        /// 0.30000000000000004, not 0.3.
        /// </summary>
        private Double indexPrice;
        public Double IndexPrice
        {
            get { return indexPrice;}
            set { indexPrice = value;
            this.RaisePropertyChanged(() => this.IndexPrice);
            }
        }

    }
}
