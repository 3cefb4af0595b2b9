/*
 * AutoMapper value resolver that picks the account string for a stock record: the investment
 * account when it has visible text, otherwise the trade unit.
 */
using AutoMapper;
using PBOX.ShareRiskMonitor.Core.Types;
using PBOX.ShareRiskMonitor.Models.MC2;
using PBOX.ShareRiskMonitor.Sdk.Model;

namespace PBOX.ShareRiskMonitor.Core.AutoMap
{
    public class StockAccountResolver : IValueResolver<F6820202_Info.StockClob, object, string>
    {
        public string Resolve(F6820202_Info.StockClob source, object destination, string destMember, ResolutionContext context)
        {
            // Whitespace-only text counts as empty, so "  " falls back to TradeUnit.
            if (string.IsNullOrWhiteSpace(source.PtinvestAccount))
            {
                return source.TradeUnit;
            }
            return source.PtinvestAccount;
        }
    }
}
