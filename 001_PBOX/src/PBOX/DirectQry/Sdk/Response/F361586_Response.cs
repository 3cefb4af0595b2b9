/*
 * Builds one F361586_Info from a result-set row on each Parser(IT2UnPacker) call and appends it to
 * F361586_InfoList; Parser(object) appends a prebuilt info instead. It mirrors the F361585 reply
 * but adds serial_no and op_station and drops orig_direct_no, audit_time and role_type. Direct
 * status, trade direction and exchange are decoded through DictConverter with dictionary ids
 * 37040, 1204 and 1301, and only curr_time passes through ToolFunction.DateTimeFormat. The list is
 * created once and is never cleared here.
 */
using System.Collections.ObjectModel;
using HSUF.Framework.Xaml.Converters;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using PBOX.DirectQry.Sdk.Model;
using PBOX.DirectQry.Services;

namespace PBOX.DirectQry.Sdk.Response
{
   public class F361586_Response:IResponse
    {
       public F361586_Response()
       {
           F361586_InfoList = new ObservableCollection<F361586_Info>();
       }

       /// <summary>
       /// Has a public setter, so callers may swap the list; parsing always adds to the current
       /// instance.
       /// </summary>
       public ObservableCollection<F361586_Info> F361586_InfoList { get; set; }

       public void Parser(object info)
       {
           F361586_InfoList.Add((F361586_Info)info);
       }

       /// <summary>
       /// A new converter and formatter are created for each row. Each getter gets a default (0,
       /// null, a space or 0.0), so the converted fields pass that default to
       /// DictConverter.Convert.
       /// </summary>
       public void Parser(IT2UnPacker unpacker)
       {
           var dictConverter = new DictConverter();
           var func = new ToolFunction();
           var results = (IT2ResultSet)unpacker;

           // CurrTime is text: 0 becomes an empty string and 93015 becomes 09:30:15. DirectStatus,
           // EntrustBs and ExchangeType hold ToString of the dictionary lookup rather than the raw
           // code.
           var f361586 = new F361586_Info
           {
               RowCount = results.GetInt("rowcount", 0),//总记录数
               SerialNo = results.GetInt("serial_no", 0),//流水号F36047 申报请求序号
               OpStation = results.GetStr("op_station", null),//操作站点
               OperatorNo = results.GetStr("operator_no", null),//委托员ID
               AuditOperatorNo = results.GetStr("audit_operator_no", null),//审核操作员
               AuditOperatorName = results.GetStr("audit_operator_name", null),//审核操作员名称
               DirectNo = results.GetInt("direct_no", 0),//委托序号F36030 自增条件申报委托流水号 PTTRADE. PT_OUTROTOR_DIRECT_DETAIL  
               DirectStatus = dictConverter.Convert(results.GetChar("direct_status", ' '), typeof(string), "37040", null).ToString(),//委托状态F36036申报请求状态 
               TradeUnit = results.GetStr("trade_unit", null),//交易单元F36049交易单元  1-150题PTBUSIN_UNIT
               ClientName = results.GetStr("client_name", null),//客户名称F10015客户姓名PT.PT_PRODUCT
               ProdAccount = results.GetStr("prod_account", null),//申赎账号F30046申赎账号  255.77PT.PT_PRODUCT
               ProductName = results.GetStr("product_name", null),//产品名称F60022产品名称  255.77PT.PT_PRODUCT
               InitDate = results.GetInt("init_date", 0),//起始委托日期F36030 PTTRADE. PT_OUTROTOR_DIRECT_DETAIL
               CurrDate = results.GetInt("curr_date", 0),//委托日期F36031 申报委托日期PTTRADE. PT_OUTROTOR_DIRECT_DETAIL
               CurrTime = func.DateTimeFormat(results.GetInt("curr_time", 0)),//委托时间F36032 申报委托时间PTTRADE. PT_OUTROTOR_DIRECT_DETAIL
               EntrustBs = dictConverter.Convert(results.GetChar("entrust_bs", ' '), typeof(string), "1204", null).ToString(),//交易方向F30007 买卖方向PTTRADE. PT_OUTROTOR_DIRECT_DETAIL
               ExchangeType = dictConverter.Convert(results.GetStr("exchange_type", null), typeof(string), "1301", null).ToString(),//交易市场F30001 交易所类型PTTRADE. PT_OUTROTOR_DIRECT_DETAIL
               StrategyNo = results.GetInt("strategy_no", 0),//策略编号F36089 程序交易策略编号
               StrategyName = results.GetStr("strategy_name", null),//策略名称F36090 程序交易策略名称
               SchemeCode = results.GetStr("scheme_code", null),//计划ID F36085 计划编号
               InsPrice = results.GetDouble("ins_price", 0.0),//申赎金额F36084 申赎份数
               ReportAmount = results.GetDouble("report_amount", 0.0),//委托金额F36040申报金额    
               Remark = results.GetStr("remark", null),//备注F30045 备注
               PositionStr = results.GetStr("position_str", null)//客户代码F10017客户代码 150.7    上证固收平台的股东账号F10002内部账户  150.7    深圳Level2的股东代码
           };

           // The row is added, not assigned, so rows from earlier calls stay in the list.
           F361586_InfoList.Add(f361586);
       }
    }
}
