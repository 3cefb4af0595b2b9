namespace PBOX.ShareRiskMonitor.Sdk.Model
{
    /// <summary>
    /// 功能: 券商交易服务器时间响应
    /// 功能号: 110147
    /// </summary>
    public class F110147_Info
    {
        ///<summary>下一个交易日期 - Extract - item.next_trade_date</summary>
        public int NextTradeDate { get; set; }
    }
}
