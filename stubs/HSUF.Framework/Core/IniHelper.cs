// Stand-in for the host framework: reads a key of an INI file section.
using System;
using System.IO;

namespace HSUF.Wpf.Core.Utility
{
    public static class IniHelper
    {
        /// <summary>The value of key in [section] of the file; "" when the file, section or key is missing.</summary>
        public static string Read(string section, string key, string path)
        {
            if (!File.Exists(path))
                return "";
            string current = null;
            foreach (var raw in File.ReadAllLines(path))
            {
                var line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    current = line.Substring(1, line.Length - 2).Trim();
                    continue;
                }
                int eq = line.IndexOf('=');
                if (eq > 0 && string.Equals(current, section, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    return line.Substring(eq + 1).Trim();
            }
            return "";
        }
    }
}
