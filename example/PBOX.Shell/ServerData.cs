using System.Collections.Generic;
using System.IO;
using System.Linq;
using HSUCF.Communication;
using HSUF.Framework;
using HSUF.Wpf.Core.Sdk;

namespace PBOX.Shell
{
    /// <summary>
    /// Reads the data file (stubs/server-data.txt, copied beside the program) into the server stand-in and the
    /// dictionaries: a line "function&lt;TAB&gt;field=value&lt;TAB&gt;…" is one row the server answers that function with,
    /// a line "entry&lt;TAB&gt;code&lt;TAB&gt;prompt" one dictionary item, a line "keys&lt;TAB&gt;function&lt;TAB&gt;field&lt;TAB&gt;…" the key
    /// fields the server answers that function by, a line "push&lt;TAB&gt;topic&lt;TAB&gt;field=value&lt;TAB&gt;…" one message-centre
    /// message (returned, for the host to publish); empty lines and lines starting with # are skipped.
    /// </summary>
    static class ServerData
    {
        public static List<KeyValuePair<string, byte[]>> Load(string path, T2Server server, UfcDic dic)
        {
            var rows = new Dictionary<int, List<IDictionary<string, object>>>();
            var keys = new Dictionary<int, string[]>();
            var pushes = new List<KeyValuePair<string, byte[]>>();
            foreach (var line in File.ReadAllLines(path))
            {
                if (line.Trim().Length == 0 || line.StartsWith("#"))
                    continue;
                var cols = line.Split('\t');
                if (cols[0] == "keys")
                    keys[int.Parse(cols[1])] = cols.Skip(2).ToArray();
                else if (cols[0] == "push")
                {
                    var packer = new T2Packer();
                    packer.BeginPack();
                    foreach (var field in Fields(cols.Skip(2)))
                        packer.AddField(field.Key, 'S', field.Value);
                    packer.EndPack();
                    pushes.Add(new KeyValuePair<string, byte[]>(cols[1], packer.PackerBuffer));
                }
                else if (cols.Length > 1 && cols[1].Contains("="))
                {
                    var row = Fields(cols.Skip(1));
                    int functionNo = int.Parse(cols[0]);
                    if (!rows.ContainsKey(functionNo))
                        rows[functionNo] = new List<IDictionary<string, object>>();
                    rows[functionNo].Add(row);
                }
                else
                    dic.Add(cols[0], cols[1], cols[2]);
            }
            foreach (var function in rows)
                if (keys.ContainsKey(function.Key))
                    server.Register(function.Key, keys[function.Key], function.Value.ToArray());
                else
                    server.Register(function.Key, function.Value.ToArray());
            return pushes;
        }

        /// <summary>The "field=value" pairs of a line.</summary>
        static Dictionary<string, object> Fields(IEnumerable<string> pairs)
        {
            var row = new Dictionary<string, object>();
            foreach (var pair in pairs)
            {
                int eq = pair.IndexOf('=');
                row[pair.Substring(0, eq)] = pair.Substring(eq + 1);
            }
            return row;
        }
    }
}
