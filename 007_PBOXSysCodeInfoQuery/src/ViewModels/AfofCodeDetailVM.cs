/*
 * Holds the record shown by the detail window: the constructor receives an F112303_Info and stores
 * it through F112303_InfoShow, whose getter and setter read and write the F112303_Info backing
 * field directly instead of going through GetValue and SetValue.
 */
using System.Windows;
using System.Windows.Controls;
using HSUCF.WPF.Core;
using HSUF.Wpf.Core.Threading;
using PBOX.Domain;
using PBOX.SysCodeInfoQuery.Sdk.Model;
using PBOX.SysCodeInfoQuery.Sdk.Request;
using HSUF.Framework.Core.Plugin;

namespace PBOX.SysCodeInfoQuery.ViewModels
{
    public class AfofCodeDetailVM : UfcWindow
    {
        /// <summary>
        /// 窗体的详细信息
        /// </summary>
        private ObservableObject F112303_Info;
        /// <summary>
        /// 用于创建窗体的临时对象
        /// </summary>
        /// <param name="obj">详细查看的模板对象</param>
       
        public AfofCodeDetailVM(F112303_Info obj)
        {
            // Assigned through the property, so the constructor and any later caller use the same
            // setter.
            F112303_InfoShow = obj;
        }
        /// <summary>
        /// 传入窗体的对象
        /// </summary>
        public ObservableObject F112303_InfoShow
        {
            get { return F112303_Info; }
            set
            {
                F112303_Info = value;
            }
        }

    }
}
