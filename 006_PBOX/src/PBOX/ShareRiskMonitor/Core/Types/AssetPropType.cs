namespace PBOX.ShareRiskMonitor.Core.Types
{
    /// <summary>
    /// 资产类型，返回结果中的pattn_id字段
    /// </summary>
    public enum AssetPropType
    {
        /// <summary>
        /// 其他
        /// </summary>
        Other = 0,
        /// <summary>
        /// 证券
        /// </summary>
        Secu = 1,
        /// <summary>
        /// 期货
        /// </summary>
        Melvinex = 2
    }
}
