/*
 * Turns rows of the Shanghai exchange collateral code table from a T2 reply into F360215_Info
 * items in one observable list. The unpacker overload reads each field with a getter that matches
 * its model type: ints for dates, strings for codes and flags, and doubles for amounts and ratios.
 * The Object overload appends a prebuilt item. Each call adds exactly one entry.
 */
using System;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using System.Collections.ObjectModel;
using PBOX.SysCodeInfoQuery.Sdk.Model;

namespace PBOX.SysCodeInfoQuery.Sdk.Response
{
    /// <summary>
    /// T2 输出类
    /// </summary>
    public class F360215_Response : IResponse
    {
        private ObservableCollection<F360215_Info> _f360215_InfoList;

        /// <summary>
        /// 上交所证券担保物代码表).
        /// </summary>
        public ObservableCollection<F360215_Info> F360215_InfoList
        {
            get { return _f360215_InfoList; }
            set { _f360215_InfoList = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public F360215_Response()
        {
            F360215_InfoList = new ObservableCollection<F360215_Info>();
        }

        /// <summary>
        /// T2 输出解析
        /// </summary>
        /// <param name="unpacker"></param>
        public void Parser(IT2UnPacker unpacker)
        {
            F360215_Info item = new F360215_Info();
            // The three dates are read as ints and are stored without conversion.
            item.InitDate = unpacker.GetInt("init_date");
            item.EndDate = unpacker.GetInt("end_date");
            item.ModifyDate = unpacker.GetInt("modify_date");
            item.ExchangeType = unpacker.GetStr("exchange_type");
            item.StockCode = unpacker.GetStr("stock_code");
            item.StockName = unpacker.GetStr("stock_name");
            // The three ratio fields are multiplied by 100, so an assure_ratio of 0.65 is stored
            // as 65. The amounts and fair_price are stored unscaled.
            item.AssureRatio = unpacker.GetDouble("assure_ratio") * 100;
            item.AssureStdRatio = unpacker.GetDouble("assure_std_ratio") * 100;
            item.CirculateAmount = unpacker.GetDouble("circulate_amount");
            item.CapitalAmount = unpacker.GetDouble("capital_amount");
            item.UpperAssureHoldAmount = unpacker.GetDouble("upper_assure_hold_amount");
            item.FairPrice = unpacker.GetDouble("fair_price");
            item.FairPriceFlag = unpacker.GetStr("fair_price_flag");
            item.FairRatio = unpacker.GetDouble("fair_ratio") * 100;
            item.AssureStatus = unpacker.GetStr("assure_status");
            item.Remark = unpacker.GetStr("remark");

            F360215_InfoList.Add(item);
        }

        public void Parser(Object info)
        {
            // The cast throws InvalidCastException unless info is an F360215_Info.
            F360215_InfoList.Add((F360215_Info)info);
        }
    }
}
