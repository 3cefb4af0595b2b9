using System;
using System.Collections.ObjectModel;
using PBOX.FOFMgr.Models.FOFProduct;
using PBOX.FOFMgr.Sdk.Model;
using System.Collections.Generic;

namespace PBOX.FOFMgr.Services.FOFProduct
{
    /// <summary>
    /// FOF信息服务服务
    /// </summary>
    public interface IFOFProductService
    {
        /// <summary>
        /// FOF列表
        /// 提供给资产配置窗体
        /// </summary>
        ObservableCollection<FOFInfo> FOFInfoList { get; }
        /// <summary>
        /// FOF的信息获取
        /// </summary>
        void Query(System.Action<ObservableCollection<FOFInfo>> callback, System.Action<string> errorCallback);
        /// <summary>
        /// 子基金的信息获取
        /// </summary>
        void Query(System.Action<ObservableCollection<SubFundInfo>> callback, System.Action<string> errorCallback, string groupNo);
        /// <summary>
        /// 文件写入
        /// </summary>
        void WriteExcel(string filename, IList<FOFInfo> list, bool isSubProduct, Action<bool, string> callback);

        /// <summary>
        /// 根据组合代码、产品代码、账户平台获取产品详细信息
        /// </summary>
        /// <param name="groupNo">产品代码</param>
        /// <param name="prodAccount">所属账户平台</param>
        /// <param name="branchNo">所属部门</param>
        F363503_Info GetFOFInfo(string groupNo, string prodAccount, int branchNo);

        /// <summary>
        /// 根据Key值缓存的产品信息
        /// </summary>
        FOFInfo GetFOFInfoCache(string key);
    }
}
