/*
 * Turns one result-set row into an F361585_Info and appends it to F361585_InfoList, or appends an
 * already-built info object. Raw codes for direct status, trade direction, exchange and role type
 * are translated through DictConverter with the dictionary ids 37040, 1204, 1301 and 37041. The
 * two integer times are formatted by ToolFunction.DateTimeFormat. The list is created once in the
 * constructor and only grows; nothing here clears it, so repeated Parser calls accumulate rows.
 */
using System.Collections.ObjectModel;
using HSUF.Framework.Xaml.Converters;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using PBOX.DirectQry.Sdk.Model;
using PBOX.DirectQry.Services;

namespace PBOX.DirectQry.Sdk.Response
{
   public class F361585_Response:IResponse
    {
       public F361585_Response()
       {
           F361585_InfoList = new ObservableCollection<F361585_Info>();
       }

       /// <summary>
       /// The public setter lets callers replace the list; both Parser overloads add to whatever
       /// instance is current.
       /// </summary>
       public ObservableCollection<F361585_Info> F361585_InfoList { get; set; }

       public void Parser(object info)
       {
           F361585_InfoList.Add((F361585_Info)info);
       }

       /// <summary>
       /// Every field is read with an explicit default (0, null, a space or 0.0), and each call
       /// adds one record.
       /// </summary>
       public void Parser(IT2UnPacker unpacker)
       {
           var dictConverter = new DictConverter();
           var func = new ToolFunction();
           var results = (IT2ResultSet)unpacker;

           // CurrTime and AuditTime become strings: 0 gives an empty string and 93015 gives
           // 09:30:15. The converted fields store ToString of the converter's result.
           var f361585 = new F361585_Info
           {
               RowCount = results.GetInt("rowcount", 0),//总记录数
               InitDate = results.GetInt("init_date", 0),//起始委托日期
               CurrDate = results.GetInt("curr_date", 0),//委托日期
               CurrTime = func.DateTimeFormat(results.GetInt("curr_time", 0)),//委托时间
               DirectNo = results.GetInt("direct_no", 0),//委托序号F36030自增条件申报委托流水号 PTTRADE. PT_OUTROTOR_DIRECT_DETAIL
               OrigDirectNo = results.GetInt("orig_direct_no", 0),//原委托序号F36033原委托申报流水号 PTTRADE. PT_OUTROTOR_DIRECT_DETAIL
               TradeUnit = results.GetStr("trade_unit", null),//    交易单元F36049 交易单元 PTBUSIN_UNIT
               PositionStr = results.GetStr("position_str", null),//  客户代码F10017 客户代码 ACCOUNT. CLIENT_ASSET
               DirectStatus = dictConverter.Convert(results.GetChar("direct_status", ' '), typeof(string), "37040", null).ToString(),//委托状态F36036委托状态 PT.PT_PDT_CASH_COMPONENT
               AuditTime = func.DateTimeFormat(results.GetInt("audit_time", 0))	,//处理时间F36041审核时间 PTTRADE. PT_OUTROTOR_DIRECT_DETAIL
               AuditOperatorNo = results.GetStr("audit_operator_no", null),//审核操作员F36042审核操作员 PTTRADE. PT_OUTROTOR_DIRECT_DETAIL
               AuditOperatorName = results.GetStr("audit_operator_name", null),//审核操作员名称
               Remark = results.GetStr("remark", null),//备注
               ProdAccount = results.GetStr("prod_account", null),//申赎账号
               EntrustBs = dictConverter.Convert(results.GetChar("entrust_bs", ' '), typeof(string), "1204", null).ToString(),//交易方向F30007买卖方向 
               ExchangeType = dictConverter.Convert(results.GetStr("exchange_type", null), typeof(string), "1301", null).ToString(),//交易市场
               ProductName = results.GetStr("product_name", null),//产品名称
               InsPrice = results.GetDouble("ins_price", 0.0),//申赎金额F36084申赎份数 
               ReportAmount = results.GetDouble("report_amount", 0.0),//委托金额F36040申报金额 
               StrategyNo = results.GetInt("strategy_no", 0),//策略编号
               StrategyName = results.GetStr("strategy_name", null),//策略名称
               SchemeCode = results.GetStr("scheme_code", null),//计划ID
               OperatorNo = results.GetStr("operator_no", null),//委托员ID
               ClientName = results.GetStr("client_name", null),//委托员姓名
               RoleType = dictConverter.Convert(results.GetChar("role_type", ' '), typeof(string), "37041", null).ToString()//申代关系
           };

           // The row is appended rather than assigned, so the list keeps rows from earlier calls.
           F361585_InfoList.Add(f361585);
       }
    }
}
