namespace PBOX.ShareRiskMonitor.Sdk.Model
{
    /// <summary>
    /// 是否具有停股属性
    /// </summary>
    public interface IStopplateFlag
    {
        /// <summary>
        /// 是否停股：‘0’正常，‘1’停股
        /// </summary>
        char StopplateFlag { get; set; }
    }
}
