/*
 * Checks the product list held by the shared ProductService and plays a configured WAV file when
 * any item is flagged Stop or Warning and voice notices are enabled. The constructor rewrites the
 * sound directory setting once and sets the schedule interval. Execute does the check, and any
 * exception in it is logged rather than thrown.
 */
using System;
using System.IO;
using System.Linq;
using System.Media;
using System.Windows.Threading;
using HSUCF.WPF.Core;
using PBOX.ProductMonitor.Core.Infrastructure;
using PBOX.ProductMonitor.Models;
using PBOX.ProductMonitor.Properties;

namespace PBOX.ProductMonitor.Services
{
   public class NoticeService:ScheduleService
   {
       private readonly ProductService _productService;
       private readonly DispatcherTimer _noticeTimer;
       /// <summary>
       /// Joins the directory and file settings with the platform separator, so WavDir must not
       /// already end in a separator.
       /// </summary>
       public string WavFile => $"{Settings.Default.WavDir}{Path.DirectorySeparatorChar}{Settings.Default.WavFile}";
       public NoticeService()
       {
           _noticeTimer = new DispatcherTimer();
           _productService = UcfContext.GetObj<ProductService>();
           try
           {
               // A leading "{AppPath}\" placeholder is replaced with the application base
               // directory, which ends in a separator. Saving the setting means later starts find
               // no placeholder and skip this step.
               if (Settings.Default.WavDir.StartsWith(@"{AppPath}\"))
               {
                   Settings.Default.WavDir = Settings.Default.WavDir.Replace(@"{AppPath}\", AppDomain.CurrentDomain.BaseDirectory);
                   Settings.Default.Save();
               }
           }
           catch (Exception ex)
           {
               UcfContext.LogError(ex?.Message, "NoticeService");
           }
           // The PlayInterval setting is multiplied by 1000, so 5 is passed as 5000.
           SetInterval(Settings.Default.PlayInterval * 1000);
       }
       public override void Execute()
       {
           try
           {
               // A null or empty list means there is nothing to report, so no sound plays.
               if (_productService.ProductInfoList == null || _productService.ProductInfoList.Count == 0)
               {
                  return;
               }
            
               var hasRunningItem =
                   _productService.ProductInfoList.Any(
                       s => s.RiskLevelFlag == RiskLevelFlags.Stop || s.RiskLevelFlag == RiskLevelFlags.Warning);
               if (!hasRunningItem)
               {
                   // Groups are searched only when no top-level item is flagged, and the loop
                   // stops at the first group with a flagged member.
                   if (_productService.ProductInfoList.Any(s => s.UnionType == UnionType.ProductGroup))
                   {
                       foreach (var group in _productService.ProductInfoList.Where(s => s.UnionType == UnionType.ProductGroup))
                       {
                           hasRunningItem = group.ProductItems.Any(
                               s1 =>
                                   s1.RiskLevelFlag == RiskLevelFlags.Stop ||
                                   s1.RiskLevelFlag == RiskLevelFlags.Warning);
                           if (hasRunningItem)
                           {
                               break;
                           }
                       }
                   }
               }
               //如果开启语音通知
               if (hasRunningItem && Settings.Default.IsPlayVoice)
               {
                   //播放声音
              
                   if (File.Exists(WavFile))
                   {
                        using (SoundPlayer sndplayer = new SoundPlayer())
                        {
                            sndplayer.SoundLocation = WavFile;
                            sndplayer.Play();
                         }
                     
                   }
                 
               }

           }
           catch (Exception ex)
           {
               // Only the exception message is logged, with no source name.
               UcfContext.LogError(ex?.Message, null);
           }
       }
   }
}
