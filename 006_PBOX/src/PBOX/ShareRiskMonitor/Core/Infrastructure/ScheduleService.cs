/*
 * Base for recurring jobs. A DispatcherTimer created in the constructor calls the subclass's
 * Execute on each tick, on the dispatcher of the thread that constructed the service. SetInterval
 * sets the period, and Start and Stop switch the timer on and off.
 */
using System;
using System.Windows.Threading;

namespace PBOX.ShareRiskMonitor.Core.Infrastructure
{
    /// <summary>
    /// 计划任务服务
    /// </summary>
    public abstract class ScheduleService : IScheduleTask
    {
        private readonly DispatcherTimer _timer;

        public ScheduleService()
        {
            _timer = new DispatcherTimer();
            _timer.Tick += this._timer_Tick;
        }

        void _timer_Tick(object sender, EventArgs e)
        {
            this.Execute();
        }

        public void SetInterval(double interval)
        {
            // The value is in milliseconds; for example, 30000 gives one tick every 30 seconds.
            // Until this is called, the interval stays at its initial zero.
            _timer.Interval = TimeSpan.FromMilliseconds(interval);
        }

        public abstract void Execute();

        public virtual void Start()
        {
            // Start only acts on a stopped timer, so a second Start leaves the running timer
            // alone. Stop mirrors this guard.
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
