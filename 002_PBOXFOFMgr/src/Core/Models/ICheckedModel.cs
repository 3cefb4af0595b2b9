/*
 * Declares the check flag that selectable list models expose.
 */
namespace PBOX.FOFMgr.Core.Models
{
    public interface ICheckedModel
    {
        /// <summary>
        /// 是否选中
        /// </summary>
        bool IsChecked { get; set; }
    }
}
