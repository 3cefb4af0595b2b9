using System.Collections.Generic;
namespace PBOX.FOFMgr.Services.Export
{
    /// <summary>
    /// 导出服务
    /// </summary>
    public interface IExportService
    {
        /// <summary>
        /// 写EXCEL
        /// </summary>
        /// <param name="filename">文件名</param>
        /// <param name="data">表格数据</param>
        void Write<T>(string filename, IList<T> data);
    }
}
