/*
 * Holds the state of a detail view. The constructor stores the given F112028_Info record in
 * F112028_InfoShow, a plain property over a field that raises no change notification when
 * reassigned. IsEditAble and StockCode_InfoShow are change-notifying properties kept through
 * ViewModelBase's GetValue/SetValue, and nothing in this class assigns them.
 */
using System.Windows;
using HSUCF.WPF.Core;
using PBOX.SysCodeInfoQuery.Properties;
using PBOX.SysCodeInfoQuery.Common;
using PBOX.SysCodeInfoQuery.Models;
using PBOX.SysCodeInfoQuery.Services.StockCodeInfo;
using PBOX.SysCodeInfoQuery.Sdk.Command;
using PBOX.SysCodeInfoQuery.Sdk.Model;
using PBOX.SysCodeInfoQuery.Sdk.Request;
using HSUF.Wpf.Core.Threading;
using HSUF.Framework.Models;
using System;
using HSUCF.WPF.Controls;

namespace PBOX.SysCodeInfoQuery.ViewModels
{
    public class StockCodeDetailVM : ViewModelBase
    {
        private ObservableObject F112028_Info;
        public StockCodeDetailVM(F112028_Info obj)
        {
            F112028_InfoShow = obj;
        }

        public ObservableObject F112028_InfoShow
        {
            get { return F112028_Info; }
            set { F112028_Info = value; }
        }

        public Boolean IsEditAble
        {
            get { return GetValue(() => IsEditAble); }
            set { SetValue(() => IsEditAble, value); }
        }

        public StockCodeModel StockCode_InfoShow
        {
            get { return GetValue(() => StockCode_InfoShow); }
            set { SetValue(() => StockCode_InfoShow, value); }
        }   
    }
}
