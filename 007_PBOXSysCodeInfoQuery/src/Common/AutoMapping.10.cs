using AutoMapper;
using PBOX.Domain.Entities;
using PBOX.SysCodeInfoQuery.Sdk.Model;

namespace PBOX.SysCodeInfoQuery.Common
{
    public static partial class AutoMapping
    {
    }
}
