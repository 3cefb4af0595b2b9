/*
 * Turns futures contract code rows from a T2 reply into F360412_Info items kept in one observable
 * list. The unpacker overload copies one record's named fields into a new item and appends it. The
 * Object overload appends an item built elsewhere. Both depend on the list that the constructor
 * creates and the property setter can replace.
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
    public class F360412_Response : IResponse
    {
        private ObservableCollection<F360412_Info> _f360412_InfoList;

        /// <summary>
        /// 期货合约代码表
        /// </summary>
        public ObservableCollection<F360412_Info> F360412_InfoList
        {
            get { return _f360412_InfoList; }
            set { _f360412_InfoList = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public F360412_Response()
        {
            F360412_InfoList = new ObservableCollection<F360412_Info>();
        }

        /// <summary>
        /// T2 输出解析
        /// </summary>
        /// <param name="unpacker"></param>
        public void Parser(IT2UnPacker unpacker)
        {
            F360412_Info item = new F360412_Info();
            // Every field is read as a string, including amount_per_hand, the market and limited
            // amount bounds and melvinex_price_step. No numeric parsing or scaling happens here.
            item.MelvinexCode = unpacker.GetStr("melvinex_code");
            item.FutucodeType = unpacker.GetStr("futucode_type");
            item.MoneyType = unpacker.GetStr("money_type");
            item.ExpireDate = unpacker.GetStr("expire_date");
            item.OpenUnit = unpacker.GetStr("open_unit");
            item.DropUnit = unpacker.GetStr("drop_unit");
            item.MelvinexReportUnit = unpacker.GetStr("melvinex_report_unit");
            item.PriceUnit = unpacker.GetStr("price_unit");
            item.PreferFlag = unpacker.GetStr("prefer_flag");
            item.ExchangeType = unpacker.GetStr("exchange_type");
            item.MelvinexName = unpacker.GetStr("melvinex_name");
            item.StopFlag = unpacker.GetStr("stop_flag");
            item.AmountPerHand = unpacker.GetStr("amount_per_hand");
            item.MaxMarketAmount = unpacker.GetStr("max_market_amount");
            item.MinMarketAmount = unpacker.GetStr("min_market_amount");
            item.MaxLimitedAmount = unpacker.GetStr("max_limited_amount");
            item.MinLimitedAmount = unpacker.GetStr("min_limited_amount");
            item.MelvinexPriceStep = unpacker.GetStr("melvinex_price_step");

            // ObservableCollection raises CollectionChanged on Add, and since the item is fully
            // filled before it is added, listeners never see a half-populated entry.
            F360412_InfoList.Add(item);
        }

        public void Parser(Object info)
        {
            // Any object that is not an F360412_Info throws InvalidCastException here.
            F360412_InfoList.Add((F360412_Info)info);
        }
    }
}
