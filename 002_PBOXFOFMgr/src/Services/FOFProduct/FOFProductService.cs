/*
 * Loads FOF products and their sub-funds through the F363503 command, caches them, works out each
 * sub-fund's weight and each FOF's unallocated money, and exports checked products to Excel on a
 * background thread. GetFOFInfo and GetFOFInfoCache read only the caches that the FOF-list Query
 * overload replaces, so they return null until that Query has succeeded with rows. The sub-fund
 * Query overload hands back fresh results and leaves the caches alone. WriteExcel reports back
 * through the SynchronizationContext captured when the service is built.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using HSUCF.WPF.Core;
using HSUF.Wpf.Core.Threading;
using PBOX.FOFMgr.Core.AutoMapper;
using PBOX.FOFMgr.Models.FOFProduct;
using PBOX.FOFMgr.Sdk.Model;
using PBOX.FOFMgr.Sdk.Request;
using PBOX.FOFMgr.Services.Export;

namespace PBOX.FOFMgr.Services.FOFProduct
{
    /// <summary>
    /// FOF产品的服务类
    /// </summary>
    public class FOFProductService : IFOFProductService
    {
        /// <summary>
        /// FOF产品详细信息数组
        /// </summary>
        private Dictionary<string, F363503_Info> _fofAllCache;

        /// <summary>
        /// 内存FOF集合
        /// </summary>
        private Dictionary<string, FOFInfo> _fofCache;

        /// <summary>
        /// Excel导出对象
        /// </summary>
        private readonly IExportService _exportService;
        private object _lock = new object();
        /// <summary>
        /// Captured at construction, so WriteExcel's callbacks are posted to whatever context was
        /// current on the constructing thread.
        /// </summary>
        private readonly SynchronizationContext _UIContext = SynchronizationContext.Current;

        /// <summary>
        /// FOF产品数据集合
        /// </summary>
        private readonly ObservableCollection<FOFInfo> _fofInfoList = new ObservableCollection<FOFInfo>();

        /// <summary>
        /// FOF产品数据集合
        /// </summary>
        public ObservableCollection<FOFInfo> FOFInfoList
        {
            get
            {
                return _fofInfoList;
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="exportService"></param>
        public FOFProductService(IExportService exportService)
        {
            _fofAllCache = new Dictionary<string, F363503_Info>();
            _fofCache = new Dictionary<string, FOFInfo>();
            _exportService = exportService;
        }

        /// <summary>
        /// 加载FOF列表
        /// </summary>
        /// <param name="callback">加载成功后，回调函数</param>
        /// <param name="errorCallback">加载失败后，回调函数</param>
        public void Query(Action<ObservableCollection<FOFInfo>> callback, Action<string> errorCallback)
        {
            // Unlike the sub-fund overload, this request sets no MasterFeederFlag, and the rows it
            // returns are split by that flag below.
            _Context.Command.F363503Command.Execute(new F363503_Request { MenuId = _Context.MenuId }, wr =>
            {
                // On error the raw message is logged, errorCallback gets the customer-facing
                // message, and both caches keep their earlier contents.
                if (wr.IsError)
                {
                    UcfContext.LogError(wr.ErrorMessage);
                    if (errorCallback != null)
                    {
                        errorCallback(wr.CustErrorMessage);
                    }
                    return;
                }

                // An empty result yields an empty collection but does not clear the caches, so
                // lookups still find entries from an earlier load.
                if (wr.Result.Count == 0)
                {
                    UcfContext.LogError(String.Format("查询为空"), "Query");
                    if (callback != null)
                    {
                        callback(new ObservableCollection<FOFInfo>());
                    }
                    return;
                }

                // Rows are keyed as "group.account.branch", for example "G1.A2.3", which
                // GetFOFInfo rebuilds. Two rows with the same key make ToDictionary throw, and
                // then neither callback is called.
                _fofAllCache = wr.Result.ToDictionary(s => String.Format("{0}.{1}.{2}", s.ProdGroupNo, s.ProdAccount, s.BranchNo));

                //fof
                IList<FOFInfo> fofInfos = wr.Result.Where(s => s.MasterFeederFlag == '0').ToModels<F363503_Info, FOFInfo>();

                //子基金
                IList<SubFundInfo> subFundInfos = wr.Result.Where(s => s.MasterFeederFlag == '1').ToModels<F363503_Info, SubFundInfo>();

                double marketValue = 0;
                double coverValue = 0;
                // Each FOF collects the sub-funds whose GroupNo matches its own. A sub-fund whose
                // GroupNo matches no FOF is dropped from the result.
                foreach (FOFInfo info in fofInfos)
                {
                    //设置下属子基金
                    info.SubFundItems = new ObservableCollection<SubFundInfo>(subFundInfos.Where(s => s.GroupNo == info.GroupNo).ToList());

                    //设置各子基金所占比例 = (子基金期初份额-已分配份数)*单位净值 / ((FOF期初份额-已分配份数)*单位净值)
                    //剩余资金 = (fof期初份额-已分配份数)*单位净值 - 已分配的子基金总市值

                    coverValue = 0;
                    foreach (SubFundInfo subFund in info.SubFundItems)
                    {
                        // This is the FOF's remaining value. It does not depend on the sub-fund,
                        // so it is the same on every pass. Example: StartShare 1000, SHShare 200
                        // and UnitNetValue 1.5 give 1200.
                        marketValue = (info.StartShare - info.SHShare) * info.UnitNetValue;
                        // A sub-fund with StartShare 300, SHShare 100 and UnitNetValue 1.2 is
                        // worth 240, which gives a weight of 240 / 1200 = 0.2. If the FOF value is
                        // zero or negative, the weight is set to 0 rather than dividing.
                        subFund.CurrWeight = marketValue > 0 ? (subFund.StartShare - subFund.SHShare) * subFund.UnitNetValue / marketValue : 0;
                        coverValue += (subFund.StartShare - subFund.SHShare) * subFund.UnitNetValue;
                    }

                    // Continuing the example with that single sub-fund, NoConfigMoney is 1200 -
                    // 240 = 960. A FOF with no sub-funds keeps its whole remaining value here.
                    info.NoConfigMoney = (info.StartShare - info.SHShare) * info.UnitNetValue - coverValue;
                }

                //内存中最新数据
                _fofCache = new Dictionary<string, FOFInfo>(fofInfos.ToDictionary(s => s.Key));

                if (callback != null)
                {
                    // The caller gets a new collection, and FOFInfoList is not filled here.
                    callback(new ObservableCollection<FOFInfo>(fofInfos));
                }
            });
        }

        /// <summary>
        /// 查询所有的子产品
        /// </summary>
        /// <param name="callback"></param>
        /// <param name="errorCallback"></param>
        /// <param name="groupNo"></param>
        public void Query(Action<ObservableCollection<SubFundInfo>> callback, Action<string> errorCallback, string groupNo)
        {
            // Only feeder rows of the given group are requested. They are mapped as they come,
            // with no weights computed and nothing cached.
            _Context.Command.F363503Command.Execute(new F363503_Request
            {
                MasterFeederFlag = F363503_Request.MasterFeederFlags.Feeder,
                ProdgroupNo = groupNo,
                MenuId = _Context.MenuId
            }, wr =>
            {
                if (wr.IsError)
                {
                    UcfContext.LogError(wr.ErrorMessage);
                    if (errorCallback != null)
                    {
                        errorCallback(wr.CustErrorMessage);
                    }
                    return;
                }

                var result = new ObservableCollection<SubFundInfo>(wr.Result.ToModels<F363503_Info, SubFundInfo>());

                if (callback != null)
                {
                    callback(result);
                }
            });
        }

        /// <summary>
        /// Excel数据导出方法
        /// </summary>
        /// <param name="filename">文件路径</param>
        /// <param name="list">数据集合</param>
        /// <param name="isSubProduct">是否包含子基金</param>
        public void WriteExcel(string filename, IList<FOFInfo> list, bool isSubProduct, Action<bool, string> callback)
        {
            // The work runs on a new thread, so the caller returns at once. The list reaches the
            // thread as the Start argument.
            Thread thread = new Thread((obj) =>
            {
                try
                {
                    IList<FOFInfo> exportList = (IList<FOFInfo>)obj;
                    List<FOFExcelInfo> excelInfos = new List<FOFExcelInfo>();
                    FOFExcelInfo subFundExcelInfo;
                    foreach (FOFInfo info in exportList)
                    {
                        // Only checked FOFs are exported. When isSubProduct is set, each FOF's row
                        // is followed by its sub-fund rows.
                        if (info.IsChecked)
                        {
                            excelInfos.Add(info.ToModel<FOFInfo, FOFExcelInfo>());
                            if (isSubProduct)
                            {
                                foreach (SubFundInfo subInfo in info.SubFundItems)
                                {
                                    subFundExcelInfo = subInfo.ToModel<SubFundInfo, FOFExcelInfo>();
                                    // Sub-fund rows carry their parent's FOFCode so that each one
                                    // can be matched to its FOF in the sheet.
                                    subFundExcelInfo.FOFCode = info.FOFCode;
                                    excelInfos.Add(subFundExcelInfo);
                                }
                            }
                        }
                    }
                    // If Write throws, the catch below handles it, and the success callback is
                    // never posted.
                    _exportService.Write(filename, excelInfos);
                    UcfContext.LogWarn(filename, "WriteExcel");
                    // The callback is posted to the captured context rather than run on the worker
                    // thread.
                    _UIContext.Post(o =>
                        {
                            if (callback != null)
                            {
                                callback(true, "Excel导出成功");
                            }
                        }, null);
                }
                catch (Exception ex)
                {
                    // Any exception is logged with the file name, and the caller sees only a fixed
                    // failure message.
                    UcfContext.LogError("WriteExcel" + ex.Message);
                    UcfContext.LogError(filename, "WriteExcel");
                    _UIContext.Post(o =>
                        {
                            if (callback != null)
                            {
                                callback(false, "Excel导出失败！");
                            }
                        }, null);
                }
            });

            thread.Start(list);
        }

        /// <summary>
        /// 根据FOF基本信息获取FOF详细信息
        /// </summary>
        /// <param name="groupNo">集团代码</param>
        /// <param name="prodAccount">产品账套</param>
        /// <param name="branchNo">分公司标构号</param>
        /// <returns></returns>
        public F363503_Info GetFOFInfo(string groupNo, string prodAccount, int branchNo)
        {
            F363503_Info f363503_Info = new F363503_Info();
            // The key must be built in the same "group.account.branch" form as in Query. The
            // integer branchNo is formatted in decimal. A missing key, or no successful Query yet,
            // returns null.
            if (_fofAllCache.TryGetValue(string.Format("{0}.{1}.{2}", groupNo, prodAccount, branchNo), out f363503_Info))
            {
                return f363503_Info;
            }
            return null;
        }

        /// <summary>
        /// 获取内存中的FOFInfo对象
        /// </summary>
        /// <param name="key">获取key</param>
        /// <returns></returns>
        public FOFInfo GetFOFInfoCache(string key)
        {
            FOFInfo fOFInfo = new FOFInfo();
            // The key must equal the FOFInfo.Key value used when Query filled the cache. A key
            // that is not found returns null.
            if (_fofCache.TryGetValue(key, out fOFInfo))
            {
                return fOFInfo;
            }
            return null;
        }
    }
}
