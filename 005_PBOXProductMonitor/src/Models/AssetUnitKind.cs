using System;

namespace PBOX.ProductMonitor.Models
{
    /// <summary>
    /// The explicit codes match the values used elsewhere, so keep them fixed.
    /// </summary>
    public enum UnionType:int
    {
        Product=0x30,
        ProductGroup=0x31,

    }
    /// <summary>
    /// Flags, so an account can hold both kinds at once: Secu | Melvinex = 3.
    /// </summary>
    [Flags]
    public enum AssetPropFlags:int
    {
        None=0,
        Secu=1,
        Melvinex=2
    }
}
