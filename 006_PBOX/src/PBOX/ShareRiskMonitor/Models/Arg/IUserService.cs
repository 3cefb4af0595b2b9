using System;
using System.Collections.Generic;

namespace PBOX.ShareRiskMonitor.Models.Arg
{
    /// <summary>
    /// 用户服务接口
    /// </summary>
    public interface IUserService
    {
        /// <summary>
        /// 获取分支机构列表
        /// </summary>
        /// <param name="callback"></param>
        /// <param name="errorCallback"></param>
        void GetBracnNo(Action<IList<int>> callback, Action<string> errorCallback);
    }
}
