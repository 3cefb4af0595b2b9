using System.Windows.Controls;

namespace PBOX.UI.Controls
{
    /// <summary>
    /// 手风琴菜单：每一项是一个一级菜单（SelectedItem为选中的一级菜单），其子菜单由项模板列出。
    /// </summary>
    public class PboxAccordion : ListBox
    {
    }
}
