/*
 * Abstract base for the view models of nested pages. It stores the menu ID that opened the page
 * and the parent page's view model. It also offers two dialog helpers: one shows an error or a
 * notice, and the other logs an exception and shows it. MenuId and Owner are plain stored values;
 * nothing in this class fills them.
 */
using System;

using HSUCF.WPF.Core;

using HSUCF.WPF.Controls;
using System.Windows;
using System.Runtime.CompilerServices;
using HSUF.Framework.Core.Plugin;

namespace PBOX.ShareRiskMonitor.Core.Infrastructure
{
    /// <summary>
    /// 嵌套子ViewModel基类
    /// </summary>
    public abstract class NestedViewModel : ViewModelBase
    {
        /// <summary>
        /// These are plain backing fields. The setters below store values without raising change
        /// notification, so bindings do not see later assignments.
        /// </summary>
        private int menuId;
        private UfcViewModel _owner;

        /// <summary>
        /// 调用此嵌套页面的菜单ID
        /// </summary>
        public int MenuId
        {
            get
            {
                return this.menuId;
            }
            set
            {
                this.menuId = value;
            }
        }
        /// <summary>
        /// 嵌套页面所在的父页面
        /// </summary>
        public UfcViewModel Owner
        {
            get
            {
                return _owner;
            }
            set
            {
                _owner = value;
            }
        }

        #region 对话框
        /// <summary>
        /// 异常提示
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="isError"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void ErrorMsg(string msg, bool isError = true)
        {
            // isError chooses the dialog. True, the default, gives an error icon titled 错误信息;
            // false gives an information icon titled 提示信息.
            if(isError)
            {
                HsMessageBox.Show(msg, "错误信息", MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK, true);
                
            }
            else
            {
                HsMessageBox.Show(msg, "提示信息", MessageBoxButton.OK, MessageBoxImage.Information, MessageBoxResult.OK, true);
            }

            
        }
        /// <summary>
        /// 异常提示
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="ex"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void ErrorMsg(string msg, Exception ex)
        {
            // The exception message is logged before the dialog is shown. With a null ex, both the
            // log and the dialog receive a null detail.
            UcfContext.LogError(ex?.Message, "ErrorMsg");
            HsMessageBox.ShowException(msg, ex?.Message, true);
        }
        #endregion

    }
}
