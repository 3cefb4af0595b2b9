/*
 * Turns fund code rows from a T2 reply, covering status, merge and split rules, units and net
 * values, into F112303_Info items held in one observable list. A call to Parser with an unpacker
 * reads one record's named fields into a new item and appends it. A call with an Object appends a
 * ready-made item. The list is created once in the constructor and only grows, so the caller
 * decides when to start a fresh response.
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
    public class F112303_Response : IResponse
    {
        /// <summary>
        /// Shared by both Parser overloads and exposed through a settable property. Replacing it
        /// with null would make the next Parser call fail on Add.
        /// </summary>
        private ObservableCollection<F112303_Info> _f112303_InfoList;

        /// <summary>
        /// 基金申购赎回代码表
        /// </summary>
        public ObservableCollection<F112303_Info> F112303_InfoList
        {
            get { return _f112303_InfoList; }
            set { _f112303_InfoList = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public F112303_Response()
        {
            F112303_InfoList = new ObservableCollection<F112303_Info>();
        }

        /// <summary>
        /// T2 输出解析
        /// </summary>
        /// <param name="unpacker"></param>
        public void Parser(IT2UnPacker unpacker)
        {
            // All fields, including nav, nav_total, transfer_price and mergesplit_amount, are read
            // as strings with no parsing, so an empty or malformed value is stored as received.
            F112303_Info item = new F112303_Info();
            item.StockCode = unpacker.GetStr("stock_code");
            item.ExchangeType = unpacker.GetStr("exchange_type");
            item.MainStockcode = unpacker.GetStr("main_stockcode");
            item.StockName = unpacker.GetStr("stock_name");
            item.FundStatus = unpacker.GetStr("fund_status");
            item.MergesplitStatus = unpacker.GetStr("mergesplit_status");
            item.MergesplitAmount = unpacker.GetStr("mergesplit_amount");
            item.UnassureFlag = unpacker.GetStr("unassure_flag");
            item.TransferPrice = unpacker.GetStr("transfer_price");
            item.MinSubsamountbyindi = unpacker.GetStr("min_subsamountbyindi");
            item.AppUnit = unpacker.GetStr("app_unit");
            item.RedemptionUnit = unpacker.GetStr("redemption_unit");
            item.OftransStatus = unpacker.GetStr("oftrans_status");
            item.EnChangeCode = unpacker.GetStr("en_change_code");
            item.MergAllowFlag = unpacker.GetStr("merge_allow_flag");
            item.SplitAllowFlag = unpacker.GetStr("split_allow_flag");
            item.SubUnit = unpacker.GetStr("sub_unit");
            item.MergesplitUnit = unpacker.GetStr("mergesplit_unit");
            item.ModifyDate = unpacker.GetStr("modify_date");
            item.NavDate = unpacker.GetStr("nav_date");
            item.Nav = unpacker.GetStr("nav");
            item.NavTotal = unpacker.GetStr("nav_total");
            item.ManageId = unpacker.GetStr("manage_id");
            item.TaNo = unpacker.GetStr("ta_no");
            item.Remark = unpacker.GetStr("remark");
            item.MaxPerdappBalance = unpacker.GetStr("max_perdapp_balance");
            item.LofType = unpacker.GetStr("lof_type");
            item.EnBusinessStatus = unpacker.GetStr("en_business_status");

            // There is no check for an existing stock code, so reading the same record twice
            // yields two entries.
            F112303_InfoList.Add(item);
        }

        public void Parser(Object info)
        {
            // Only an F112303_Info passes this cast; any other type throws before the list
            // changes.
            F112303_InfoList.Add((F112303_Info)info);
        }
    }
}
