/*
 * Runs a subclass's Execute on a repeating WPF dispatcher timer. The constructor creates the timer
 * and hooks its Tick to Execute, SetInterval sets the period, and Start or Stop switch the timer
 * on or off when it is not already in that state. A DispatcherTimer ticks on the dispatcher of the
 * thread that created it, so Execute runs on that thread.
 */
using System;
using System.Windows.Threading;

namespace PBOX.ProductMonitor.Core.Infrastructure
{
    /// <summary>
    /// 计划任务
    /// </summary>
    public abstract class ScheduleService : IScheduleTask
    {
        private readonly DispatcherTimer _timer;

        public ScheduleService()
        {
            _timer = new DispatcherTimer();
            _timer.Tick += new EventHandler(_timer_Tick);
        }

        void _timer_Tick(object sender, EventArgs e)
        {
            Execute();
        }

        /// <summary>
        /// 执行
        /// </summary>
        public abstract void Execute();

        /// <summary>
        /// 设置时间间隔
        /// </summary>
        /// <param name="interval"></param>
        public void SetInterval(double interval)
        {
            // The interval is taken in milliseconds, so SetInterval(500) makes the timer tick
            // every half second.
            _timer.Interval = TimeSpan.FromMilliseconds(interval);
        }

        public virtual void Start()
        {
            if (!_timer.IsEnabled)
            {
                _timer.Start();
            }
        }

        public virtual void Stop()
        {
            if (_timer.IsEnabled)
            {
                _timer.Stop();
            }
        }
    }

}
