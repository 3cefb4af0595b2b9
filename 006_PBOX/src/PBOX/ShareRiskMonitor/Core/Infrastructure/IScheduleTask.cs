/*
 * Contract for a task with start, stop, single run and interval setting.
 */
namespace PBOX.ShareRiskMonitor.Core.Infrastructure
{
    public interface IScheduleTask
    {
        void Start();

        void Stop();

        void Execute();

        void SetInterval(double interval);
    }
}
