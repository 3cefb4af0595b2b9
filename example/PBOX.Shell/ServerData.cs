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
    /// message (returned, for the host to publish), a line "rows&lt;TAB&gt;name&lt;TAB&gt;field=value&lt;TAB&gt;…" one row of the nested rows
    /// that a value "@name" stands for (packed, an 'R' field), a line "echo&lt;TAB&gt;function&lt;TAB&gt;field&lt;TAB&gt;…" the request fields
    /// that function's reply rows carry back; empty lines and lines starting with # are skipped.
    /// </summary>
    static class ServerData
    {
        public static List<KeyValuePair<string, byte[]>> Load(string path, T2Server server, UfcDic dic)
        {
            var rows = new Dictionary<int, List<IDictionary<string, object>>>();
            var keys = new Dictionary<int, string[]>();
            var echoes = new Dictionary<int, string[]>();
            var pushes = new List<KeyValuePair<string, byte[]>>();
            var lines = File.ReadAllLines(path).Where(l => l.Trim().Length > 0 && !l.StartsWith("#")).Select(l => l.Split('\t')).ToList();
            var nested = lines.Where(c => c[0] == "rows").GroupBy(c => c[1])
                .ToDictionary(g => "@" + g.Key, g => Pack(g.Select(c => Fields(c.Skip(2), null))));
            foreach (var cols in lines)
            {
                if (cols[0] == "rows")
                    continue;
                if (cols[0] == "keys")
                    keys[int.Parse(cols[1])] = cols.Skip(2).ToArray();
                else if (cols[0] == "echo")
                    echoes[int.Parse(cols[1])] = cols.Skip(2).ToArray();
                else if (cols[0] == "push")
                    pushes.Add(new KeyValuePair<string, byte[]>(cols[1], Pack(new[] { Fields(cols.Skip(2), nested) })));
                else if (cols.Length > 1 && cols[1].Contains("="))
                {
                    var row = Fields(cols.Skip(1), nested);
                    int functionNo = int.Parse(cols[0]);
                    if (!rows.ContainsKey(functionNo))
                        rows[functionNo] = new List<IDictionary<string, object>>();
                    rows[functionNo].Add(row);
                }
                else
                    dic.Add(cols[0], cols[1], cols[2]);
            }
            foreach (var function in rows)
                if (echoes.ContainsKey(function.Key))
                    server.Register(function.Key, req => function.Value.Select(r => Echo(r, req, echoes[function.Key])));
                else if (keys.ContainsKey(function.Key))
                    server.Register(function.Key, keys[function.Key], function.Value.ToArray());
                else
                    server.Register(function.Key, function.Value.ToArray());
            return pushes;
        }

        /// <summary>The "field=value" pairs of a line; a value "@name" of the nested rows is their packed buffer.</summary>
        static Dictionary<string, object> Fields(IEnumerable<string> pairs, IDictionary<string, byte[]> nested)
        {
            var row = new Dictionary<string, object>();
            foreach (var pair in pairs)
            {
                int eq = pair.IndexOf('=');
                string value = pair.Substring(eq + 1);
                row[pair.Substring(0, eq)] = nested != null && nested.ContainsKey(value) ? nested[value] : (object)value;
            }
            return row;
        }

        /// <summary>Packs rows; a byte[] value becomes a nested 'R' field.</summary>
        static byte[] Pack(IEnumerable<Dictionary<string, object>> rows)
        {
            var packer = new T2Packer();
            packer.BeginPack();
            foreach (var row in rows)
                foreach (var field in row)
                    packer.AddField(field.Key, field.Value is byte[] ? 'R' : 'S', field.Value);
            packer.EndPack();
            return packer.PackerBuffer;
        }

        /// <summary>A reply row with the request's values of the echoed fields.</summary>
        static IDictionary<string, object> Echo(IDictionary<string, object> row, T2UnPacker req, string[] fields)
        {
            var reply = new Dictionary<string, object>(row);
            foreach (var field in fields)
                reply[field] = req.GetStr(field);
            return reply;
        }
    }
}
