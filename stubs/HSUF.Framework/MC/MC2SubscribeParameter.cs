// Stand-in for the host framework: a topic subscription with its filters (several values of one field match any of them).
using System.Collections.Generic;

namespace HSUF.Framework.Core.MC
{
    public class MC2SubscribeParameter
    {
        readonly List<KeyValuePair<string, string>> filters = new List<KeyValuePair<string, string>>();

        public string TopicName { get; set; }
        public bool FromNow { get; set; }

        public IList<KeyValuePair<string, string>> Filters
        {
            get { return filters; }
        }

        public void SetFilter(string field, string value)
        {
            filters.Add(new KeyValuePair<string, string>(field, value));
        }
    }
}
