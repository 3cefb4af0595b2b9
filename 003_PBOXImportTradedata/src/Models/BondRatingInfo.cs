/*
 * Carries one bond rating row as a plain data holder: each property reads and writes its own
 * private backing field, with no change notification, validation or defaulting.
 */
using HSUF.Wpf.Core.Sdk;

namespace PBOX.ImportTradedata.Models
{
    /// <summary>
    /// Unlike AssitFileSet_Info, this class does not derive from ObservableObject, so a view bound
    /// to an instance is not told when a property changes after binding.
    /// </summary>
    public class BondRatingInfo
    {
        string _StockCode;
        public string StockCode
        {
            get
            {
                return _StockCode;
            }
            set
            {
                _StockCode = value;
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
        string _SecurityOrganNo;
        public string SecurityOrganNo
        {
            get
            {
                return _SecurityOrganNo;
            }
            set
            {
                _SecurityOrganNo = value;
            }
        }
        /// <summary>
        /// RatingDate is kept as an int and is neither parsed nor range-checked here; an unset
        /// instance reports 0.
        /// </summary>
        int _RatingDate;
        public int RatingDate
        {
            get
            {
                return _RatingDate;
            }
            set
            {
                _RatingDate = value;
            }
        }
        /// <summary>
        /// This char and the ones below start as '\0' until assigned, and any character is
        /// accepted.
        /// </summary>
        char _PtRateType;
        public char PtRateType
        {
            get
            {
                return _PtRateType;
            }
            set
            {
                _PtRateType = value;
            }
        }
        char _PtRateSystem;
        public char PtRateSystem
        {
            get
            {
                return _PtRateSystem;
            }
            set
            {
                _PtRateSystem = value;
            }
        }
        string _PtBondLevel;
        public string PtBondLevel
        {
            get
            {
                return _PtBondLevel;
            }
            set
            {
                _PtBondLevel = value;
            }
        }
        char _PtRateStatus;
        public char PtRateStatus
        {
            get
            {
                return _PtRateStatus;
            }
            set
            {
                _PtRateStatus = value;
            }
        }
    }
}
