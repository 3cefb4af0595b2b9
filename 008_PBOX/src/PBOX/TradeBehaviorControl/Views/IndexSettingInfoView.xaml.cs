/*
 * Hosts the index information window and passes its constructor inputs to a new
 * IndexSettingInfoVM.
 */
namespace PBOX.TradeBehaviorControl.Views
{
    using HSUCF.WPF.Controls;
    using HSUCF.WPF.Core;
    using HSUF.Framework.Core.Plugin;
    using PBOX.TradeBehaviorControl.Sdk.Model;
    using PBOX.TradeBehaviorControl.ViewModels;
    using System.Collections.ObjectModel;

    /// <summary>
    /// 构造指数信息界面
    /// </summary>
    public partial class IndexSettingInfoView : UfcWindow
    {
        public IndexSettingInfoView(int ActionIn, int MenuId, ObservableCollection<F360516_Info> Product/*产品*/,/*父界面传过来的数据*/F368008_Info ItemSource)
        {
            InitializeComponent();
            // The view model receives this window together with the action value, menu id, product
            // list and the parent's F368008_Info record.
            DataContext = new IndexSettingInfoVM(ActionIn, MenuId, this, Product, ItemSource);
        }
    }
}
