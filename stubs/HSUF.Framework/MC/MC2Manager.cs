// Stand-in for the host framework (message centre): in-process topics with filters. The example host or a
// test publishes a packed message on a topic, and the handlers of the matching subscribers run.
using System;
using System.Collections.Generic;
using System.Linq;
using HSUCF.Communication;

namespace HSUF.Framework.Core.MC
{
    public partial class MC2Manager
    {
        class Subscription
        {
            public string Name;
            public string Topic;
            public List<BatchSubscribeParam> Filters;
            public Action<T2UnPacker> Deliver;
        }

        readonly List<Subscription> subscriptions = new List<Subscription>();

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
            lock (subscriptions)
            {
                if (subscriptions.Any(s => s.Name == subName))
                    throw new MC2Exception("订阅者[" + subName + "]已存在");
                subscriptions.Add(new Subscription
                {
                    Name = subName,
                    Topic = topic,
                    Filters = filters,
                    Deliver = unpacker =>
                    {
                        var args = new MC2ReceivedEventArgs<T>();
                        try
                        {
                            args.Reuslt = new List<T> { parse(unpacker) };
                        }
                        catch (Exception ex)
                        {
                            args.IsError = true;
                            args.ErrorMessage = ex.Message;
                        }
                        onData(this, args);
                    }
                });
            }
        }

        /// <summary>Cancels the named subscriber; false when there is none.</summary>
        public bool Exit(string subName)
        {
            lock (subscriptions)
                return subscriptions.RemoveAll(s => s.Name == subName) > 0;
        }

        /// <summary>The names of the subscribers registered now.</summary>
        public IList<string> SubscriberNames
        {
            get { lock (subscriptions) return subscriptions.Select(s => s.Name).ToList(); }
        }

        /// <summary>
        /// Publishes a packed message on a topic. A subscriber gets it when it has no filter for the topic or one
        /// of its filters matches the message's field value; the raw subscribers of MC2Broker get it too.
        /// Returns the number of subscribers reached.
        /// </summary>
        public int Publish(string topic, byte[] message)
        {
            List<Subscription> current;
            lock (subscriptions)
                current = subscriptions.Where(s => s.Topic == topic).ToList();
            int reached = 0;
            foreach (var s in current)
            {
                var filters = s.Filters.Where(f => string.IsNullOrEmpty(f.TopicName) || f.TopicName == topic)
                    .Where(f => !string.IsNullOrEmpty(f.FilterField1)).ToList();
                var unpacker = new T2UnPacker(message);
                if (filters.Count > 0 && !filters.Any(f => unpacker.GetStr(f.FilterField1) == f.FilterValue1))
                    continue;
                s.Deliver(unpacker);
                reached++;
            }
            return reached + MC2Broker.Publish(topic, message);
        }
    }
}
