/*
 * Declares an empty model class deriving from ObservableObject, adding no fields, properties or
 * methods of its own.
 */
using HSUF.Framework;
using System.Xml.Serialization;
using System.Windows.Controls;
using HSUF.Wpf.Core;
using HSUCF.WPF.Core;
using HSUCF.WPF.Controls;

namespace PBOX.SysCodeInfoQuery.Sdk.Model
{
    public class F360467_Info : HSUCF.WPF.Core.ObservableObject
    {
    }
}
