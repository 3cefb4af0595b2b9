/*
 * Queries a product's basic details, securities holdings and futures holdings through the
 * context's command manager, then publishes the results into observable collections and callbacks.
 * ProductDetailInfo turns the product's asset-property string into AssetPropFlag. It also seeds
 * ProductAssetList with a zero entry for each asset class that is flagged, then hands the mapped
 * detail to QueryProductDetailInfoAction. The two holding queries merge duplicate rows, refill
 * their own lists and write their asset total into the matching ProductAssetList entry, so their
 * totals land only where that seeding, or an empty list, allows. Command failures go through the
 * base error filter and are logged, and an empty detail result raises
 * QueryProductDetailInfoErrorEventHandler.
 */
using HSUCF.WPF.Core;
using HSUF.Wpf.Core.Threading;
using PBOX.ProductMonitor.Core.AutoMapper;
using PBOX.ProductMonitor.Models;
using PBOX.ProductMonitor.Sdk;
using PBOX.ProductMonitor.Sdk.Command;
using PBOX.ProductMonitor.Sdk.Model;
using PBOX.ProductMonitor.Sdk.Request;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace PBOX.ProductMonitor.Services
{
    public class ProductDetailService : ServiceBase
    {
        /// <summary>
        /// Assigned by the caller as a public field and invoked with the mapped last detail row;
        /// while it is null, detail results are dropped and AssetPropFlag and ProductAssetList stay
        /// untouched.
        /// </summary>
        public Action<ProductDetailInfo> QueryProductDetailInfoAction;
        /// <summary>
        /// Raised with the queried account when the detail command succeeds but returns no rows,
        /// which is different from a command error.
        /// </summary>
        public event Action<string> QueryProductDetailInfoErrorEventHandler;

        /// <summary>
        /// Each entry pairs an asset-class label with its total asset value; entries are replaced
        /// rather than edited because KeyValuePair is immutable.
        /// </summary>
        public ObservableCollection<KeyValuePair<string, double>> ProductAssetList { get; private set; }
        public ObservableCollection<SecuHoldDetailInfo> SecuHoldDetailList { get; private set; }
        public ObservableCollection<MelvinexHoldDetailInfo> MelvinexHoldDetailList { get; private set; }
        /// <summary>
        /// Recomputed only when a non-empty detail result arrives and QueryProductDetailInfoAction
        /// is assigned.
        /// </summary>
        public AssetPropFlags AssetPropFlag { get; private set; }
        public ProductDetailService()
        {
            ProductAssetList = new ObservableCollection<KeyValuePair<string, double>>();
            SecuHoldDetailList = new ObservableCollection<SecuHoldDetailInfo>();
            MelvinexHoldDetailList = new ObservableCollection<MelvinexHoldDetailInfo>();
            // Every error message passed through the base class event is also logged under this
            // service's name.
            ExecuteErrorMessageEventHandler += ProductDetailService_ExecuteErrorMessageEventHandler;
        }

        private void ProductDetailService_ExecuteErrorMessageEventHandler(string obj)
        {
            UcfContext.LogError(obj, "ProductDetailService");
        }

        /// <summary>
        /// 获取产品基本信息
        /// </summary>
        /// <param name="prodAccount">产品账号</param>
        public void ProductDetailInfo(string prodAccount)
        {
            var arg = new F361555_Request
            {
                ProdAccount = prodAccount,
                RequestNum = 1,
                MenuId = _Context.MenuId
            };

            // The callback runs when the command completes, so callers observe results through the
            // action, the event and the collections rather than a return value.
            _Context.CmdManager.F361555Command.Execute(arg, r =>
            {
                if (r.IsError)
                {
                    // The customer-facing message goes to the error filter, while the log gets the
                    // full request text so the failing call can be traced.
                    ExecuteErrorMessageFilter(r.CustErrorMessage);
                    UcfContext.LogError(arg.ToString(), "F361555Command");
                    return;
                }

                if (r.Result == null || r.Result.Count == 0)
                {
                    if (QueryProductDetailInfoErrorEventHandler != null)
                    {
                        QueryProductDetailInfoErrorEventHandler(prodAccount);
                    }
                    return;
                }

                // When several rows come back, only the last one is used.
                var productDetail = r.Result.LastOrDefault();
                if (this.QueryProductDetailInfoAction != null && productDetail != null)
                {
                    // A blank property string yields None, so neither asset class is seeded below.
                    AssetPropFlag = string.IsNullOrWhiteSpace(productDetail.EnAssetProp) ? AssetPropFlags.None : GetProductHoldFlag(productDetail.EnAssetProp);
                    // Clearing before the flag checks means totals left over from a previous
                    // product are discarded. For example, flags Secu | Melvinex leave the list as
                    // [证券: 0, 期货: 0].
                    this.ProductAssetList.Clear();
                    if ((AssetPropFlag & AssetPropFlags.Secu) == AssetPropFlags.Secu)
                    {
                        this.ProductAssetList.Add(new KeyValuePair<string, double>("证券", 0));
                    }
                    if ((AssetPropFlag & AssetPropFlags.Melvinex) == AssetPropFlags.Melvinex)
                    {
                        this.ProductAssetList.Add(new KeyValuePair<string, double>("期货", 0));
                    }
                    this.QueryProductDetailInfoAction(productDetail.ToModel());
                }
            });
        }

        /// <summary>
        /// 获取证券持仓信息
        /// </summary>
        /// <param name="prodAccount">产品账号</param>
        public void GetSecuHoldDetailInfo(string prodAccount)
        {
            var arg = new F6820200_Request
            {
                ProdAccount = prodAccount
            };
            // The callback refills SecuHoldDetailList and updates the securities total; an error
            // or an empty result leaves both as they were.
            _Context.CmdManager.F6820100Command.Execute(arg, r =>
            {
                if (r.IsError)
                {
                    this.ExecuteErrorMessageFilter(string.Format("获取'{0}'证券持仓信息失败", prodAccount));
                    UcfContext.LogError(r.ErrorMessage, "GetSecuHoldDetailInfo");
                    return;
                }
                if (r.Result == null || r.Result.Count == 0)
                {
                    return;
                }
                try
                {
                    // Rows that agree on all nine key fields are merged, with HoldAmount and
                    // StockAsset summed. For example, two rows for one stock holding 100 and 200
                    // shares become one row holding 300.
                    var result = r.Result.GroupBy(g => new { g.StockCode, g.StockName, g.AssetNetValue, g.CapitalAmount, g.CirculateAmount, g.CirculateAmountEx, g.IssueAmountEx, g.ExchangeType, g.StockType })
                                                .Select(s =>
                                                       new F6820200_Info
                                                       {
                                                           CapitalAmount = s.Key.CapitalAmount,
                                                           CirculateAmount = s.Key.CirculateAmount,
                                                           IssueAmountEx = s.Key.IssueAmountEx,
                                                           CirculateAmountEx = s.Key.CirculateAmountEx,
                                                           HoldAmount = s.Sum(a => a.HoldAmount),
                                                           StockAsset = s.Sum(a => a.StockAsset),
                                                           StockCode = s.Key.StockCode,
                                                           StockName = s.Key.StockName,
                                                           AssetNetValue = s.Key.AssetNetValue,
                                                           ExchangeType = s.Key.ExchangeType,
                                                           StockType = s.Key.StockType
                                                       }).ToList();
                    // The list is cleared only after the grouping succeeds, so an exception thrown
                    // while grouping keeps the previous holdings on screen.
                    SecuHoldDetailList.Clear();
                    foreach (var temp in result)
                    {
                        SecuHoldDetailList.Add(temp.ToModel());
                    }
                    // Summing the merged rows gives the same total as summing the raw rows,
                    // because merging only adds StockAsset together.
                    var asset = SecuHoldDetailList.Sum(s => s.StockAsset);
                    this.UpdateProductAssetList("证券", asset);
                }
                catch (Exception ex)
                {
                    // Mapping or grouping failures are logged and not reported through the error
                    // filter.
                    UcfContext.LogError(ex?.Message, "GetSecuHoldDetailInfo");
                }

            });
        }

        /// <summary>
        /// 获取期货持仓信息
        /// </summary>
        /// <param name="prodAccount">产品账号</param>
        public void GetMelvinexHoldDetailInfo(string prodAccount)
        {
            var arg = new F6820300_Request
            {
                ProdAccount = prodAccount
            };
            // Mirrors the securities query for futures, refilling MelvinexHoldDetailList and the
            // futures total.
            _Context.CmdManager.F6820200Command.Execute(arg, r =>
            {
                if (r.IsError)
                {
                    this.ExecuteErrorMessageFilter(string.Format("获取'{0}'期货持仓信息失败", prodAccount));
                    UcfContext.LogError(r.ErrorMessage, "GetMelvinexHoldDetailInfo");
                    return;
                }
                if (r.Result == null || r.Result.Count == 0)
                {
                    return;
                }
                try
                {
                    // Futures rows are merged per contract, direction and hedge type. Margin,
                    // amounts and AssetBalance are summed, while MelvinexAsset is kept from the key.
                    // For example, two rows for one contract with margins 100 and 50 become a
                    // single row with margin 150.
                    var result = r.Result.GroupBy(g => new { g.MelvinexCode, g.MelvinexName, g.ExchangeType, g.EntrustBs, g.HedgeType, g.MelvinexAsset })
                                                .Select(s =>
                                                       new F6820300_Info
                                                       {
                                                           MelvinexCode = s.Key.MelvinexCode,
                                                           MelvinexName = s.Key.MelvinexName,
                                                           ExchangeType = s.Key.ExchangeType,
                                                           EntrustBs = s.Key.EntrustBs,
                                                           HedgeType = s.Key.HedgeType,
                                                           HoldMargin = s.Sum(a => a.HoldMargin),
                                                           OldCurrentAmount = s.Sum(a => a.OldCurrentAmount),
                                                           TodayCurrentAmount = s.Sum(a => a.TodayCurrentAmount),
                                                           HoldAmount = s.Sum(a => a.HoldAmount),
                                                           MelvinexAsset = s.Key.MelvinexAsset,
                                                           AssetBalance = s.Sum(a => a.AssetBalance),
                                                       }).ToList();
                    MelvinexHoldDetailList.Clear();
                    foreach (var temp in result)
                    {
                        MelvinexHoldDetailList.Add(temp.ToModel());
                    }
                    // Result is non-empty here because r.Result had rows, and the futures total is
                    // taken from the first merged row's MelvinexAsset rather than summed.
                    var asset = result.FirstOrDefault().MelvinexAsset;
                    this.UpdateProductAssetList("期货", asset);
                }
                catch (Exception ex)
                {
                    UcfContext.LogError(ex?.Message, "GetMelvinexHoldDetailInfo");
                }
            });
        }

        /// <summary>
        /// Writes a total into ProductAssetList. An empty list just receives the entry, and a
        /// matching key is removed and re-added at the end. A non-empty list without the key is
        /// left unchanged.
        /// </summary>
        private void UpdateProductAssetList(string key, double value)
        {
            var temp = new KeyValuePair<string, double>(key, value);
            if (ProductAssetList.Count == 0)
            {
                ProductAssetList.Add(temp);
                return;
            }
            // Count is re-read on each pass. Removing and then adding keeps the count steady, so
            // the loop still ends; with [证券, 期货] and key 证券 the list becomes [期货, 证券].
            for (var i = 0; i < ProductAssetList.Count; i++)
            {
                if (key == ProductAssetList[i].Key)
                {
                    ProductAssetList.RemoveAt(i);
                    ProductAssetList.Add(temp);
                }
            }
        }
        /// <summary>
        /// Each character of the property string is read on its own: '0' sets Secu and '9' sets
        /// Melvinex, and every other character is ignored. For example, "09" gives Secu | Melvinex.
        /// </summary>
        private AssetPropFlags GetProductHoldFlag(string enAssetProp)
        {
            var result = AssetPropFlags.None;
            // A null string would throw here, so ProductDetailInfo screens out blank values before
            // calling.
            var arrEnAssetProp = enAssetProp.ToArray();
            foreach (var temp in arrEnAssetProp)
            {
                switch (temp)
                {
                    case '0':
                        result |= AssetPropFlags.Secu;
                        break;
                    case '9':
                        result |= AssetPropFlags.Melvinex;
                        break;
                }
            }
            return result ^ AssetPropFlags.None;
        }
    }
}
