/*
 * Declares the contract for adding, modifying and deleting stock code records and for loading the
 * stock-type dictionary. Add and modify take a StockCodeModel, while delete takes an F112028_Info
 * and reports an F112027_Info result.
 */
using HSUF.Framework.Models;
using HSUF.Wpf.Core;
using HSUF.Wpf.Core.Threading;
using PBOX.SysCodeInfoQuery.Models;
using PBOX.SysCodeInfoQuery.Sdk;
using PBOX.SysCodeInfoQuery.Sdk.Model;
using System;
using System.Collections.Generic;
namespace PBOX.SysCodeInfoQuery.Services.StockCodeInfo
{
   /// <summary>
   /// Every method returns void, so a caller gets its result only through the callback passed in.
   /// </summary>
   public interface IStockCodeInfoService
    {
       /// <summary>
       /// 添加证券代码信息
       /// </summary>
        void AddStockCodeInfo(StockCodeModel scm, Action<IWorkResult<F112025_Info>> callBack);

        /// <summary>
        /// 修改证券代码信息
        /// </summary>
        void ModStockCodeInfo(StockCodeModel scm, Action<IWorkResult<F112026_Info>> callBack);
        /// <summary>
        /// 删除证券代码信息
        /// </summary>
        void DelStockCodeInfo(F112028_Info scm, Action<IWorkResult<F112027_Info>> callBack);

        /// <summary>
        /// 获取证券类型字典
        /// </summary>
        void GetStockTypeDic(Action<Dictionary<string,List<NameValue>>> callBack);
    }
}
