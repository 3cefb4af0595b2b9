/*
 * Supplies drop-down lists for code and type editing. Most come from the system dictionary by
 * entry code through Dict, while a few are fixed name/code pairs built once by Items. Each
 * property call goes back to its source, and the fixed lists hand out a new collection around the
 * same NameValue objects. GetSource and GetSources map stored codes back to list items by
 * comparing the code text.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using HSUF.Framework;
using HSUF.Framework.Models;

namespace PBOX.UITools.Util
{
    /// <summary>
    /// 全局参数：证券代码/证券类别编辑用的下拉列表（取自系统数据字典，项为字典共用的实例，选中项与列表中的项相同）。
    /// </summary>
    public static class GlobalParameters
    {
        /// <summary>
        /// Queries HsufContext.UfcDic on every call. The half-width and full-width exclamation
        /// marks are passed to the dictionary call as given.
        /// </summary>
        static ObservableCollection<NameValue> Dict(string entry)
        {
            return HsufContext.UfcDic.GetLightSysDictionaryByDictEntry(entry, "!", "！");
        }

        /// <summary>
        /// Reads the arguments as alternating name and code. A trailing name without a code is
        /// dropped, e.g. ("A","0","B") yields only A/0.
        /// </summary>
        static ObservableCollection<NameValue> Items(params string[] nameValues)
        {
            var list = new ObservableCollection<NameValue>();
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
                list.Add(new NameValue { Name = nameValues[i], Value = nameValues[i + 1] });
            return list;
        }

        /// <summary>交易类别（1301）</summary>
        public static ObservableCollection<NameValue> exchange_typeList { get { return Dict("1301"); } }
        /// <summary>证券类别（1206）</summary>
        public static ObservableCollection<NameValue> stock_typeList { get { return Dict("1206"); } }
        /// <summary>证券子类别（1297）</summary>
        public static ObservableCollection<NameValue> subStockTypeList { get { return Dict("1297"); } }
        /// <summary>申报方向（1251）</summary>
        public static ObservableCollection<NameValue> directionList { get { return Dict("1251"); } }
        /// <summary>
        /// These are built once when the class initializes. The getters wrap them in new
        /// collections, so adding or removing items in a returned list leaves these intact,
        /// although the items themselves are shared.
        /// </summary>
        static readonly ObservableCollection<NameValue> matchTypes = Items("合同配对", "0");
        static readonly ObservableCollection<NameValue> delistFlags = Items("正常", "0", "退市", "1");
        static readonly ObservableCollection<NameValue> flagTypes = Items("证券托管", "1", "新指定可卖空", "2", "计算市值", "3", "回报资金", "4", "回报证券", "5", "按手申报", "6", "按手存放", "7");

        /// <summary>配对方式</summary>
        public static ObservableCollection<NameValue> matchTypeList { get { return new ObservableCollection<NameValue>(matchTypes); } }
        /// <summary>证券状态（1265）</summary>
        public static ObservableCollection<NameValue> stkStatusList { get { return Dict("1265"); } }
        /// <summary>资金冻结方式（1254）</summary>
        public static ObservableCollection<NameValue> foundFrozenList { get { return Dict("1254"); } }
        /// <summary>价格类型（1258）</summary>
        public static ObservableCollection<NameValue> priceList { get { return Dict("1258"); } }
        /// <summary>证券控制标志（1244）</summary>
        public static ObservableCollection<NameValue> stkcodeCtrlstrList { get { return Dict("1244"); } }
        /// <summary>交易标志</summary>
        public static ObservableCollection<NameValue> flagTypeList { get { return new ObservableCollection<NameValue>(flagTypes); } }
        /// <summary>委托方式（1201）</summary>
        public static ObservableCollection<NameValue> tradeWay { get { return Dict("1201"); } }
        /// <summary>交收方式（1262）</summary>
        public static ObservableCollection<NameValue> deferredWayList { get { return Dict("1262"); } }
        /// <summary>涨跌停价格类型（1259）</summary>
        public static ObservableCollection<NameValue> limitpriceTypeList { get { return Dict("1259"); } }
        /// <summary>退市标志</summary>
        public static ObservableCollection<NameValue> delistFlagList { get { return new ObservableCollection<NameValue>(delistFlags); } }
        /// <summary>买入客户类别（1051）</summary>
        public static ObservableCollection<NameValue> buyClientList { get { return Dict("1051"); } }
        /// <summary>卖出客户类别（1051）</summary>
        public static ObservableCollection<NameValue> sellClientList { get { return Dict("1051"); } }
        /// <summary>买入股东类别（1208）</summary>
        public static ObservableCollection<NameValue> buyHolderList { get { return Dict("1208"); } }
        /// <summary>卖出股东类别（1208）</summary>
        public static ObservableCollection<NameValue> sellHolderList { get { return Dict("1208"); } }
        /// <summary>风险等级（2506）</summary>
        public static ObservableCollection<NameValue> eligRiskLevelList { get { return Dict("2506"); } }

        /// <summary>列表中编码为value的项，没有则为null。</summary>
        public static NameValue GetSource(this IEnumerable<NameValue> list, object value)
        {
            // Codes are compared as strings, so an int 1 matches Value "1". A null value matches
            // only an item whose Value is null, and a null list gives null.
            string code = value == null ? null : value.ToString();
            return list == null ? null : list.FirstOrDefault(p => p.Value == code);
        }

        /// <summary>列表中编码出现在逗号分隔串value中的各项。</summary>
        public static ObservableCollection<NameValue> GetSources(this IEnumerable<NameValue> list, object value)
        {
            // Splits on commas without trimming, so "1, 2" finds 1 but not 2. A null value becomes
            // "" and matches only an item whose code is empty.
            var codes = (value == null ? "" : value.ToString()).Split(',');
            // The result keeps the list's order, not the order of codes in value; a null list
            // gives an empty collection.
            return new ObservableCollection<NameValue>(list == null ? Enumerable.Empty<NameValue>() : list.Where(p => codes.Contains(p.Value)));
        }
    }
}
