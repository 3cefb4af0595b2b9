/*
 * Describes one MelvinexCode contract as a plain data holder: each property wraps a private field,
 * and nothing enforces any relation between the values.
 */
using HSUF.Wpf.Core.Sdk;

namespace PBOX.ImportTradedata.Models
{
    public class MelvinexContractInfo
    {
        string _MelvinexCode;
        public string MelvinexCode
        {
            get
            {
                return _MelvinexCode;
            }
            set
            {
                _MelvinexCode = value;
            }
        }
        string _ExchangeType;
        public string ExchangeType
        {
            get
            {
                return _ExchangeType;
            }
            set
            {
                _ExchangeType = value;
            }
        }
        string _MelvinexCodeType;
        public string MelvinexCodeType
        {
            get
            {
                return _MelvinexCodeType;
            }
            set
            {
                _MelvinexCodeType = value;
            }
        }
        int _PtMelvinexMonth;
        public int PtMelvinexMonth
        {
            get
            {
                return _PtMelvinexMonth;
            }
            set
            {
                _PtMelvinexMonth = value;
            }
        }
        /// <summary>
        /// FinalTradeDate, StartDeliverDate and EndDeliverDate are independent ints; no check keeps
        /// StartDeliverDate at or before EndDeliverDate, and each reads 0 until set.
        /// </summary>
        int _FinalTradeDate;
        public int FinalTradeDate
        {
            get
            {
                return _FinalTradeDate;
            }
            set
            {
                _FinalTradeDate = value;
            }
        }
        int _StartDeliverDate;
        public int StartDeliverDate
        {
            get
            {
                return _StartDeliverDate;
            }
            set
            {
                _StartDeliverDate = value;
            }
        }
        int _EndDeliverDate;
        public int EndDeliverDate
        {
            get
            {
                return _EndDeliverDate;
            }
            set
            {
                _EndDeliverDate = value;
            }
        }
        /// <summary>
        /// Taken as given with no range check; it starts at 0.0.
        /// </summary>
        double _PtMinmarginRatio;
        public double PtMinmarginRatio
        {
            get
            {
                return _PtMinmarginRatio;
            }
            set
            {
                _PtMinmarginRatio = value;
            }
        }
        /// <summary>
        /// AmountPerHand is an int, so a value above int.MaxValue cannot be stored, and negative or
        /// zero values are accepted.
        /// </summary>
        int _AmountPerHand;
        public int AmountPerHand
        {
            get
            {
                return _AmountPerHand;
            }
            set
            {
                _AmountPerHand = value;
            }
        }
        /// <summary>
        /// The explicit private modifier and compact accessors change nothing: the other fields are
        /// private by default and behave the same way.
        /// </summary>
        private char _PtMelvinexKind;
        public char PtMelvinexKind
        {
            get { return _PtMelvinexKind; }
            set { _PtMelvinexKind = value; }
        }

    }
}
