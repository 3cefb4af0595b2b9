using CYVAZA.ProductMonitor.Models;
using AutoMapper;
using System.Windows;
using CYVAZA.ProductMonitor.Common;
using System.Windows.Controls;
using System.Windows.Threading;

namespace CYVAZA.ProductMonitor.Core.AutoMapper
{
    /// <summary>
    /// Maps the product's UnionType onto the UnionType enum during AutoMapper mapping.
    /// </summary>
    public class UnionTypeResolover : ValueResolver<MC2ProductInfo , UnionType>
    {
        protected  override UnionType ResolveCore(MC2ProductInfo source)
        {
            // A plain cast: a value with no matching enum member passes through unchanged.
            return (UnionType) source.UnionType ;
            
        }
       
    }
}
