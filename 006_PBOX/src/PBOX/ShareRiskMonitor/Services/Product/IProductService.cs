using System;
using PBOX.ShareRiskMonitor.Models.Product;
using PBOX.ShareRiskMonitor.Services.RiskMsg;

namespace PBOX.ShareRiskMonitor.Services.Product
{
    /// <summary>
    /// 产品服务接口
    /// </summary>
    internal interface IProductService: IRiskMsgSub
    {
        /// <summary>
        /// 查询风险度相关信息
        /// </summary>
        /// <param name="callback"></param>
        /// <param name="errorCallback"></param>
        void QueryShareRiskInfo(Action callback, Action<string> errorCallback);

        /// <summary>
        /// 查询持仓信息
        /// </summary>
        /// <param name="callback"></param>
        /// <param name="errorCallback"></param>
        void QueryHold(Action<SummaryInfo> callback, Action<string> errorCallback, string prodAccount, string stockCode,
            string exchangeType);
    }
}
