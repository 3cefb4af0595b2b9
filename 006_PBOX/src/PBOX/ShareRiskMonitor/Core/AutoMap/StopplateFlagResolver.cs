/*
 * AutoMapper value resolver that converts the character stop flag on any IStopplateFlag source
 * into a bool.
 */
using AutoMapper;
using PBOX.ShareRiskMonitor.Sdk.Model;

namespace PBOX.ShareRiskMonitor.Core.AutoMap
{
    public class StopplateFlagResolver : IValueResolver<IStopplateFlag, object, bool>
    {
        public bool Resolve(IStopplateFlag source, object destination, bool destMember, ResolutionContext context)
        {
            switch (source.StopplateFlag)
            {
                case '0':
                    return false;
                // Only '0' gives false; '1' and every other character, such as a blank, give true.
                case '1':
                default:
                    return true;
            }
        }
    }
}
