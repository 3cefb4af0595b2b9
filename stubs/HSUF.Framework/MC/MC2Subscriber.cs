// Stand-in for the host framework: a named message-centre subscriber; OnPublished runs on the publishing thread.
using System;
using System.Collections.Generic;
using System.Linq;
using HSUCF.Communication;

namespace HSUF.Framework.Core.MC
{
    public class MC2Subscriber : IDisposable
    {
        class Subscription
        {
            public int Id;
            public string TopicName;
            public List<KeyValuePair<string, string>> Filters;
        }

        readonly List<Subscription> subscriptions = new List<Subscription>();
        static int lastId;
        bool disposed;

        public MC2Subscriber(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        /// <summary>Subscription id, the packed message and the delivery data.</summary>
        public event Action<int, byte[], SubscribeRecvData> OnPublished;

        internal int Subscribe(string topicName, IEnumerable<KeyValuePair<string, string>> filters)
        {
            if (disposed)
                throw new MC2Exception("订阅者[" + Name + "]已释放");
            var s = new Subscription
            {
                Id = System.Threading.Interlocked.Increment(ref lastId),
                TopicName = topicName,
                Filters = filters.ToList()
            };
            lock (subscriptions)
                subscriptions.Add(s);
            MC2Broker.Attach(this);
            return s.Id;
        }

        public void BatchSubscribe(List<BatchSubscribeParam> paramList, ref List<BatchSubscribeResult> resultList)
        {
            foreach (var p in paramList)
            {
                var filters = new List<KeyValuePair<string, string>>();
                if (!string.IsNullOrEmpty(p.FilterField1))
                    filters.Add(new KeyValuePair<string, string>(p.FilterField1, p.FilterValue1));
                Subscribe(p.TopicName, filters);
                resultList.Add(new BatchSubscribeResult
                {
                    TopicName = p.TopicName,
                    FilterField1 = p.FilterField1,
                    FilterValue1 = p.FilterValue1
                });
            }
        }

        public bool HasSubscribed(string topicName)
        {
            lock (subscriptions)
                return subscriptions.Any(s => s.TopicName == topicName);
        }

        public void CancelSubscribe()
        {
            lock (subscriptions)
                subscriptions.Clear();
            MC2Broker.Detach(this);
        }

        public void Dispose()
        {
            CancelSubscribe();
            disposed = true;
        }

        internal bool Deliver(string topicName, T2UnPacker message, byte[] data)
        {
            Subscription match;
            lock (subscriptions)
                match = subscriptions.FirstOrDefault(s => s.TopicName == topicName && s.Filters.GroupBy(f => f.Key)
                    .All(g => g.Any(f => f.Value == message.GetStr(g.Key, null))));
            var handler = OnPublished;
            if (match == null || handler == null)
                return false;
            handler(match.Id, data, new SubscribeRecvData { TopicName = topicName });
            return true;
        }
    }
}
