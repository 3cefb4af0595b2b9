/*
 * Keeps the list of triggered risk alerts for one account level, fed either by its own
 * message-centre subscription to the risk-index topic or by messages that a module-level
 * subscription re-publishes. Each push is unpacked, parsed into a RiskMsgBase and handled on the
 * captured UI context. There it is merged into a dictionary keyed by Key and into RiskMsgList, the
 * voice flag is set, and it is published on the event aggregator under the same topic. JoinWatch
 * registers for that topic, so MsgHandle receives those messages filtered by account level and
 * merges them the same way. List rows are the dictionary's instances, so updating a stored alert
 * in place changes its displayed row.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using HSUCF.Communication;
using HSUCF.WPF.Core;
using HSUF.Framework;
using HSUF.Framework.Core.MC;
using PBOX.ShareRiskMonitor.Core.AutoMap;
using PBOX.ShareRiskMonitor.Core.Infrastructure;
using PBOX.ShareRiskMonitor.Core.Models.RiskMsg;
using PBOX.ShareRiskMonitor.Core.Types;
using PBOX.ShareRiskMonitor.Models.MC2;
using System.Linq;
using System.Collections.ObjectModel;
using PBOX.ShareRiskMonitor.Core.Models;
using PBOX.ShareRiskMonitor.Core.Services;
namespace PBOX.ShareRiskMonitor.Services.RiskMsg
{
    public class RiskMsgService : IRiskMsgService, ISharePledgeRiskService, IHandle<RiskMsgBase>
    {
        /// <summary>
        /// Name registered with the message centre, built by Subscriber as the given name plus the
        /// Windows user name, cut to 32 characters. CancelSubscriber exits by this name; while it
        /// is empty, cancelling only leaves the event aggregator.
        /// </summary>
        public string SubName { get; private set; }
        //加入模块级监控时的订阅名称（声音标志按此名称设置）
        private string _watchSubName;
        //加入模块级监控时接收的账户级别
        private AccountLevelType _watchAccountLevel;
        //保存风险指标信息
        private Dictionary<string, RiskMsgBase> _riskMsgDict;
        /// <summary>
        /// Bound to the views; every row is the same object stored in _riskMsgDict, and rows are
        /// renumbered from 1 after each change.
        /// </summary>
        private readonly ObservableCollection<RiskMsgBase> _riskMsgList;
        /// <summary>
        /// Null when the service is constructed on a thread without a context; OnUIContext then
        /// runs handlers inline on the calling thread.
        /// </summary>
        private SynchronizationContext _UIContext;

        public ObservableCollection<RiskMsgBase> RiskMsgList
        {
            get { return _riskMsgList; }
        }

        public RiskMsgService()
        {
            _riskMsgDict = new Dictionary<string, RiskMsgBase>();
            _UIContext = SynchronizationContext.Current;
            _riskMsgList = new ObservableCollection<RiskMsgBase>();
        }

        public void Subscriber(string subName, List<BatchSubscribeParam> paramList, Action<string> errorCallback)
        {
            // For example, "risk_index" with user "abc" gives "risk_index_abc".
            SubName = string.Format("{0}_{1}", subName, Environment.UserName);

            //订阅名限制到32个字符
            try
            {
                // A 40-character name keeps only its first 32 characters.
                if (SubName.Length > 32)  SubName = SubName.Substring(0, 32);
            }
            catch { }
            try
            {
                HsufContext.MC2Manager.RegisterSubscriber<RiskMsgBase>(SubName,
                                                                    Properties.Settings.Default.RiskMsgIndexTopic,
                                                                    items =>
                                                                    {
                                                                        // Every caller parameter is added as a subscription
                                                                        // filter; WatchPledgeRiskMsgFromDatabase passes an
                                                                        // empty list, so it adds none.
                                                                        foreach (var param in paramList)
                                                                            items.Add(param);
                                                                    },
                                                                    // Pushes arrive on the message centre's thread; the lists are bound to the views, so they
                                                                    // change on the UI context captured at construction.
                                                                    (s, e) => OnUIContext(() =>
                                                                    {
                                                                        // Error pushes are logged and reported but leave the
                                                                        // list and flags unchanged.
                                                                        if (e.IsError)
                                                                        {
                                                                            UcfContext.LogError(e.ErrorMessage, "Subscriber");
                                                                            if (errorCallback != null)
                                                                                errorCallback(e.ErrorMessage);
                                                                            return;
                                                                        }

                                                                        try
                                                                        {
                                                                            // Only the first parsed item of a push is used; a
                                                                            // null or empty result is ignored.
                                                                            var msg = e.Reuslt == null ? null : e.Reuslt.FirstOrDefault();
                                                                            if (msg == null) return;
                                                                            UpdateRiskMsgList(msg);
                                                                            // The voice flag is keyed by the caller's subName,
                                                                            // not the truncated SubName, so only the exact names
                                                                            // "risk_index_p" and "risk_index_t" change a flag.
                                                                            UpdateVoiceFlag(subName);
                                                                            // 转发给加入监控的页面服务（JoinWatch）
                                                                            UcfContext.EventAggregator.Publish(msg, false, Properties.Settings.Default.RiskMsgIndexTopic);
                                                                        }
                                                                        catch (Exception exception)
                                                                        {
                                                                            UcfContext.LogError(exception.Message, "Subscriber");
                                                                        }
                                                                    }),
                                                                    RXMode.ANY,
                                                                    unpackerAction =>
                                                                    {
                                                                        try
                                                                        {
                                                                            // A buffer that fails to parse is logged and yields
                                                                            // null instead of throwing out of the unpacker.
                                                                            var risMC2 = T2Helper.Parser<RiskMsgMC2>(unpackerAction.PackerBuffer);
                                                                            return AutoMapping.ToModel<RiskMsgMC2, RiskMsgBase>(risMC2);
                                                                        }
                                                                        catch (Exception exception)
                                                                        {
                                                                            UcfContext.LogError(exception.Message, "Subscriber");
                                                                            return null;
                                                                        }
                                                                    },
                                                                    3000u
                    );
            }
            catch (MC2Exception ex)
            {
                // A message-centre exception reports its ErrorInfo; any other exception reports a
                // fixed failure text.
                UcfContext.LogError(ex.Message, "Subscriber");
                if (errorCallback != null)
                    errorCallback(ex.ErrorInfo);
            }
            catch (Exception ex)
            {
                UcfContext.LogError(ex.Message, "Subscriber");
                if (errorCallback != null)
                    errorCallback("订阅失败");
            }
        }

        /// <summary>
        /// 更新风险消息列表
        /// </summary>
        /// <param name="newMsg"></param>
        /// <returns>是否是一条新风险消息</returns>
        bool UpdateRiskMsg(RiskMsgBase newMsg)
        {
            // The first message for a Key is stored as is and returns true. Later messages copy
            // only the listed fields onto the stored object, so the bound row updates in place.
            // Fields outside that list, such as Number and AccountLevel, keep their stored values.
            RiskMsgBase oldMsg = new RiskMsgBase();
            //更新风险指标列表
            if (!_riskMsgDict.TryGetValue(newMsg.Key, out oldMsg))
            {
                _riskMsgDict.Add(newMsg.Key, newMsg);
                return true;
            }
            else
            {
                //同一个账户同一个风险点，后期有变化就更新
                oldMsg.DetailInfo = newMsg.DetailInfo;
                oldMsg.OccurDate = newMsg.OccurDate;
                oldMsg.OccurTime = newMsg.OccurTime;
                oldMsg.Threshold = newMsg.Threshold;
                oldMsg.TriggerValue = newMsg.TriggerValue;
                oldMsg.TriggerFlag = newMsg.TriggerFlag;
                oldMsg.PtcontrolType = newMsg.PtcontrolType;
                oldMsg.StockCode = newMsg.StockCode;
                oldMsg.ExchangeType = newMsg.ExchangeType;
                oldMsg.RiskIndexName = newMsg.RiskIndexName;
                return false;
            }
        }

        /// <summary>
        /// 模块级风险消息监控：订阅风险指标主题
        /// </summary>
        public void WatchPledgeRiskMsgFromDatabase()
        {
            // Subscribes as "risk_index", which matches neither voice-flag name, so this direct
            // path leaves both flags alone.
            Subscriber("risk_index", new List<BatchSubscribeParam>(), null);
        }

        /// <summary>
        /// 取消模块级风险消息监控
        /// </summary>
        public void CancelWatchPledgeRiskMsgFromDatabase()
        {
            CancelSubscriber();
        }

        /// <summary>
        /// 加入模块级监控：接收其转发的风险消息
        /// </summary>
        public void JoinWatch(string subName, AccountLevelType accountLevel)
        {
            _watchSubName = subName;
            _watchAccountLevel = accountLevel;
            // After this call, messages that Subscriber publishes under the topic reach MsgHandle.
            UcfContext.EventAggregator.Subscribe(this, Properties.Settings.Default.RiskMsgIndexTopic);
        }

        /// <summary>
        /// 模块级监控转发的风险消息：以副本更新本服务的列表与声音标志
        /// </summary>
        public void MsgHandle(RiskMsgBase value, string srcHandleID = null)
        {
            // Messages for other account levels are dropped. Accepted ones are passed through
            // AutoMapping before merging, and the flag is set under the name given to JoinWatch.
            if (value.AccountLevel != _watchAccountLevel) return;
            UpdateRiskMsgList(AutoMapping.ToModel<RiskMsgBase, RiskMsgBase>(value));
            UpdateVoiceFlag(_watchSubName);
        }

        public void CancelSubscriber()
        {
            // Leaving the aggregator first means a service that only joined the watch also stops
            // receiving.
            UcfContext.EventAggregator.Unsubscribe(this);
            if (string.IsNullOrWhiteSpace(SubName)) return;

            // A failed exit is only logged as a warning; SubName stays set.
            if (!HsufContext.MC2Manager.Exit(SubName))
                UcfContext.LogWarn(string.Format("取消订阅：“{0}”实例失败，主题：“{1}”", SubName, Properties.Settings.Default.RiskMsgIndexTopic), "CancelSubscriber");
        }

        public void RefershRiskMsgList(IList<RiskMsgBase> riskMsgList)
        {
            // Replaces the whole list and renumbers from 1 in the given order. The listed alerts
            // also go into the dictionary, so a later push for one of them updates its row.
            RiskMsgList.Clear();
            // Example: three alerts given in order get Number 1, 2 and 3.
            int i = 1;
            foreach (var item in riskMsgList)
            {
                item.Number = i++;
                RiskMsgList.Add(item);
                _riskMsgDict[item.Key] = item;
            }

        }

        /// <summary>
        /// Post queues the action and returns at once, so the action runs later on the UI thread.
        /// </summary>
        void OnUIContext(Action action)
        {
            if (_UIContext != null)
                _UIContext.Post(_ => action(), null);
            else
                action();
        }

        void UpdateRiskMsgList(RiskMsgBase msg)
        {
            // A Normal message removes the row but keeps the dictionary entry, so a later trigger
            // for that Key takes the not-new path and is added back. SingleOrDefault throws if two
            // rows share a Key.
            if (msg.TriggerFlag == TriggerFlagsType.Normal)
            {
                var oldMsg = RiskMsgList.SingleOrDefault(s => s.Key == msg.Key);
                if (oldMsg != null)
                    RiskMsgList.Remove(oldMsg);
            }
            else
            {
                bool isNew = UpdateRiskMsg(msg);
                RiskMsgBase oldMsg = null;
                // The list always shows the stored dictionary instance, not the incoming message
                // object; for a new alert that is the message itself, so it is shown on its first trigger.
                _riskMsgDict.TryGetValue(msg.Key, out oldMsg);
                // A new Key adds its stored instance. For a known Key, the stored instance is
                // re-added only when ModelComparer finds no matching row, for example after a
                // Normal message removed it.
                if (isNew && (msg.TriggerFlag != TriggerFlagsType.Normal && oldMsg != null))//因为客户端在发起订阅之前也会收到一次正常的消息
                {
                    RiskMsgList.Add(oldMsg);
                }
                else if (!isNew && msg.TriggerFlag != TriggerFlagsType.Normal && !RiskMsgList.Contains(msg, new ModelComparer()) && oldMsg!=null)
                    RiskMsgList.Add(oldMsg);
            }
            // Renumbering follows list order: removing row 2 of three leaves rows numbered 1 and
            // 2.
            int i = 1;
            foreach (var item in RiskMsgList)
            {
                item.Number = i++;
            }
        }
        void UpdateVoiceFlag(string subName)
        {
            // Both names set their flag to true while any alert row is listed and to false when
            // the list is empty; any other name leaves both flags unchanged.
            if (subName == "risk_index_p")
            {
                if (RiskMsgList != null && RiskMsgList.Count > 0)
                {
                    _Context.Prod_Flaf = true;
                }
                else
                {
                    _Context.Prod_Flaf = false;
                }
            }
            else if (subName == "risk_index_t")
            {
                if (RiskMsgList != null && RiskMsgList.Count > 0)
                {
                    _Context.Trade_Flag = true;
                }
                else
                {
                    _Context.Trade_Flag=false;
                }
            }
        }
    }
}
