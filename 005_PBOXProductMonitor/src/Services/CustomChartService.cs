using System.Timers;
using HSUF.Framework;
using HSUF.Wpf.Core.Threading;
using HSUCF.WPF.Core;
using PBOX.ProductMonitor.Core;
using PBOX.ProductMonitor.Sdk.Request;
using System.Windows;
using PBOX.ProductMonitor.Core.AutoMapper;
using PBOX.ProductMonitor.Models;

namespace PBOX.ProductMonitor.Services
{
    /// <summary>
    /// 自定义图表服务
    /// </summary>
    public class CustomChartService : ServiceBase
    {

    }
}
