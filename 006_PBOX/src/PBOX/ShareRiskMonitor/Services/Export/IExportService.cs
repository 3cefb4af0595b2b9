using System.Collections.Generic;
namespace PBOX.ShareRiskMonitor.Services.Export
{
    /// <summary>
    /// 导出服务
    /// </summary>
    public interface IExportService
    {
        /// <summary>
        /// 写入文件
        /// </summary>
        /// <typeparam name="T">数据集泛型</typeparam>
        /// <param name="filename">文件名</param>
        /// <param name="data">数据集</param>
        /// <param name="filterFields">需要导出的字段名</param>
        void Write<T>(string filename, IList<T> data, string filterFields = null);
    }
}
