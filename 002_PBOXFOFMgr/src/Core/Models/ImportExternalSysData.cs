/*
 * Loads a valuation spreadsheet into a DataTable and pulls one fund's figures out of it, all from
 * within the constructor. The layout is fixed by row: row 1, column 0 holds the valuation date,
 * row 2 holds the column headers, and data starts at row 3. Each data row is keyed by its subject
 * code. Codes of exactly 14 characters become ClobDataStruct records in ClobDataInfo, carrying
 * quantity and unit cost. Every other code is matched against known labels to fill summary
 * properties such as net asset value, unit NAV, stock, bond and fund holdings, bank deposits and
 * settlement funds. ReadFlag tells whether parsing reached the end.
 */
using HSUCF.WPF.Core;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using ClobDataStruct = PBOX.FOFMgr.Sdk.Request.F363507_Request.SettleClobRecord;

namespace PBOX.FOFMgr.Core.Models
{
    public class ImportExternalSysData
    {
        private string FFileName;
        /// <summary>
        /// Row and column counts cached by InitExterSysInfo; GetColIndex loops up to FColCount, so
        /// it must be set first.
        /// </summary>
        private int FRowCount;
        private int FColCount;
        /// <summary>
        /// Set false when parsing starts and true only after the row loop completes, so every early
        /// return leaves it false.
        /// </summary>
        private bool FReadFlag;
        /// <summary>
        /// Sheet loaded by the constructor; every helper reads cells from it by row and column
        /// index.
        /// </summary>
        private System.Data.DataTable FDataTable;
        /// <summary>
        /// 导入文件是否读取正常
        /// </summary>
        public bool ReadFlag
        {
            get { return FReadFlag; }
        }
        /// <summary>
        /// 上一交易日净资产
        /// </summary>
        private double _LastNetValue;
        public double LastNetValue
        {
            get { return _LastNetValue; }
            set { _LastNetValue = value; }
        }
        /// <summary>
        /// 上一交易日份额净值
        /// </summary>
        private double _LastNav;
        /// <summary>
        /// 上一交易日份额净值
        /// </summary>
        public double LastNav
        {
            get { return _LastNav; }
            set { _LastNav = value; }
        }
        /// <summary>
        /// 股票市值
        /// </summary>
        private double _StockAsset;
        /// <summary>
        /// 股票市值
        /// </summary>
        public double StockAsset
        {
            get { return _StockAsset; }
            set { _StockAsset = value; }
        }
        /// <summary>
        /// 债券市值
        /// </summary>
        private double _BondMarketValue;
        /// <summary>
        /// 债券市值
        /// </summary>
        public double BondMarketValue
        {
            get { return _BondMarketValue; }
            set { _BondMarketValue = value; }
        }
        /// <summary>
        /// 基金市值
        /// </summary>
        private double _FundMarketValue;
        /// <summary>
        /// 基金市值
        /// </summary>
        public double FundMarketValue
        {
            get { return _FundMarketValue; }
            set { _FundMarketValue = value; }
        }
        /// <summary>
        /// 银行存款数
        /// </summary>
        private double _BankFundValue;
        /// <summary>
        /// 银行存款数
        /// </summary>
        public double BankFundValue
        {
            get { return _BankFundValue; }
            set { _BankFundValue = value; }
        }
        /// <summary>
        /// 结算备付金
        /// </summary>
        private double _SettleFundValue;
        /// <summary>
        /// 结算备付金
        /// </summary>
        public double SettleFundValue
        {
            get { return _SettleFundValue; }
            set { _SettleFundValue = value; }
        }
        /// <summary>
        /// 银行存款及备付金
        /// </summary>
        private double _FundValue;
        /// <summary>
        /// 银行存款及备付金
        /// </summary>
        public double FundValue
        {
            get { return _FundValue; }
            set { _FundValue = value; }
        }
        /// <summary>
        /// 应收申购款
        /// </summary>
        private double _SpifMarketValue;
        /// <summary>
        /// 应收申购款
        /// </summary>
        public double SpifMarketValue
        {
            get { return _SpifMarketValue; }
            set { _SpifMarketValue = value; }
        }
        /// <summary>
        /// 导入基金的估值日期
        /// </summary>
        private int _NavDate;
        /// <summary>
        /// 基金估值日期
        /// </summary>
        public int NavDate
        {
            get { return _NavDate; }
            set { _NavDate = value; }
        }

        /// <summary>
        /// 导入数据列表
        /// </summary>
        private ObservableCollection<ClobDataStruct> _ClobDataInfo;
        /// <summary>
        /// 导入数据列表
        /// </summary>
        public ObservableCollection<ClobDataStruct> ClobDataInfo
        {
            get { return _ClobDataInfo; }
            set { _ClobDataInfo = value; }
        }
        /// <summary>
        /// 创建导入市值数据
        /// </summary>
        /// <param name="AFileName"></param>
        public ImportExternalSysData(String AFileName)
        {
            FFileName = AFileName;
            // Parsing runs before the constructor returns, so ReadFlag, ClobDataInfo and the
            // summary values are already final on the new object.
            ExcelHelper xls = new ExcelHelper(FFileName.ToString());
            FDataTable = xls.ExcelToDataTable("", true);
            InitExterSysInfo();
        }
        /// <summary>
        /// 初始化导入数据
        /// </summary>
        private void InitExterSysInfo()
        {
            FReadFlag = false;
            // With fewer than 3 rows there is neither a header row nor data, so parsing stops with
            // ReadFlag false and ClobDataInfo left null. Exactly 3 rows passes this check, gives
            // an empty list and sets ReadFlag true.
            if ((FDataTable == null) || (FDataTable.Rows.Count < 3)) { return; }
            // FColCount must be set before the GetColIndex calls below, which loop up to it.
            FRowCount = FDataTable.Rows.Count;
            FColCount = FDataTable.Columns.Count;
            // Read before the header check, so NavDate is filled even when header validation then
            // fails.
            NavDate = GetNavDate();
            // All five headers are looked up in row 2 by exact text, so the plain cost header does
            // not match the unit-cost column.
            int codeIndex = GetColIndex(2, "科目代码");
            int amountIndex = GetColIndex(2, "数量");
            int priceIndex = GetColIndex(2, "单位成本");
            int costIndex = GetColIndex(2, "成本");
            int marketValueIndex = GetColIndex(2, "市值");

            //判断是不是一个符合格式的外部系统数据
            if (codeIndex == -1 || amountIndex == -1 || priceIndex == -1 || costIndex == -1 || marketValueIndex == -1)
            {
                // A missing header makes the file unusable. The found indexes are logged, the user
                // sees a message box, and parsing stops with ReadFlag false and ClobDataInfo null.
                UcfContext.LogWarn("文件格式不正确。 信息： CodeInde=" + codeIndex.ToString() + "; AmountIndex=" + amountIndex.ToString() + "; PriceIndex=" + priceIndex + "; CostIndex=" + costIndex.ToString() + "; MarketValueIndex=" + marketValueIndex.ToString() + ";");
                HSUCF.WPF.Controls.HsMessageBox.Show("请检查文件格式", true);
                return;
            }
            // Created only once the headers are valid. The loop locals below keep their values
            // across rows, so the warning in the outer catch can show an amount or price from an
            // earlier row.
            ClobDataInfo = new ObservableCollection<ClobDataStruct>();
            String LsCode = "";
            String LsValue = "";
            double LfAmount = 0;
            double LfPrice = 0;
            // Rows after the header row; a code cell that is missing or unreadable counts as empty
            // and the row is skipped.
            for (int i = 3; i < FRowCount; i++)
            {
                try
                {
                    try
                    {
                        LsCode = FDataTable.Rows[i][FDataTable.Columns[codeIndex]].ToString();
                    }
                    catch
                    {
                        LsCode = "";
                    }
                    if (LsCode == "")
                    {
                        continue;
                    }
                    else if (LsCode.Length != 14)
                    {
                        // Codes that are not 14 characters are summary lines. The matchers are
                        // tried in a fixed order and the first match wins. The first five read the
                        // market-value column and the last three read the cost column. A row that
                        // matches none still ends here, so it never becomes a record.
                        if (GetLastNetValue(LsCode, i, marketValueIndex) > -1)
                        {
                            continue;
                        }
                        if (GetLastNav(LsCode, i, marketValueIndex) > -1)
                        {
                            continue;
                        }
                        if (GetStockAsset(LsCode, i, marketValueIndex) > -1)
                        {
                            continue;
                        }
                        if (GetBondMarketValue(LsCode, i, marketValueIndex) > -1)
                        {
                            continue;
                        }
                        if (GetFundMarketValue(LsCode, i, marketValueIndex) > -1)
                        {
                            continue;
                        }
                        if (GetBankFundAsset(LsCode, i, costIndex) > -1)
                        {
                            continue;
                        }
                        if (GetSettleFundAsset(LsCode, i, costIndex) > -1)
                        {
                            // FundValue is recomputed only when the settlement-fund row is seen,
                            // so it sums whatever BankFundValue holds at that moment. A 1002 row
                            // that appears after the 1021 row is not included.
                            GetFundValue();
                            continue;
                        }
                        GetSpifMarketValue(LsCode, i, costIndex);
                        continue;
                    }
                    // A 14-character code is a holding line: quantity and unit cost are parsed,
                    // and blank or unparsable cells become 0 instead of dropping the row.
                    try
                    {
                        LsValue = FDataTable.Rows[i][FDataTable.Columns[amountIndex]].ToString().Trim();
                        if (LsValue != "")
                        {
                            LfAmount = Convert.ToDouble(LsValue);
                        }
                        else
                        {
                            LfAmount = 0;
                        }
                    }
                    catch
                    {
                        LfAmount = 0;
                    }
                    try
                    {
                        LsValue = FDataTable.Rows[i][FDataTable.Columns[priceIndex]].ToString().Trim();
                        if (LsValue != "")
                        {
                            LfPrice = Convert.ToDouble(LsValue);
                        }
                        else
                        {
                            LfPrice = 0;
                        }                        
                    }
                    catch
                    {
                        LfPrice = 0;
                    }

                    // Unit cost is stored as MelvinexBusinessPrice; the cost and market-value
                    // columns are not kept on the record.
                    ClobDataInfo.Add(new ClobDataStruct() { SubjectCode = LsCode, CurrentAmount = LfAmount, MelvinexBusinessPrice = LfPrice });                    
                }
                catch
                {
                    // Any other failure in a row is logged with the row index, and the loop moves
                    // on to the next row.
                    UcfContext.LogWarn("异常信息：Index=" + i.ToString() + "； Code=" + LsCode + "； Amount=" + LfAmount.ToString() + "； Price=" + LfPrice.ToString() + "；");
                }
            }
            FReadFlag = true;
        }
        /// <summary>
        /// 获取表格内容
        /// </summary>
        /// <param name="ARow"></param>
        /// <param name="ACol"></param>
        /// <returns></returns>
        private double GetValue(int ARow, int ACol)
        {
            String LsValue = "";
            double LfValue = 0;
            try
            {
                LsValue = FDataTable.Rows[ARow][FDataTable.Columns[ACol]].ToString().Trim();
                int LiLength = LsValue.Length;
                // Accounting-style negatives are handled: "(1234.5)" is rewritten to "-1234.5" and
                // parsed as -1234.5. A blank cell, a failed parse or a bad index all leave the
                // result at 0.
                if (LsValue.IndexOf('(') == 0 && LsValue.IndexOf(')') == (LiLength - 1))
                {
                    LsValue = "-" + LsValue.Substring(1, LiLength - 2);
                }
                if (LsValue != "")
                {
                    LfValue = Convert.ToDouble(LsValue);
                }
            }
            catch
            {
            }
            return LfValue;
        }
        /// <summary>
        /// 查找基金资产净值
        /// </summary>
        /// <returns></returns>
        private int GetLastNetValue(String AInfo, int ARow, int ACol)
        {
            // Each matcher returns 1 and stores the cell value when AInfo equals its label, either
            // alone or followed by an ASCII or full-width colon; otherwise it returns -1. For
            // example, "1002：" and "1002:" both match the bank-deposit matcher.
            int Result = -1;
            String LsCode = "基金资产净值";
            String LsCode1 = LsCode + ":";
            String LsCode2 = LsCode + "：";
            if (AInfo == LsCode || AInfo == LsCode1 || AInfo == LsCode2)
            {
                Result = 1;
                LastNetValue = GetValue(ARow, ACol);
            }
            return Result;
        }
        /// <summary>
        /// 查找最近一日的净值
        /// </summary>
        /// <returns></returns>
        private int GetLastNav(String AInfo, int ARow, int ACol)
        {
            int Result = -1;
            String LsCode = "今日单位净值";
            String LsCode1 = LsCode + ":";
            String LsCode2 = LsCode + "：";
            if (AInfo == LsCode || AInfo == LsCode1 || AInfo == LsCode2)
            {
                Result = 1;
                LastNav = GetValue(ARow, ACol);
            }
            // Falls back to a second label, so either wording of the unit NAV line fills LastNav.
            if (Result == -1)
            {
                LsCode = "基金单位净值";
                LsCode1 = LsCode + ":";
                LsCode2 = LsCode + "：";
                if (AInfo == LsCode || AInfo == LsCode1 || AInfo == LsCode2)
                {
                    Result = 1;
                    LastNav = GetValue(ARow, ACol);
                }
            }
            return Result;
        }
        /// <summary>
        /// 股票市值
        /// </summary>
        /// <returns></returns>
        private int GetStockAsset(String AInfo, int ARow, int ACol)
        {
            int Result = -1;
            String LsCode = "其中股票投资";
            String LsCode1 = LsCode + ":";
            String LsCode2 = LsCode + "：";
            if (AInfo == LsCode || AInfo == LsCode1 || AInfo == LsCode2)
            {
                Result = 1;
                StockAsset = GetValue(ARow, ACol);
            }
            return Result;
        }
        /// <summary>
        /// 债券市值
        /// </summary>
        /// <returns></returns>
        private int GetBondMarketValue(String AInfo, int ARow, int ACol)
        {
            int Result = -1;
            String LsCode = "其中债券投资";
            String LsCode1 = LsCode + ":";
            String LsCode2 = LsCode + "：";
            if (AInfo == LsCode || AInfo == LsCode1 || AInfo == LsCode2)
            {
                Result = 1;
                BondMarketValue = GetValue(ARow, ACol);
            }
            return Result;
        }
        /// <summary>
        /// 基金市值
        /// </summary>
        /// <param name="AInfo"></param>
        /// <param name="ARow"></param>
        /// <param name="ACol"></param>
        /// <returns></returns>
        private int GetFundMarketValue(String AInfo, int ARow, int ACol)
        {
            int Result = -1;
            String LsCode = "其中基金投资";
            String LsCode1 = LsCode + ":";
            String LsCode2 = LsCode + "：";
            if (AInfo == LsCode || AInfo == LsCode1 || AInfo == LsCode2)
            {
                Result = 1;
                FundMarketValue = GetValue(ARow, ACol);
            }
            return Result;
        }
        /// <summary>
        /// 银行存款查找
        /// </summary>
        /// <returns></returns>
        private int GetBankFundAsset(String AInfo, int ARow, int ACol)
        {
            int Result = -1;
            String LsCode = "1002";
            String LsCode1 = LsCode + ":";
            String LsCode2 = LsCode + "：";
            if (AInfo == LsCode || AInfo == LsCode1 || AInfo == LsCode2)
            {
                Result = 1;
                BankFundValue = GetValue(ARow, ACol);
            }
            return Result;
        }
        /// <summary>
        /// 结算备付金查找
        /// </summary>
        /// <returns></returns>
        private int GetSettleFundAsset(String AInfo, int ARow, int ACol)
        {
            int Result = -1;
            String LsCode = "1021";
            String LsCode1 = LsCode + ":";
            String LsCode2 = LsCode + "：";
            if (AInfo == LsCode || AInfo == LsCode1 || AInfo == LsCode2)
            {
                Result = 1;
                SettleFundValue = GetValue(ARow, ACol);
            }
            return Result;
        }
        /// <summary>
        /// 银行存款及备付金查找
        /// </summary>
        /// <returns></returns>
        private void GetFundValue()
        {
            FundValue=BankFundValue + SettleFundValue;
        }
        /// <summary>
        /// 应收申购款查找
        /// </summary>
        /// <param name="AInfo"></param>
        /// <param name="ARow"></param>
        /// <param name="ACol"></param>
        /// <returns></returns>
        private int GetSpifMarketValue(String AInfo, int ARow, int ACol)
        {
            int Result = -1;
            String LsCode = "103113";
            String LsCode1 = LsCode + ":";
            String LsCode2 = LsCode + "：";
            if (AInfo == LsCode || AInfo == LsCode1 || AInfo == LsCode2)
            {
                Result = 1;
                SpifMarketValue = GetValue(ARow, ACol);
            }
            return Result;
        }

        /// <summary>
        /// 获取列索引
        /// </summary>
        private int GetColIndex(int ARow, String AColName)
        {
            // Compares the raw cell text without trimming and returns the first matching column,
            // or -1 if none matches. Row ARow must exist; for row 2, the row-count check in
            // InitExterSysInfo ensures it does.
            int Result = -1;
            for (int i = 0; i < FColCount; i++)
            {
                if (FDataTable.Rows[ARow][FDataTable.Columns[i]].ToString() == AColName)
                {
                    Result = i;
                    break;
                }
            }
            return Result;
        }
        /// <summary>
        /// 获取估值日期
        /// </summary>
        /// <returns></returns>
        private int GetNavDate()
        {
            int Result = 0;
            String LsResult = "";
            // Row 1, column 0 is read outside the try, so this relies on the caller's check for at
            // least 3 rows.
            LsResult = FDataTable.Rows[1][FDataTable.Columns[0]].ToString();
            try
            {
                LsResult = LsResult.Trim();
                // Takes the text after the first full-width colon, or else after an ASCII colon.
                // With neither, Index is -1, and Substring(0) keeps the whole string.
                int Index = LsResult.IndexOf("：");
                if (Index == -1)
                {
                    Index = LsResult.IndexOf(":");
                }
                LsResult = LsResult.Substring(Index + 1).Trim();
                // Eight characters are taken as a yyyyMMdd number as they stand. Ten characters
                // are read as yyyy?MM?dd, and the separator characters at positions 4 and 7 are
                // dropped. Any other length, or text that is not numeric, leaves 0.
                if (LsResult.Length == 8)
                {
                    Result = Convert.ToInt32(LsResult);
                }
                else if (LsResult.Length == 10)
                {
                    LsResult = LsResult.Substring(0, 4) + LsResult.Substring(5, 2) + LsResult.Substring(8, 2);
                    Result = Convert.ToInt32(LsResult);
                }
            }
            catch
            {
            }
            return Result;
        }
    }
}
