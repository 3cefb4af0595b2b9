using AutoMapper;
using CYVAZA.ShareRiskMonitor.Sdk.Model;
using CYVAZA.ShareRiskMonitor.Sdk.Model.F6820202_Info;

namespace CYVAZA.ShareRiskMonitor.Core.AutoMap
{
    public class StopplateFlagResolver : ValueResolver<IStopplateFlag, bool>
    {
        protected override bool ResolveCore(IStopplateFlag source)
        {
            // Only '0' means not halted; '1' and any unrecognised code are treated as halted.
            switch (source.StopplateFlag)
            {
                case '0':
                    return false;
                case '1':
                default:
                    return true;
            }
        }
    }
}
