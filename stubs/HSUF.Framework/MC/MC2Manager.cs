// Stand-in for the host framework (message centre): named subscribers on topics with filters. Each one is an
// MC2Subscriber of the in-process broker, so a message published on a topic reaches typed and raw subscribers alike.
using System;
using System.Collections.Generic;
using System.Linq;
using HSUCF.Communication;

namespace HSUF.Framework.Core.MC
{
    public partial class MC2Manager
    {
        readonly Dictionary<string, MC2Subscriber> named = new Dictionary<string, MC2Subscriber>();

        /// <summary>
        /// Registers a named subscriber on a topic. addParams adds the filters (none: every message of the
        /// topic); each matching message is unpacked by parse and handed to onData. A name already in use throws.
        /// </summary>
        public void RegisterSubscriber<T>(string subName, string topic, Action<IList<BatchSubscribeParam>> addParams,
            Action<object, MC2ReceivedEventArgs<T>> onData, RXMode mode, Func<IT2UnPacker, T> parse, uint timeout)
        {
            var filters = new List<BatchSubscribeParam>();
            if (addParams != null)
                addParams(filters);
            var subscriber = new MC2Subscriber(subName);
            lock (named)
            {
                if (named.ContainsKey(subName))
                    throw new MC2Exception("订阅者[" + subName + "]已存在");
                named.Add(subName, subscriber);
            }
            subscriber.OnPublished += (id, data, recv) =>
            {
                var args = new MC2ReceivedEventArgs<T>();
                try
                {
                    args.Reuslt = new List<T> { parse(new T2UnPacker(data)) };
                }
                catch (Exception ex)
                {
                    args.IsError = true;
                    args.ErrorMessage = ex.Message;
                }
                onData(this, args);
            };
            var topicFilters = filters.Where(f => (string.IsNullOrEmpty(f.TopicName) || f.TopicName == topic)
                && !string.IsNullOrEmpty(f.FilterField1)).ToList();
            if (topicFilters.Count == 0)
                subscriber.Subscribe(topic, Enumerable.Empty<KeyValuePair<string, string>>());
            foreach (var f in topicFilters)
                subscriber.Subscribe(topic, new[] { new KeyValuePair<string, string>(f.FilterField1, f.FilterValue1) });
        }

        /// <summary>Cancels the named subscriber; false when there is none.</summary>
        public bool Exit(string subName)
        {
            MC2Subscriber subscriber;
            lock (named)
                if (!named.TryGetValue(subName, out subscriber) || !named.Remove(subName))
                    return false;
            subscriber.CancelSubscribe();
            return true;
        }

        /// <summary>The names of the subscribers registered now.</summary>
        public IList<string> SubscriberNames
        {
            get { lock (named) return named.Keys.ToList(); }
        }

        /// <summary>
        /// Publishes a packed message on a topic to every subscriber of the broker whose filters it matches
        /// (a subscriber with several values for one field takes any of them). Returns the number reached.
        /// </summary>
        public int Publish(string topic, byte[] message)
        {
            return MC2Broker.Publish(topic, message);
        }
    }
}
