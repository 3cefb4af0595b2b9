/*
 * Turns a risk message's one-character trigger flag into a TriggerFlagsType level when AutoMapper
 * resolves that member; the destination object and its current value are ignored, so the result
 * depends on the flag alone.
 */
using AutoMapper;
using PBOX.ShareRiskMonitor.Core.Types;
using PBOX.ShareRiskMonitor.Models.MC2;

namespace PBOX.ShareRiskMonitor.Core.AutoMap
{
    /// <summary>
    /// Declaring the destination as object lets this resolver serve any mapping whose source is
    /// RiskMsgMC2.
    /// </summary>
    public class TriggerFlagsResolver : IValueResolver<RiskMsgMC2, object, TriggerFlagsType>
    {
        public TriggerFlagsType Resolve(RiskMsgMC2 source, object destination, TriggerFlagsType destMember, ResolutionContext context)
        {
            // Only 'a' and 'b' raise the level; '0', '1', '2' and any unrecognised code all map to
            // Normal.
            switch (source.TriggerFlag)
            {
                case 'a':
                    return TriggerFlagsType.Warn1;
                case 'b':
                    return TriggerFlagsType.Stop;
                case '0':
                case '1':
                case '2':
                default:
                    return TriggerFlagsType.Normal;
            }
        }
    }
}
