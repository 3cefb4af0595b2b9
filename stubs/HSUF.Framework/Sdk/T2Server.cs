// Stand-in for the back-office server: a plain in-process server that answers each T2 function number with
// the rows that the example host or a test registered for it, and records the packed fields of every request.
using System;
using System.Collections.Generic;
using System.Linq;
using HSUCF.Communication;

namespace HSUF.Wpf.Core.Sdk
{
    public class T2Server
    {
        readonly Dictionary<int, Func<T2UnPacker, IEnumerable<IDictionary<string, object>>>> handlers =
            new Dictionary<int, Func<T2UnPacker, IEnumerable<IDictionary<string, object>>>>();
        readonly List<KeyValuePair<int, T2UnPacker>> requests = new List<KeyValuePair<int, T2UnPacker>>();

        /// <summary>Every request received: function number and its packed fields.</summary>
        public IList<KeyValuePair<int, T2UnPacker>> Requests
        {
            get { lock (requests) return requests.ToList(); }
        }

        /// <summary>The requests of one function number, oldest first.</summary>
        public IList<T2UnPacker> RequestsOf(int functionNo)
        {
            return Requests.Where(r => r.Key == functionNo).Select(r => r.Value).ToList();
        }

        /// <summary>Answers the function with a reply built from the request.</summary>
        public void Register(int functionNo, Func<T2UnPacker, IEnumerable<IDictionary<string, object>>> handler)
        {
            lock (handlers) handlers[functionNo] = handler;
        }

        /// <summary>
        /// Answers the function with these rows. A request that sends a position_str gets the rows after the row
        /// of that position_str, or, when no row holds it, the rows whose position_str sorts after it (rows that carry
        /// none are not paged by it); request_num &gt; 0 caps how many.
        /// </summary>
        public void Register(int functionNo, params IDictionary<string, object>[] rows)
        {
            Register(functionNo, req => Page(rows, req));
        }

        /// <summary>
        /// Answers the function with the rows whose key fields equal the request's, for each key the request sends
        /// non-blank and not 0 (a key sent blank or 0 means all); then pages them as above.
        /// </summary>
        public void Register(int functionNo, IList<string> keys, params IDictionary<string, object>[] rows)
        {
            Register(functionNo, req => Page(rows.Where(r => keys.All(k =>
            {
                string value = req.GetStr(k, "").Trim();
                return value.Length == 0 || value == "0" || (r.ContainsKey(k) && Convert.ToString(r[k]) == value);
            })).ToList(), req));
        }

        static IEnumerable<IDictionary<string, object>> Page(IList<IDictionary<string, object>> rows, T2UnPacker req)
        {
            int num = req.GetInt("request_num");
            string position = req.GetStr("position_str");
            int start = 0;
            if (!string.IsNullOrWhiteSpace(position) && rows.Any(r => r.ContainsKey("position_str")))
            {
                int at = rows.ToList().FindIndex(r => r.ContainsKey("position_str") && Convert.ToString(r["position_str"]) == position);
                start = at >= 0 ? at + 1 : rows.Count(r => r.ContainsKey("position_str")
                    && string.CompareOrdinal(Convert.ToString(r["position_str"]), position) <= 0);
            }
            return num > 0 ? rows.Skip(start).Take(num) : rows.Skip(start);
        }

        public void Clear()
        {
            lock (handlers) handlers.Clear();
            lock (requests) requests.Clear();
        }

        /// <summary>Takes a packed request, returns the packed reply; an unknown function or an error row throws.</summary>
        public byte[] Call(int functionNo, byte[] request)
        {
            var req = new T2UnPacker(request);
            lock (requests) requests.Add(new KeyValuePair<int, T2UnPacker>(functionNo, req));
            Func<T2UnPacker, IEnumerable<IDictionary<string, object>>> handler;
            lock (handlers)
                if (!handlers.TryGetValue(functionNo, out handler))
                    throw new HsufException("功能号[" + functionNo + "]无应答");
            var rows = (handler(req) ?? Enumerable.Empty<IDictionary<string, object>>()).ToList();
            var error = rows.FirstOrDefault(r => r.ContainsKey("error_no") && Convert.ToInt32(r["error_no"]) != 0);
            if (error != null)
                throw new HsufException(error.ContainsKey("error_info") ? Convert.ToString(error["error_info"]) : "error_no " + error["error_no"]);
            var fields = new List<KeyValuePair<string, char>>();
            var packed = new List<Dictionary<string, object>>();
            foreach (var row in rows)
            {
                var values = new Dictionary<string, object>();
                foreach (var kv in row)
                {
                    if (!fields.Exists(f => f.Key == kv.Key))
                        fields.Add(new KeyValuePair<string, char>(kv.Key, kv.Value is byte[] ? 'R' : 'S'));
                    values[kv.Key] = kv.Value is byte[] ? kv.Value : T2Packer.ToText(kv.Value);
                }
                packed.Add(values);
            }
            return T2Packer.Pack(fields, packed);
        }
    }
}
