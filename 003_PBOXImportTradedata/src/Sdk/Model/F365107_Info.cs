/*
 * An observable model with no members beyond its parameterless constructor.
 */
using HSUCF.WPF.Core;
using PBOX.UI;
namespace PBOX.ImportTradedata.Sdk.Model
{
    public class F365107_Info : ObservableObject
    {
    public F365107_Info()
    {
    }
    }
}
