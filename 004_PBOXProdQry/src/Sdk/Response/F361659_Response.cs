/*
 * Converts rows of the function 361659 result into F361659_Info objects held in an observable
 * list. The list is created in the constructor so both Parser overloads can append to it.
 * Parser(IT2UnPacker) maps one row per call: code columns go through DictConverter, business_time
 * goes through ToolFunction.DateTimeFormat, and entrust_bs is turned into text directly.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Text;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using PBOX.ProdQry.Services;
using PBOX.ProdQry.Sdk.Model;
using HSUF.Framework.Xaml.Converters;

namespace PBOX.ProdQry.Sdk.Response
{
    /// <summary>
    /// 产品历史委托查询响应集
    /// </summary>
    public class F361659_Response : IResponse
    {
        public F361659_Response()
        {
            F361659_InfoList = new ObservableCollection<F361659_Info>();
        }

        private ObservableCollection<F361659_Info> fj;
        public ObservableCollection<F361659_Info> F361659_InfoList
        {
            get { return fj; }
            set { fj = value; }
        }

        /// <summary>
        /// Each call appends exactly one item, in the order the rows are read.
        /// </summary>
        public void Parser(IT2UnPacker unpacker)
        {
            var db = new ToolFunction();
            var dict = new DictConverter();

            var item = new F361659_Info();
            item.InitDate = unpacker.GetInt("init_date");
            item.MelvinexCode = unpacker.GetStr("melvinex_code");
            item.MelvinexNameT = unpacker.GetStr("melvinex_name");
            item.ExchangeTypeR = dict.Convert(unpacker.GetStr("exchange_type"), typeof(string), "1301", null).ToString();
            item.BusinessId = unpacker.GetStr("business_id");
            item.BusinessTime = db.DateTimeFormat(unpacker.GetInt("business_time"));
            // entrust_bs is read as a char and not looked up in a dictionary: '1' becomes 多, and
            // every other character, including an empty one, becomes 空.
            var entrustBs = unpacker.GetChar("entrust_bs");
            item.EntrustBsT = entrustBs == '1' ? "多" : "空";
            item.FuturesDirectionT = dict.Convert(unpacker.GetStr("futures_direction"), typeof(string), "250011", null).ToString();
            item.HedgeTypeT = dict.Convert(unpacker.GetStr("hedge_type"), typeof(string), "250046", null).ToString();
                       
            item.MelvinexBusinessPrice = unpacker.GetDouble("melvinex_business_price");
            item.BusinessAmount = unpacker.GetDouble("business_amount");
            item.EntrustNo = unpacker.GetInt("entrust_no");
            item.ProdCode = unpacker.GetStr("prod_code");
            item.ProductName = unpacker.GetStr("product_name");
            item.PositionStr = unpacker.GetStr("position_str");
            F361659_InfoList.Add(item); 
        }

        /// <summary>
        /// Appends a prebuilt item; the cast throws InvalidCastException for any other type and
        /// lets null through as an entry.
        /// </summary>
        public void Parser(Object info)
        {
            this.F361659_InfoList.Add((F361659_Info)info);
        }
    }
}
