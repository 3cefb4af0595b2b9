namespace PBOX.FOFMgr.Core.Models
{
    /// <summary>
    /// Gives a model a string key for lookups.
    /// </summary>
    public interface IModel
    {
        /// <summary>
        /// 键值
        /// </summary>
        string Key { get; }
    }
}
