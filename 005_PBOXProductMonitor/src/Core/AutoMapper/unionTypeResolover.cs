/*
 * AutoMapper value resolver that supplies ProductInfo's UnionType when mapping from
 * MC2ProductInfo.
 */
using PBOX.ProductMonitor.Models;
using AutoMapper;
using System.Windows;
using PBOX.ProductMonitor.Common;
using System.Windows.Controls;
using System.Windows.Threading;

namespace PBOX.ProductMonitor.Core.AutoMapper
{
    public class UnionTypeResolover : IValueResolver<MC2ProductInfo, ProductInfo, UnionType>
    {
        public UnionType Resolve(MC2ProductInfo source, ProductInfo destination, UnionType destMember, ResolutionContext context)
        {
            // The destination and its current member are ignored; the result is source.UnionType
            // cast to UnionType.
            return (UnionType) source.UnionType ;
            
        }
       
    }
}
