using System.Collections.ObjectModel;
using DirectQry.Sdk.Model;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;

namespace PBOX.DirectQry.Sdk.Response
{
  /// <summary>
  /// Each call to either Parser appends one row, so the list grows across calls and is never
  /// cleared here.
  /// </summary>
  public  class F361017_Response:IResponse
    {
      public F361017_Response()
      {
          F361017_InfoList =new ObservableCollection<F361017_Info>();
      }

      public ObservableCollection<F361017_Info> F361017_InfoList { get; set; }

      public void Parser(IT2UnPacker unpacker)
      {
          var results = (IT2ResultSet)unpacker;

          // Fields are read raw, with no defaults and no dictionary translation, unlike F361585
          // and F361586.
          var f361017 = new F361017_Info()
          {
              InitDate = results.GetInt("init_date"),//Int    初始委托日期F36017 申赎篮子ID  PT.PT_BASKET
              DirectNo = results.GetInt("direct_no"),//Int    委托序号        F36030 自增条件申报委托流水号 PTTRADE. PT_OUTROTOR_DIRECT_DETAIL
              ExchangeType = results.GetStr("exchange_type"),//Char 交易市场     F30162 交易所类型 
              StockCode = results.GetStr("stock_code"),//Char 证券代码     F30010 证券代码 
              StockName = results.GetStr("stock_name"),//Char 证券名称     F30011 证券名称 
              StockType = results.GetStr("stock_type"),//Char 证券类别 
              EntrustBs = results.GetChar("entrust_bs"),//Char 交易方向     F30007 买卖方向
              EntrustAmount = results.GetDouble("entrust_amount"),//Decimal 委托股数     F30051 委托数量
              EntrustPrice = results.GetDouble("entrust_price"),//Decimal 委托价格     F30052 委托价格
              Pt_Basket_Detail_Id = results.GetInt("pt_basket_detail_id")
          };

          F361017_InfoList.Add(f361017);
      }

      /// <summary>
      /// Appends the object as is; a value of another type throws on the cast.
      /// </summary>
      public void Parser(object info)
      {
          F361017_InfoList.Add((F361017_Info)info);
      }
    }
}
