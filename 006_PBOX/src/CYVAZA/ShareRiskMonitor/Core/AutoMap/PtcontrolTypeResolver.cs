using AutoMapper;
using CYVAZA.ShareRiskMonitor.Core.Types;
using CYVAZA.ShareRiskMonitor.Models.MC2;
using System;

namespace CYVAZA.ShareRiskMonitor.Core.AutoMap
{
    /// <summary>
    /// Maps the single-character control scope code of a risk message; any code other than '0', '1'
    /// or '2' yields Unkown rather than throwing.
    /// </summary>
    public class PtcontrolTypeResolver : ValueResolver<RiskMsgMC2, PtControlType>
    {
        protected override PtControlType ResolveCore(RiskMsgMC2 source)
        {
            switch (source.PtcontrolType)
            {
                case '0':
                    return PtControlType.All;
                case '1':
                    return PtControlType.Single;
                case '2':
                    return PtControlType.Other;
                default:
                    return PtControlType.Unkown;
            }
        }
    }
}
