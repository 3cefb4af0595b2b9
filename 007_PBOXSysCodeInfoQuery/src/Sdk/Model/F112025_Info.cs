/*
 * Bindable model that adds no members of its own beyond its base.
 */
namespace PBOX.SysCodeInfoQuery.Sdk.Model
{
    public class F112025_Info : HSUCF.WPF.Core.ObservableObject
    {
    }
}
