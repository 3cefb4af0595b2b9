/*
 * Holds one risk alert row for the Excel export. Each public property carries an
 * ExcelColumnHeaderAttribute with a header caption, an optional converter type name and an
 * optional converter parameter, which ExportService reads by reflection to build its columns.
 * Properties without a converter are written as they are: numbers as numeric cells, strings and
 * chars as text. Properties with a converter are written as the converter's string output.
 * Filtering in the export matches these property names, not the captions.
 */
using System.Runtime.CompilerServices;
using PBOX.UI.Services.Interface.Export;

namespace PBOX.ShareRiskMonitor.Services.Export
{
    public class RiskMsgExportModel
    {
        /// <summary>
        /// Full type name that ExportService resolves with Assembly.CreateInstance in its own
        /// executing assembly; if it cannot be found there, the columns using it keep their raw
        /// values. Three columns share it, each passing its own parameter string, and only one
        /// instance is created per export.
        /// </summary>
        public const string DICT_CONVERTER = "PBOX.ShareRiskMonitor.Common.Converters.DictConverter";
        /// <summary>
        /// Used only by the alert level column, with no parameter.
        /// </summary>
        public const string SHARERISKLEVEL_CONVERTER = "PBOX.ShareRiskMonitor.Common.Converters.ShareRiskLevelConverter";

        /// <summary>
        /// Backing fields hold raw values; conversion happens only during export, so these keep
        /// codes rather than the converted text.
        /// </summary>
        private int _number;
        private char _ptShareriskLevel;
        private int _initDate;
        private string _accountNo;
        private string _accountName;
        private string _riskIndexId;
        private string _riskIndexName;
        private char _ptShareriskKind;
        private string _stockCode;
        private string _exchangeType;
        private int _ptReferdate;
        private char _ptRefervalueType;
        private double _ptRefervalue;
        private double _ptRiskfactorValue;
        private double _ptRisktriggerValue;
        private double _threshold;
        private string _alertInfo;

        /// <summary>
        /// The attribute arguments are caption, converter type name and converter parameter. The
        /// caption is written as is into row 0. Number has no converter, so it goes into a numeric
        /// cell.
        /// </summary>
        [ExcelColumnHeader("序号", null, null)]
        public int Number
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._number;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._number = value;
            }
        }
        /// <summary>
        /// The char level code goes through the converter, and its string output lands in a text
        /// cell.
        /// </summary>
        [ExcelColumnHeader("触警级别", SHARERISKLEVEL_CONVERTER, null)]
        public char PtShareriskLevel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._ptShareriskLevel;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._ptShareriskLevel = value;
            }
        }
        /// <summary>
        /// An int with no converter, written as a plain number with no date format applied.
        /// </summary>
        [ExcelColumnHeader("触发日期", null, null)]
        public int InitDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._initDate;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._initDate = value;
            }
        }
        /// <summary>
        /// Strings with no converter are written as text, and null becomes an empty string.
        /// </summary>
        [ExcelColumnHeader("产品编号", null, null)]
        public string AccountNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._accountNo;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._accountNo = value;
            }
        }
        [ExcelColumnHeader("产品名称", null, null)]
        public string AccountName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._accountName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._accountName = value;
            }
        }
        [ExcelColumnHeader("指标编号", null, null)]
        public string RiskIndexId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._riskIndexId;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._riskIndexId = value;
            }
        }
        [ExcelColumnHeader("指标名称", null, null)]
        public string RiskIndexName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._riskIndexName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._riskIndexName = value;
            }
        }
        /// <summary>
        /// The converter receives this char value, typeof(char) as the target type and "37083" as
        /// the parameter, which ExportService passes on unchanged.
        /// </summary>
        [ExcelColumnHeader("指标类别", DICT_CONVERTER, "37083")]
        public char PtShareriskKind
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._ptShareriskKind;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._ptShareriskKind = value;
            }
        }
        [ExcelColumnHeader("证券代码", null, null)]
        public string StockCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._stockCode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._stockCode = value;
            }
        }
        /// <summary>
        /// Unlike the other dictionary columns, this property is a string, so the converter
        /// receives typeof(string) as its target type.
        /// </summary>
        [ExcelColumnHeader("市场类别", DICT_CONVERTER, "1301")]
        public string ExchangeType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._exchangeType;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._exchangeType = value;
            }
        }
        /// <summary>
        /// Like InitDate, written as a raw number.
        /// </summary>
        [ExcelColumnHeader("基准日期", null, null)]
        public int PtReferdate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._ptReferdate;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._ptReferdate = value;
            }
        }
        /// <summary>
        /// The third column sharing the cached dictionary converter instance, here with parameter
        /// "37085".
        /// </summary>
        [ExcelColumnHeader("基准值类别", DICT_CONVERTER, "37085")]
        public char PtRefervalueType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._ptRefervalueType;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._ptRefervalueType = value;
            }
        }
        /// <summary>
        /// Double columns without a converter go straight into numeric cells through
        /// SetCellValue(double).
        /// </summary>
        [ExcelColumnHeader("基准值", null, null)]
        public double PtRefervalue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._ptRefervalue;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._ptRefervalue = value;
            }
        }
        [ExcelColumnHeader("当前值", null, null)]
        public double PtRiskfactorValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._ptRiskfactorValue;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._ptRiskfactorValue = value;
            }
        }
        [ExcelColumnHeader("指标计算值", null, null)]
        public double PtRisktriggerValue
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._ptRisktriggerValue;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._ptRisktriggerValue = value;
            }
        }
        /// <summary>
        /// Written as a number next to the computed and current values, with no conversion.
        /// </summary>
        [ExcelColumnHeader("触警阈值", null, null)]
        public double Threshold
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._threshold;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._threshold = value;
            }
        }
        /// <summary>
        /// The last column; a null alert text is written as an empty string, and passing
        /// "AlertInfo" in Write's filterFields removes it from both the header and the rows.
        /// </summary>
        [ExcelColumnHeader("触警信息", null, null)]
        public string AlertInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._alertInfo;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._alertInfo = value;
            }
        }
    }
}
