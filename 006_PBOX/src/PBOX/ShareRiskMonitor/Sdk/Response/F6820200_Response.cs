/*
 * Builds position rows, each carrying a nested list of per-product holdings. Parser(IT2UnPacker)
 * reads the outer record's amounts, asset values and identifiers. It then unpacks the raw
 * ptstock_clob field with a second T2UnPacker and turns every nested record into a StockClob
 * entry, and finally reads stopplate_flag and appends the row. Parser(object) appends a prebuilt
 * row instead. The collection has a private setter, so callers can add to it but not replace it.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using HSUCF.Communication;
using PBOX.ShareRiskMonitor.Sdk.Model;

namespace PBOX.ShareRiskMonitor.Sdk.Response
{
    /// <summary>
    /// <F6820200> 股票持仓信息
    /// </summary>
    public class F6820200_Response : HSUF.Wpf.Core.Sdk.IResponse
    {
        public ObservableCollection<F6820200_Info> F6820200_InfoList
        {
            get;
            private set;
        }

        public F6820200_Response()
        {
            this.F6820200_InfoList = new ObservableCollection<F6820200_Info>();
        }
        #region IResponse 成员


        public void Parser(object info)
        {
            this.F6820200_InfoList.Add((F6820200_Info)info);
        }

        public void Parser(IT2UnPacker unpacker)
        {
            F6820200_Info info = new F6820200_Info();
            info.CapitalAmount = unpacker.GetDouble("capital_amount", 0);
            info.CirculateAmount = unpacker.GetDouble("circulate_amount", 0);
            info.HoldAmount = unpacker.GetDouble("hold_amount", 0);
            info.StockAsset = unpacker.GetDouble("stock_asset", 0);
            info.StockCode = unpacker.GetStr("stock_code", "");
            info.StockName = unpacker.GetStr("stock_name", "");
            info.AssetNetValue = unpacker.GetDouble("asset_net_value", 0);
            info.ExchangeType = unpacker.GetStr("exchange_type", "");
            info.StockType = unpacker.GetStr("stock_type", "");
            info.MarketValue = unpacker.GetDouble("market_value", 0);
            info.TotalAsset = unpacker.GetDouble("total_asset", 0);
            info.FundAsset = unpacker.GetDouble("fund_asset", 0);

            // The list is created before the raw field is checked, so a row with no ptstock_clob
            // data still has an empty, non-null list.
            info.PtStockClob = new List<F6820200_Info.StockClob>();
            byte[] stockResult = unpacker.GetRaw("ptstock_clob", (byte[])null);
            if (stockResult != null)
            {
                // The using block disposes the nested unpacker even when a read inside the loop
                // throws.
                using (T2UnPacker stockUnpacker = new T2UnPacker(stockResult))
                {
                    // The loop runs once per nested record; for example, a blob holding three
                    // records yields three StockClob entries. The Next() call at the end of the
                    // body is what advances toward IsEOF.
                    while (!stockUnpacker.IsEOF)
                    {
                        F6820200_Info.StockClob clob = new F6820200_Info.StockClob();
                        clob.EnableAmount = stockUnpacker.GetDouble("enable_amount", 0);
                        clob.CostPrice = stockUnpacker.GetDouble("cost_price");
                        clob.AssetPrice = stockUnpacker.GetDouble("asset_price");
                        clob.StkcodeStatus = stockUnpacker.GetChar("stkcode_status");
                        clob.ProdAccount = stockUnpacker.GetStr("prod_account");
                        clob.ProductName = stockUnpacker.GetStr("product_name");
                        clob.CurrentAmount = stockUnpacker.GetDouble("current_amount");
                        clob.StockCode = stockUnpacker.GetStr("stock_code");
                        clob.StockName = stockUnpacker.GetStr("stock_name");
                        clob.ExchangeType = stockUnpacker.GetStr("exchange_type");
                        clob.LastPrice = stockUnpacker.GetDouble("last_price", 0);
                        clob.StockAsset = stockUnpacker.GetDouble("stock_asset");
                        info.PtStockClob.Add(clob);
                        stockUnpacker.Next();
                    }
                }
            }
            // stopplate_flag is read from the outer unpacker after the nested parsing, and then
            // the completed row is appended.
            info.StopplateFlag = unpacker.GetChar("stopplate_flag");
            this.F6820200_InfoList.Add(info);
        }
        #endregion
    }
}
