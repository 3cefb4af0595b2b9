/*
 * Collects rows of the 6820200 reply into an observable list. Each unpacker call builds one
 * F6820200_Info from eleven named fields and appends it. Each object call appends a record built
 * elsewhere. The list is created once in the constructor and only added to, so one response
 * gathers every row it is given.
 */
using System.Collections.ObjectModel;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ProductMonitor.Sdk.Model;

namespace PBOX.ProductMonitor.Sdk.Response
{
  /// <summary>
  /// F6820200_Response功能响应类
  /// </summary>
  public class F6820200_Response : IResponse
  {
    /// <summary>
    /// F6820200_Response构造函数
    /// </summary>
    public F6820200_Response()
    {
      F6820100_InfoList = new ObservableCollection<F6820200_Info>();
    }

    /// <summary>
    /// 获取或设置当前F6820200_Response信息
    /// </summary>
    public ObservableCollection<F6820200_Info> F6820100_InfoList { get; private set; }

    /// <summary>
    /// 解析响应信息
    /// </summary>
    /// <param name="info">T2线程安全的输出对象</param>
    public void Parser(object info)
    {
      // The object is appended by reference after the cast. Another type throws
      // InvalidCastException, and null is appended as a null entry.
      F6820100_InfoList.Add((F6820200_Info)info);
    }

    /// <summary>
    /// 解析T2反馈的消息
    /// </summary>
    /// <param name="unpacker">T2线程安全的输出对象</param>
    public void Parser(IT2UnPacker unpacker)
    {
      var item = new F6820200_Info();

      // Numeric fields are read as doubles and codes and names as strings. The item is added only
      // after all eleven reads succeed.
      item.CapitalAmount = unpacker.GetDouble("capital_amount");
      item.CirculateAmount = unpacker.GetDouble("circulate_amount");
      item.CirculateAmountEx = unpacker.GetDouble("circulate_amount_ex");
      item.IssueAmountEx = unpacker.GetDouble("issue_amount_ex");
      item.HoldAmount = unpacker.GetDouble("hold_amount");
      item.StockAsset = unpacker.GetDouble("stock_asset");
      item.StockCode = unpacker.GetStr("stock_code");
      item.StockName = unpacker.GetStr("stock_name");
      item.AssetNetValue = unpacker.GetDouble("asset_net_value");
      item.ExchangeType = unpacker.GetStr("exchange_type");
      item.StockType = unpacker.GetStr("stock_type");
      F6820100_InfoList.Add(item);
    }
  }
}
