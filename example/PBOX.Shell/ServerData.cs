using System.Collections.Generic;
using System.IO;
using System.Linq;
using HSUF.Framework;
using HSUF.Wpf.Core.Sdk;

namespace PBOX.Shell
{
    /// <summary>
    /// Reads the data file (stubs/server-data.txt, copied beside the program) into the server stand-in and the
    /// dictionaries: a line "function&lt;TAB&gt;field=value&lt;TAB&gt;…" is one row the server answers that function with,
    /// a line "entry&lt;TAB&gt;code&lt;TAB&gt;prompt" one dictionary item; empty lines and lines starting with # are skipped.
    /// </summary>
    static class ServerData
    {
        public static void Load(string path, T2Server server, UfcDic dic)
        {
            var rows = new Dictionary<int, List<IDictionary<string, object>>>();
            foreach (var line in File.ReadAllLines(path))
            {
                if (line.Trim().Length == 0 || line.StartsWith("#"))
                    continue;
                var cols = line.Split('\t');
                if (cols.Length > 1 && cols[1].Contains("="))
                {
                    var row = new Dictionary<string, object>();
                    foreach (var pair in cols.Skip(1))
                    {
                        int eq = pair.IndexOf('=');
                        row[pair.Substring(0, eq)] = pair.Substring(eq + 1);
                    }
                    int functionNo = int.Parse(cols[0]);
                    if (!rows.ContainsKey(functionNo))
                        rows[functionNo] = new List<IDictionary<string, object>>();
                    rows[functionNo].Add(row);
                }
                else
                    dic.Add(cols[0], cols[1], cols[2]);
            }
            foreach (var function in rows)
                server.Register(function.Key, function.Value.ToArray());
        }
    }
}
