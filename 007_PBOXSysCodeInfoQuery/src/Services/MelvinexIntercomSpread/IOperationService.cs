using HSUF.Wpf.Core.Threading;
using System;
using System.Collections.Generic;
using PBOX.SysCodeInfoQuery.Models;

namespace PBOX.SysCodeInfoQuery.Services.MelvinexIntercomSpread
{
    /// <summary>
    /// CRUD操作
    /// </summary>
    internal interface IOperationService<T, P>
    {
        /// <summary>
        /// 添加对象
        /// </summary>
        void Add(T obj, Action<P> errorCallBack);
        /// <summary>
        /// 更新对象
        /// </summary>
        void Modify(T obj, Action<P> errorCallBack);
        /// <summary>
        /// 删除对象
        /// </summary>
        void Delete(T obj, Action<P> errorCallBack);
        /// <summary>
        /// 查询对象
        /// </summary>
        void Query(T obj, Action<IList<T>> resultCallBack, Action<P> errorCallBack);
    }
}
