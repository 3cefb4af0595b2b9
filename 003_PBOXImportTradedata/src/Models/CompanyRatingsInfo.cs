/*
 * Carries one company rating row as a plain data holder whose properties each read and write a
 * private backing field, without notification or checks.
 */
using HSUF.Wpf.Core.Sdk;

namespace PBOX.ImportTradedata.Models
{
    /// <summary>
    /// Shares SecurityOrganNo, RatingDate, PtRateType, PtRateSystem, PtBondLevel and PtRateStatus
    /// with BondRatingInfo, but has no StockCode or ExchangeType and adds PtRateOrgan and
    /// PtRateProspect; the two are unrelated types, so one cannot be assigned to the other.
    /// </summary>
    public class CompanyRatingsInfo
    {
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
        /// An unassigned instance reports 0 here, and any int is accepted.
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
        string _PtRateOrgan;
        public string PtRateOrgan
        {
            get
            {
                return _PtRateOrgan;
            }
            set
            {
                _PtRateOrgan = value;
            }
        }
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
        /// <summary>
        /// PtRateProspect, like the other char fields, defaults to '\0' and takes any character.
        /// </summary>
        char _PtRateProspect;
        public char PtRateProspect
        {
            get
            {
                return _PtRateProspect;
            }
            set
            {
                _PtRateProspect = value;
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
