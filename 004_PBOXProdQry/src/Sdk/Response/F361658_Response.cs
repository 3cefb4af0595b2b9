/*
 * Turns rows of the function 361658 result into F361658_Info objects collected in an observable
 * list. The constructor creates the list. Each Parser(IT2UnPacker) call reads the unpacker's
 * current row into one new item and appends it, while Parser(Object) appends an item built
 * elsewhere. Code-valued columns become display text through DictConverter, and entrust_time is
 * reformatted through ToolFunction.DateTimeFormat.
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
    /// 产品委托查询响应集
    /// </summary>
    public class F361658_Response : IResponse
    {
        /// <summary>
        /// Creating the list here lets both Parser overloads append without a null check; assigning
        /// null through the setter afterwards makes the next Add throw NullReferenceException.
        /// </summary>
        public F361658_Response()
        {
            F361658_InfoList = new ObservableCollection<F361658_Info>();             
        }

        private ObservableCollection<F361658_Info> fi;
        public ObservableCollection<F361658_Info> F361658_InfoList
        {
            get { return fi; }
            set { fi = value; }
        }

        /// <summary>
        /// Reads only the current row, so a result of N rows needs N calls, each appending one item
        /// in call order.
        /// </summary>
        public void Parser(IT2UnPacker unpacker)
        {              
            var db = new ToolFunction();
            var dict = new DictConverter();

            var item = new F361658_Info();
            item.InitDate = unpacker.GetInt("init_date");
            item.EntrustTime = db.DateTimeFormat(unpacker.GetInt("entrust_time"));
            item.MelvinexCode = unpacker.GetStr("melvinex_code");
            item.MelvinexNameT = unpacker.GetStr("melvinex_name");
            // Each Convert call looks up the raw code in the dictionary whose key is the third
            // argument and stores the result's text; because ToString follows directly, a null
            // result from Convert would throw here.
            item.ExchangeTypeR = dict.Convert(unpacker.GetStr("exchange_type"), typeof(string), "1301", null).ToString();
            item.HedgeTypeT = dict.Convert(unpacker.GetStr("hedge_type"), typeof(string), "250046", null).ToString();
            item.FuturesDirectionR = dict.Convert(unpacker.GetStr("futures_direction"), typeof(string), "250011", null).ToString();
            item.EntrustNo = unpacker.GetInt("entrust_no");
            item.PtEntrustProp = dict.Convert(unpacker.GetStr("pt_entrust_prop"), typeof(string), "37031", null).ToString();
            item.MelvinexEntrustPrice = unpacker.GetDouble("melvinex_entrust_price");
            item.EntrustStatus = dict.Convert(unpacker.GetStr("entrust_status"), typeof(string), "1203", null).ToString();
            item.BusinessPrice = unpacker.GetDouble("business_price");
            // cancel_amount is copied as a raw double despite the R suffix; only the fields passed
            // through Convert get dictionary text.
            item.CancelAmountR = unpacker.GetDouble("cancel_amount");
            item.EntrustAmount = unpacker.GetDouble("entrust_amount");
            item.BusinessAmount = unpacker.GetDouble("business_amount");
            item.ProdCode = unpacker.GetStr("prod_code");
            item.ProductName = unpacker.GetStr("product_name");
            item.PtassetType = dict.Convert(unpacker.GetStr("ptasset_type"), typeof(string), "37044", null).ToString();
            item.PtassetTypeDetail = dict.Convert(unpacker.GetStr("ptasset_type_detail"), typeof(string), "37052", null).ToString();
            item.PositionStr = unpacker.GetStr("position_str");
            F361658_InfoList.Add(item);           
        }

        /// <summary>
        /// Casts without a type check, so any object that is not an F361658_Info throws
        /// InvalidCastException, while null is added as a null entry.
        /// </summary>
        public void Parser(Object info)
        {
            this.F361658_InfoList.Add((F361658_Info)info);
        }
    }
}
