/*
 * Holds the F360412_Info record passed to the constructor and exposes it as an ObservableObject
 * through F360412_InfoShow, for a detail view to bind to.
 */
using HSUCF.WPF.Core;
using PBOX.SysCodeInfoQuery.Sdk.Model;

namespace PBOX.SysCodeInfoQuery.ViewModels
{
    public class MelvinexCodeDetailVM 
    {
        public MelvinexCodeDetailVM( F360412_Info obj)
        {
            F360412_InfoShow = obj;
        }

        private ObservableObject F360412_Info;
        /// <summary>
        /// 期货合约信息
        /// </summary>
        public ObservableObject F360412_InfoShow
        {
            get { return F360412_Info; }
            set { F360412_Info = value; }
        }
    }
}
