/*
 * View model for the FOF management plugin. It subscribes to the event aggregator under
 * "FOFINFO_VIEWDETAIL" when created and sets IsExpend once a message on that topic arrives. On
 * closing it unsubscribes and publishes true under "FOFINFO_CLOSE". Loading the plugin passes its
 * MenuId into the shared context, and setting SearchKey triggers SearchData on every assignment.
 */
using System;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using HSUCF.WPF.Core;
using HSUCF.WPF.Controls;
using HSUF.Framework;
using HSUF.Framework.Core.Plugin;
using HSUF.Framework.Models;
using HSUCF.Communication;

namespace PBOX.FOFMgr.ViewModels
{
    /// <summary>
    /// Implements IHandle&lt;bool&gt;, so the aggregator delivers bool messages to MsgHandle,
    /// together with the topic they were sent under.
    /// </summary>
    public class FOFMgrVM : UfcViewModel,IHandle<bool>
    {

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FOFMgrVM()
        {
            // The subscription lasts until Plugin_Closing, so this instance keeps receiving
            // messages until the plugin closes.
            UcfContext.EventAggregator.Subscribe(this, "FOFINFO_VIEWDETAIL");
        }

        #region 属性

        /// <summary>
        /// Only ever set to true in this class, by a detail-view message; nothing here resets it.
        /// </summary>
        public bool IsExpend
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return GetValue(() => IsExpend);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetValue(() => IsExpend, value);
            }
        }
        #endregion

        #region UI响应事件
        /// <summary>
        /// Each read of a command property builds a fresh RelayCommand around the same handler.
        /// </summary>
        public System.Windows.Input.ICommand PluginLoadedCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new RelayCommand(PluginLoadedAction);
            }
        }

        public System.Windows.Input.ICommand btnAddClickCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new RelayCommand(btnAddAction);
            }
        }

        public System.Windows.Input.ICommand PluginClosingCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new RelayCommand(Plugin_Closing);
            }
        }
        #endregion

        #region 响应事件响应动作

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PluginLoadedAction()
        {
            // Sends this view model's MenuId to the shared context when the plugin loads.
            _Context.SetMenuId(this.MenuId);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnAddAction()
        {

        }

        #endregion

        #region 业务属性及动作


        public string SearchKey
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return GetValue(() => SearchKey);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetValue(() => SearchKey, value);
                // Runs after the new value is stored, so SearchData reads the updated key;
                // assigning an unchanged value still runs it.
                SearchData();
            }
        }
        #endregion

        #region 业务方法

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SearchData()
        {

        }

        #endregion

        #region 消息处理

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void MsgHandle(bool value, string srcHandleID = null)
        {
            // The aggregator can route other topics to this handler, so anything not from the
            // detail topic is ignored, and the bool payload is never read.
            if (srcHandleID != "FOFINFO_VIEWDETAIL") return;
            IsExpend = true;
        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        void Plugin_Closing()
        {
            // Unsubscribe comes first, so this instance gets no further messages while it
            // announces that it is closing.
            UcfContext.EventAggregator.Unsubscribe(this);
            UcfContext.EventAggregator.Publish(true, false, "FOFINFO_CLOSE");
        }
    }
}
