/*
 * Turns fund subscription and redemption code rows from a T2 reply into F112141_Info items and
 * keeps them in one observable list. The IT2UnPacker overload builds one item from the unpacker's
 * named fields and appends it. The Object overload appends an item that was already built. Both
 * overloads grow the same list, which the constructor creates and nothing here clears, so every
 * call adds one more entry.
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
    public class F112141_Response : IResponse
    {
        /// <summary>
        /// Backing store for the list. The public setter can replace it, and both Parser overloads
        /// need it to be non-null before they add to it.
        /// </summary>
        private ObservableCollection<F112141_Info> _f112141_InfoList;

        /// <summary>
        /// 基金申购赎回代码表
        /// </summary>
        public ObservableCollection<F112141_Info> F112141_InfoList
        {
            get { return _f112141_InfoList; }
            set { _f112141_InfoList = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public F112141_Response()
        {
            F112141_InfoList = new ObservableCollection<F112141_Info>();
        }

        /// <summary>
        /// T2 输出解析
        /// </summary>
        /// <param name="unpacker"></param>
        public void Parser(IT2UnPacker unpacker)
        {
            // Every field is read with GetStr, so numeric-looking values such as app_unit,
            // min_accountbalance and max_redemptionvol stay as text, and any conversion falls to
            // the code that reads the list.
            F112141_Info item = new F112141_Info();
            item.ExchangeType = unpacker.GetStr("exchange_type");
            item.StockCode = unpacker.GetStr("stock_code");
            item.StockName = unpacker.GetStr("stock_name");
            item.OfcodeStatus = unpacker.GetStr("ofcode_status");
            item.AppUnit = unpacker.GetStr("app_unit");
            item.RedemptionUnit = unpacker.GetStr("redemption_unit");
            item.RedemptionDate = unpacker.GetStr("redemption_date");
            item.IpostartDate = unpacker.GetStr("ipostart_date");
            item.IpoendDate = unpacker.GetStr("ipoend_date");
            item.MinAccountbalance = unpacker.GetStr("min_accountbalance");
            item.DrawDelaydate = unpacker.GetStr("draw_delaydate");
            item.MinFsubBalance = unpacker.GetStr("min_fsub_balance");
            item.MaxRedemptionvol = unpacker.GetStr("max_redemptionvol");
            item.MinRedemptionvol = unpacker.GetStr("min_redemptionvol");
            item.MinSubsvolbyindi = unpacker.GetStr("min_subsvolbyindi");
            item.MinSubsamountbyindi = unpacker.GetStr("min_subsamountbyindi");
            item.UnassureFlag = unpacker.GetStr("unassure_flag");
            item.SubUnit = unpacker.GetStr("sub_unit");

            F112141_InfoList.Add(item);
        }

        public void Parser(Object info)
        {
            // The cast throws InvalidCastException for an object of any other type, and in that
            // case nothing is added.
            F112141_InfoList.Add((F112141_Info)info);
        }
    }
}
