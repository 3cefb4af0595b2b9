/*
 * Turns rows of the Shanghai exchange financing target code table from a T2 reply into
 * F360216_Info items in one observable list. The unpacker overload fills one item per call with
 * typed reads and appends it. The Object overload appends an existing item. The list is built by
 * the constructor and is never cleared here.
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
    public class F360216_Response : IResponse
    {
        private ObservableCollection<F360216_Info> _f360216_InfoList;

        /// <summary>
        /// 上交所融资标的代码表).
        /// </summary>
        public ObservableCollection<F360216_Info> F360216_InfoList
        {
            get { return _f360216_InfoList; }
            set { _f360216_InfoList = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public F360216_Response()
        {
            F360216_InfoList = new ObservableCollection<F360216_Info>();
        }

        /// <summary>
        /// T2 输出解析
        /// </summary>
        /// <param name="unpacker"></param>
        public void Parser(IT2UnPacker unpacker)
        {
            F360216_Info item = new F360216_Info();
            item.InitDate = unpacker.GetInt("init_date");
            item.ModifyDate = unpacker.GetInt("modify_date");
            item.ExchangeType = unpacker.GetStr("exchange_type");
            item.StockCode = unpacker.GetStr("stock_code");
            item.StockName = unpacker.GetStr("stock_name");
            // The financing and lending ratios are all multiplied by 100, so a fin_ratio of 0.5
            // becomes 50. fin_end_date and slo_end_date, read between them, stay as raw ints.
            item.FinRatio = unpacker.GetDouble("fin_ratio") * 100;
            item.FinStdRatio = unpacker.GetDouble("fin_std_ratio") * 100;
            item.FinStatus = unpacker.GetStr("fin_status");
            item.FinEndDate = unpacker.GetInt("fin_end_date");
            item.SloRatio = unpacker.GetDouble("slo_ratio") * 100;
            item.SloStdRatio = unpacker.GetDouble("slo_std_ratio") * 100;
            item.SloEndDate = unpacker.GetInt("slo_end_date");
            item.SloStatus = unpacker.GetStr("slo_status");
            item.SloLackFlag = unpacker.GetStr("slo_lack_flag");
            item.Remark = unpacker.GetStr("remark");

            // The item is added only after all of its fields are set.
            F360216_InfoList.Add(item);
        }

        public void Parser(Object info)
        {
            // The cast throws for any type other than F360216_Info and leaves the list unchanged.
            F360216_InfoList.Add((F360216_Info)info);
        }
    }
}
