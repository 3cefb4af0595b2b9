/*
 * AutoMapper value resolver that turns the one-character control-type code on an MC2 risk message
 * into PtControlType: '0' maps to All, '1' to Single and '2' to Other.
 */
using AutoMapper;
using PBOX.ShareRiskMonitor.Core.Types;
using PBOX.ShareRiskMonitor.Models.MC2;
using System;

namespace PBOX.ShareRiskMonitor.Core.AutoMap
{
    public class PtcontrolTypeResolver : IValueResolver<RiskMsgMC2, object, PtControlType>
    {
        public PtControlType Resolve(RiskMsgMC2 source, object destination, PtControlType destMember, ResolutionContext context)
        {
            switch (source.PtcontrolType)
            {
                case '0':
                    return PtControlType.All;
                case '1':
                    return PtControlType.Single;
                case '2':
                    return PtControlType.Other;
                // Any other character, including a blank, yields Unkown rather than throwing.
                default:
                    return PtControlType.Unkown;
            }
        }
    }
}
