using HSUF.Framework.Message;
using HSUF.Framework;
using System.Xml.Serialization;
using System.Windows.Controls;
using PBOX.Domain.WarehouseManagement.Model;
using PBOX.Domain.WarehouseManagement.ViewModel;
using HSUF.Wpf.Core;
using HSUCF.WPF.Core;
using HSUCF.WPF.Controls;
using PBOX.Domain.WarehouseManagement;
using HSUF.Framework.ClientFramework;
using PBOX.Domain.Utility.Mediator;
using PBOX.Domain.WarehouseManagement.Model.CarWireMs;

namespace PBOX.SysCodeInfoQuery.Sdk.Model
{
    /// <summary>
    /// Holds no members, so a bound screen has no properties to read and this type adds nothing
    /// beyond its ObservableObject base.
    /// </summary>
    public class F360467_Info : HSUCF.WPF.Core.ObservableObject
    {
    }
}
