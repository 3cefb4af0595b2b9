/*
 * Checks the T2 connection each time the scheduler runs Execute, with the interval set to 1000. It
 * raises ConnectEventHandler or DisconnectEventHandler on every run, so subscribers hear the
 * current state repeatedly, not only when it changes.
 */
using HSUCF.WPF.Core;
using PBOX.ProductMonitor.Core.Infrastructure;
using System;

namespace PBOX.ProductMonitor.Services
{
    public class T2ConnectStatusService : ScheduleService
    {
        public event Action DisconnectEventHandler;

        public event Action ConnectEventHandler;

        public T2ConnectStatusService()
            : base()
        {
            SetInterval(1000);
        }
        public override void Execute()
        {
            if (UcfContext.T2.Connected)
            {
                if (ConnectEventHandler != null)
                    ConnectEventHandler();
            }
            else
            {
                if (DisconnectEventHandler != null)
                    DisconnectEventHandler();
            }
        }
    }
}
