/*
 * Derives from ObservableObject and adds no fields, properties or methods.
 */
using HSUCF.WPF.Core;

namespace PBOX.SysCodeInfoQuery.Sdk.Model
{
    public class F360465_Info : ObservableObject
    {
    }
}
