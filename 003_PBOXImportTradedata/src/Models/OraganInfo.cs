/*
 * Holds one OrganCode record as a plain data holder whose properties each read and write a private
 * field, without notification or validation.
 */
using HSUF.Wpf.Core.Sdk;

namespace PBOX.ImportTradedata.Models
{
    public class OraganInfo
    {
        /// <summary>
        /// OrganCode is not checked here for null, empty or values repeated across instances.
        /// </summary>
        string _OrganCode;
        public string OrganCode
        {
            get
            {
                return _OrganCode;
            }
            set
            {
                _OrganCode = value;
            }
        }
        string _OrganName;
        public string OrganName
        {
            get
            {
                return _OrganName;
            }
            set
            {
                _OrganName = value;
            }
        }
        /// <summary>
        /// PtIsListedcomp, PtOrganType and PtOrganProp are single chars that default to '\0' and
        /// accept any character, while OrganCode and OrganName start as null.
        /// </summary>
        char _PtIsListedcomp;
        public char PtIsListedcomp
        {
            get
            {
                return _PtIsListedcomp;
            }
            set
            {
                _PtIsListedcomp = value;
            }
        }
        char _PtOrganType;
        public char PtOrganType
        {
            get
            {
                return _PtOrganType;
            }
            set
            {
                _PtOrganType = value;
            }
        }
        char _PtOrganProp;
        public char PtOrganProp
        {
            get
            {
                return _PtOrganProp;
            }
            set
            {
                _PtOrganProp = value;
            }
        }
    }
}
