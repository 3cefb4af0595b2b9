using PBOX.FOFMgr.Models.FOFProduct;
using System.Collections.ObjectModel;
using PBOX.FOFMgr.Sdk.Model;
using System;

namespace PBOX.FOFMgr.Services.FOFTradeQry
{
    /// <summary>
    /// 交易查询服务
    /// </summary>
    internal interface IFOFTradeQryService
    {
        /// <summary>
        /// 基金持仓列表
        /// </summary>
        ObservableCollection<F361816_Info> PositionList { get; }
        /// <summary>
        /// 交易委托
        /// </summary>
        ObservableCollection<F361832_Info> EntrustList { get; }
        /// <summary>
        /// 交易成交
        /// </summary>
        ObservableCollection<F361833_Info> DealList { get; }
        /// <summary>
        /// 跨账户交易委托
        /// </summary>
        ObservableCollection<F361950_Info> EntrustListFu { get; }
        /// <summary>
        /// 跨账户交易成交
        /// </summary>
        ObservableCollection<F361951_Info> DealListFu { get; }
        /// <summary>
        /// 产品持持仓数据查询
        /// </summary>
        void Query(System.Action<ObservableCollection<F361816_Info>> callback, System.Action<string> errorCallback);
        /// <summary>
        /// 交易委托
        /// </summary>
        void Query(System.Action<ObservableCollection<F361832_Info>> callback, System.Action<string> errorCallback);
        /// <summary>
        /// 交易成交
        /// </summary>
        void Query(System.Action<ObservableCollection<F361833_Info>> callback, System.Action<string> errorCallback);
        /// <summary>
        /// 跨账户交易委托
        /// </summary>
        void Query(System.Action<ObservableCollection<F361950_Info>> callback, System.Action<string> errorCallback);
        /// <summary>
        /// 跨账户交易成交
        /// </summary>
        void Query(System.Action<ObservableCollection<F361951_Info>> callback, System.Action<string> errorCallback);
    }
}
