/*
 * Plays a configured WAV file on a repeating interval, but only while the shared _Context reports
 * the production flag or the trading flag as set. The constructor first turns an "{AppPath}\"
 * prefix in the WavDir setting into the application base directory and saves the result. It then
 * hands the PlayInterval setting to SetInterval. Execute runs each time the schedule fires and
 * plays WavFile when voice playback is enabled and the file exists.
 */
using System;
using PBOX.ShareRiskMonitor.Core.Infrastructure;
using System.Windows.Threading;
using System.IO;
using PBOX.ShareRiskMonitor.Properties;

namespace PBOX.ShareRiskMonitor.Services
{
    public class NoticeService :ScheduleService
    {
        private readonly DispatcherTimer _noticeTimer;

        public string WavFile
        {
            // Joins the directory and file name with the platform separator; for example, WavDir
            // "C:\app\sounds" and WavFile "alarm.wav" give "C:\app\sounds\alarm.wav".
            get { return string.Format("{0}{1}{2}", Settings.Default.WavDir, Path.DirectorySeparatorChar, Settings.Default.WavFile); }
        }

        public NoticeService()
        {
            _noticeTimer = new DispatcherTimer();
            try
            {
                // Saving the expanded path means that on later runs the prefix is gone and this
                // branch is skipped.
                if (Settings.Default.WavDir.StartsWith("{AppPath}\\"))
                {
                    Settings.Default.WavDir = Settings.Default.WavDir.Replace("{AppPath}\\", System.AppDomain.CurrentDomain.BaseDirectory);
                    Settings.Default.Save();
                }
            }
            catch (System.Exception ex)
            {
                HSUCF.WPF.Core.UcfContext.LogError(ex.Message, "NoticeService");
            }
            // PlayInterval is multiplied by 1000, so a setting of 5 passes 5000.
            SetInterval(Settings.Default.PlayInterval*1000);
        }

        public override void Execute()
        {
             
            try
            {
                // Returns early when both flags are false, so one set flag is enough to play.
                if (!_Context.Prod_Flaf && !_Context.Trade_Flag)
                    return;
                if (Settings.Default.IsPlayVoice && File.Exists(WavFile))
                {
                    using (var player = new System.Media.SoundPlayer())
                    {
                        player.SoundLocation = WavFile;
                        player.Play();
                    }
                }
            }
            catch (System.Exception ex)
            {
                // All errors are logged here and none are rethrown, so Execute never throws to its
                // caller.
                HSUCF.WPF.Core.UcfContext.LogError(ex.Message);
            }
            
        }
    }
}
