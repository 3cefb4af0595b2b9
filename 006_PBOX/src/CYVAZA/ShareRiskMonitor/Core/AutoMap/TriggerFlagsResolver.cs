using AutoMapper;
using CYVAZA.ShareRiskMonitor.Core.Types;
using CYVAZA.ShareRiskMonitor.Models.MC2;

namespace CYVAZA.ShareRiskMonitor.Core.AutoMap
{
    public class TriggerFlagsResolver : ValueResolver<RiskMsgMC2, TriggerFlagsType>
    {
        protected override TriggerFlagsType ResolveCore(RiskMsgMC2 source)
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
