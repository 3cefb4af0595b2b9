// Stand-in for the host framework: the in-process message centre. The example host or a test publishes a packed
// message on a topic; every live subscription of that topic whose filters the message matches receives it.
using System.Collections.Generic;
using System.Linq;
using HSUCF.Communication;

namespace HSUF.Framework.Core.MC
{
    public static class MC2Broker
    {
        static readonly List<MC2Subscriber> subscribers = new List<MC2Subscriber>();

        internal static void Attach(MC2Subscriber subscriber)
        {
            lock (subscribers)
                if (!subscribers.Contains(subscriber))
                    subscribers.Add(subscriber);
        }

        internal static void Detach(MC2Subscriber subscriber)
        {
            lock (subscribers)
                subscribers.Remove(subscriber);
        }

        /// <summary>
        /// Publishes a packed message (a T2Packer buffer). A filter matches when the message's first row holds
        /// one of the values the subscription gave for that field. Returns how many subscribers received it.
        /// </summary>
        public static int Publish(string topicName, byte[] data)
        {
            List<MC2Subscriber> current;
            lock (subscribers)
                current = subscribers.ToList();
            var message = new T2UnPacker(data);
            int count = 0;
            foreach (var subscriber in current)
                if (subscriber.Deliver(topicName, message, data))
                    count++;
            return count;
        }
    }
}
