using AutoMapper;
using CYVAZA.ShareRiskMonitor.Core.Types;
using CYVAZA.ShareRiskMonitor.Models.MC2;
using CYVAZA.ShareRiskMonitor.Sdk.Model.F6820202_Info;

namespace CYVAZA.ShareRiskMonitor.Core.AutoMap
{
    public class StockAccountResolver : ValueResolver<StockClob, string>
    {
        protected override string ResolveCore(StockClob source)
        {
            // Whitespace-only accounts count as empty, so the trade unit is shown instead;
            // TradeUnit is returned as is, even if null.
            if (string.IsNullOrWhiteSpace(source.PtinvestAccount))
            {
                return source.TradeUnit;
            }
            return source.PtinvestAccount;
        }
    }
}
