/*
 * Wraps one F112141_Info record for a detail window, exposing it through F112141_InfoShow, an
 * ObservableObject-typed property backed by a private field.
 */
using HSUF.Framework;
using HSUF.Framework.Core.Plugin;
using PBOX.SysCodeInfoQuery.Sdk.Model;
using PBOX.UI;
using HSUCF.WPF.Core;

namespace PBOX.SysCodeInfoQuery.ViewModels
{
    public class ofCodeDetailVM : HSUF.Framework.Core.Plugin.UfcWindow
    {
        private ObservableObject F112141_Info;
        public ofCodeDetailVM(F112141_Info obj)
        {
            F112141_InfoShow = obj;
        }
        public ObservableObject F112141_InfoShow { get => F112141_Info; set => F112141_Info = value; }
    }
}
