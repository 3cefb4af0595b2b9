/*
 * Contract for models carrying a read-write selection flag, IsChecked.
 */
namespace PBOX.ShareRiskMonitor.Core.Models
{
    /// <summary>
    ///     具备选中的模型
    /// </summary>
    public interface ICheckedModel
    {
        bool IsChecked { get; set; }
    }
}
