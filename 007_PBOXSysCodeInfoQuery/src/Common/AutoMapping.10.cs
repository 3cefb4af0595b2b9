using AutoMapper;
using PBOX.SysCodeInfoQuery.Sdk.Model;

namespace PBOX.SysCodeInfoQuery.Common
{
    public static partial class AutoMapping
    {
    }
}
