/*
 * Window view model that receives one F112123_Info record through its constructor and exposes it,
 * typed as ObservableObject, through F112123_InfoShow for the window to bind to.
 */
using HSUCF.WPF.Core;
using HSUF.Framework.Core.Plugin;
using PBOX.SysCodeInfoQuery.Sdk.Model;

namespace PBOX.SysCodeInfoQuery.ViewModels
{
    public class ETFCodeInfoDetailVM : UfcWindow
    {
         private ObservableObject  F112123_Info;
        public ETFCodeInfoDetailVM(F112123_Info  obj)
        {
            F112123_InfoShow = obj;
        }

        public ObservableObject F112123_InfoShow
        {
            get
            {
                return F112123_Info;
            }

            set
            {
                F112123_Info = value;
            }
        }
    }
}
