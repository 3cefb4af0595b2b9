namespace PBOX.ProductMonitor.Core.Infrastructure
{
    /// <summary>
    /// A job run on a timer. SetInterval changes the period, and Execute runs one pass.
    /// </summary>
    public interface IScheduleTask
    {
        /// <summary>
        /// 开始
        /// </summary>
        void Start();
        /// <summary>
        /// 结束
        /// </summary>
        void Stop();
        /// <summary>
        /// 执行
        /// </summary>
        void Execute();
        /// <summary>
        /// 设置间隔
        /// </summary>
        /// <param name="interval"></param>
        void SetInterval(double interval);
    }
}
