/*
 * Base user control for nested views. SetViewModel<T> builds a view model of the given
 * NestedViewModel type by reflection and makes it the control's DataContext, so the view's
 * bindings resolve against that instance.
 */
using System;

using HSUCF.WPF.Core;

using System.Windows;
using System.Windows.Controls;
using HSUCF.WPF.Controls;
using System.Runtime.CompilerServices;

namespace PBOX.ShareRiskMonitor.Core.Infrastructure
{
    /// <summary>
    /// 嵌套子ViewBase类
    /// </summary>
    public class NestedControlBase : UserControl
    {
        /// <summary>
        /// 设置页面数据模型数据
        /// </summary>
        /// <typeparam name="T">嵌套的VM类型</typeparam>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetViewModel<T>() where T : NestedViewModel
        {
            try
            {
                Type type = typeof(T);
                // T needs a public parameterless constructor. If creation throws, the error
                // message is logged and DataContext keeps its previous value.
                this.DataContext = type.Assembly.CreateInstance(type.FullName);
            }
            catch (Exception ex)
            {
                UcfContext.LogError(ex?.Message);
            }
        }

    }
}
