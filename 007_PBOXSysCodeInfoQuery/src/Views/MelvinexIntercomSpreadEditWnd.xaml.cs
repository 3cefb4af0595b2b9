/*
 * Code-behind for an edit window whose constructor only loads its XAML; it stores nothing from its
 * argument and sets no DataContext.
 */
using HSUCF.WPF.Controls;
using HSUF.Framework.Core.Plugin;
using PBOX.SysCodeInfoQuery.ViewModels;
using System;
using System.Windows;
using System.Windows.Controls;

namespace PBOX.SysCodeInfoQuery.Views
{
    /// <summary>
    /// MelvinexIntercomSpreadEditWnd.xaml 的交互逻辑
    /// </summary>
    public partial class MelvinexIntercomSpreadEditWnd
    {
        public MelvinexIntercomSpreadEditWnd(Object obj)
        {
            InitializeComponent();            
        }
    }
}
