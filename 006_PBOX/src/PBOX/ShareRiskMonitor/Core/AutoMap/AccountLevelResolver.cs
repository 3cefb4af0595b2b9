/*
 * Converts the single-character AccountLevel of an MC2 risk message into an AccountLevelType while
 * AutoMapper maps one destination member.
 */
using AutoMapper;
using PBOX.ShareRiskMonitor.Models.MC2;
using PBOX.ShareRiskMonitor.Core.Types;

namespace PBOX.ShareRiskMonitor.Core.AutoMap
{
    public class AccountLevelResolver : IValueResolver<RiskMsgMC2, object, AccountLevelType>
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public AccountLevelType Resolve(RiskMsgMC2 source, object destination, AccountLevelType destMember, ResolutionContext context)
        {
            // Only '0' and '1' are recognised, and any other character maps to Product rather than
            // failing.
            switch (source.AccountLevel)
            {
                case '0':
                    return AccountLevelType.TradeUnit;
                case '1':
                    return AccountLevelType.PtinvestAccount;
                default:
                    return AccountLevelType.Product;
            }
        }
    }
}
