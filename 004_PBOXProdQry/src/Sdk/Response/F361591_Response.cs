/*
 * Maps rows of a product historical entrust-trade query into F361591_Info records collected in an
 * observable list. The unpacker overload reads the raw fields and passes coded fields through
 * DictConverter with a dictionary id, so the record holds the converted display text. It also runs
 * the two time integers through ToolFunction.DateTimeFormat. The object overload appends an
 * already-built record, and both overloads add to whatever list the property currently holds.
 */
using System.Collections.ObjectModel;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ProdQry.Sdk.Model;
using PBOX.ProdQry.Services;
using HSUF.Framework.Xaml.Converters;

namespace PBOX.ProdQry.Sdk.Response
{
    /// <summary>
    /// F361591-产品历史委托交易查询 返回值
    /// </summary>
    public class F361591_Response : IResponse
    {
        private ObservableCollection<F361591_Info> _F361591_InfoList;

        public F361591_Response()
        {
            this._F361591_InfoList = new ObservableCollection<F361591_Info>();
        }

        #region IResponse Members

        public ObservableCollection<F361591_Info> F361591_InfoList
        {
            get { return this._F361591_InfoList; }
            // Replacing the list redirects later Parser calls to the new one; a null value makes
            // them throw NullReferenceException.
            set { this._F361591_InfoList = value; }
        }

        public void Parser(IT2UnPacker unpacker)
        {
            ToolFunction _tool = new ToolFunction();
            DictConverter _dict = new DictConverter();
            F361591_Info info = new F361591_Info();

            info.InitDate = unpacker.GetInt("init_date");
            info.CurrDate = unpacker.GetInt("curr_date");
            // Only the two time fields are formatted; curr_date and init_date stay as raw
            // integers.
            info.CurrTime = _tool.DateTimeFormat(unpacker.GetInt("curr_time"));
            info.StockName = unpacker.GetStr("stock_name");
            // Each coded field is converted with its own dictionary id and the result's ToString
            // is stored, so the record keeps text rather than the raw code.
            info.ExchangeTypeR = _dict.Convert(unpacker.GetStr("exchange_type"), typeof(string), "1301", null).ToString();
            info.StockCode = unpacker.GetStr("stock_code");
            info.EntrustNo = unpacker.GetInt("entrust_no");
            info.PtEntrustProp = _dict.Convert(unpacker.GetStr("pt_entrust_prop"), typeof(string), "37031", null).ToString();
            info.EntrustBs = _dict.Convert(unpacker.GetStr("entrust_bs"), typeof(string), "1204", null).ToString();
            info.BusinessId = unpacker.GetStr("business_id");
            info.BusinessTime = _tool.DateTimeFormat(unpacker.GetInt("business_time"));
            info.BusinessAmount = unpacker.GetDouble("business_amount");
            info.BusinessPrice = unpacker.GetDouble("business_price");
            info.BusinessBalance = unpacker.GetDouble("business_balance");
            info.PtassetType = _dict.Convert(unpacker.GetStr("ptasset_type"), typeof(string), "37044", null).ToString();
            info.PtassetTypeDetail = _dict.Convert(unpacker.GetStr("ptasset_type_detail"), typeof(string), "37052", null).ToString();
            info.ProdCode = unpacker.GetStr("prod_code");
            info.ProductName = unpacker.GetStr("product_name");
            info.PositionStr = unpacker.GetStr("position_str");
            this.F361591_InfoList.Add(info);
        }

        #endregion

        /// <summary>
        /// 根据订阅的结果进行赋值
        /// </summary>
        /// <param name="info"></param>
        public void Parser(object info)
        {
            // Throws InvalidCastException for any object that is not an F361591_Info, leaving the
            // list unchanged.
            this.F361591_InfoList.Add((F361591_Info)info);
        }
    }
}
