/*
 * View model for a page where every assignment to the search key also starts a search, and whose
 * button and load commands are built each time they are read. The load command passes this view
 * model's menu id to the context.
 */
using System.Windows;
using System.Windows.Input;
using HSUCF.WPF.Core;
using PBOX.FOFMgr.Models;
using PBOX.UI.Controls;

namespace PBOX.FOFMgr.ViewModels
{
    /// <summary>
    /// FOF风险控制维护页面
    /// </summary>
    public class FOFRiskMgrVM : HSUF.Framework.Core.Plugin.UfcViewModel
    {
        public FOFRiskMgrVM()
            : base()
        {
        }

        /// <summary>
        /// 搜索关键字
        /// </summary>
        public string SearchKey
        {
            get { return GetValue<string>(() => SearchKey); }
            set
            {
                SetValue<string>(() => SearchKey, value);
                // Runs after the value is stored, so the search sees the new key; it runs on every
                // set, even an unchanged value.
                SearchData();
            }
        }

        public ICommand PluginLoadedCommand
        {
            // Each read returns a new RelayCommand bound to the handler.
            get { return new RelayCommand(PluginLoadedAction); }
        }

        private void PluginLoadedAction()
        {
            _Context.SetMenuId(this.MenuId);
        }

        /// <summary>
        /// 新增按钮监听
        /// </summary>
        public ICommand btnAddClickCommand
        {
            get { return new RelayCommand(btnAddAction); }
        }

        /// <summary>
        /// 新增逻辑处理
        /// </summary>
        private void btnAddAction()
        {
        }

        /// <summary>
        /// 搜索数据
        /// </summary>
        private void SearchData()
        {
        }
    }
}
