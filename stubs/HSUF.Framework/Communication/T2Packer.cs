// Stand-in for the host framework: the T2 packer/unpacker pair, packing named, typed fields and rows in memory.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace HSUCF.Communication
{
    public partial interface IT2Packer
    {
        void AddField(string name, int type, object value);
        void AddField(string name, int type, int width, object value);
        void AddField(string name, int type, int width, int scale, object value);
        byte[] PackerBuffer { get; }
    }

    public interface IT2ResultSet
    {
        string GetStr(string name, string defaultValue = "");
        int GetInt(string name, int defaultValue = 0);
        char GetChar(string name, char defaultValue = ' ');
        double GetDouble(string name, double defaultValue = 0);
        decimal GetDecimal(string name, decimal defaultValue = 0);
        byte[] GetRaw(string name, byte[] defaultValue = null);
    }

    public partial interface IT2UnPacker : IT2ResultSet
    {
        bool IsEOF { get; }
        bool IsEmpty { get; }
        void Next();
        void Last();
        byte[] PackerBuffer { get; }
    }

    /// <summary>
    /// Fields are declared by the first row; a field name that the current row already holds starts a new row.
    /// Values are kept as invariant text ('R' fields as bytes) and read back by the getters' types.
    /// </summary>
    public partial class T2Packer : IT2Packer, IDisposable
    {
        readonly List<KeyValuePair<string, char>> fields = new List<KeyValuePair<string, char>>();
        readonly List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();
        byte[] buffer;

        public void BeginPack()
        {
            fields.Clear();
            rows.Clear();
            buffer = null;
        }

        public void AddField(string name, int type, object value)
        {
            if (rows.Count == 0 || rows[rows.Count - 1].ContainsKey(name))
                rows.Add(new Dictionary<string, object>());
            if (!fields.Exists(f => f.Key == name))
                fields.Add(new KeyValuePair<string, char>(name, (char)type));
            rows[rows.Count - 1][name] = (char)type == 'R' ? value as byte[] ?? new byte[0] : (object)ToText(value);
            buffer = null;
        }

        public void AddField(string name, int type, int width, object value)
        {
            AddField(name, type, value);
        }

        public void AddField(string name, int type, int width, int scale, object value)
        {
            AddField(name, type, value);
        }

        public void EndPack()
        {
            buffer = Pack(fields, rows);
        }

        public byte[] PackerBuffer
        {
            get { return buffer ?? (buffer = Pack(fields, rows)); }
        }

        public void Dispose()
        {
        }

        internal static string ToText(object value)
        {
            if (value == null)
                return null;
            if (value is char && (char)value == '\0')
                return "";
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        internal static byte[] Pack(IList<KeyValuePair<string, char>> fields, IList<Dictionary<string, object>> rows)
        {
            using (var ms = new MemoryStream())
            using (var w = new BinaryWriter(ms))
            {
                w.Write(fields.Count);
                foreach (var f in fields)
                {
                    w.Write(f.Key);
                    w.Write(f.Value);
                }
                w.Write(rows.Count);
                foreach (var row in rows)
                    foreach (var f in fields)
                    {
                        object v;
                        row.TryGetValue(f.Key, out v);
                        w.Write(v != null);
                        if (v is byte[])
                        {
                            w.Write(((byte[])v).Length);
                            w.Write((byte[])v);
                        }
                        else if (v != null)
                            w.Write((string)v);
                    }
                return ms.ToArray();
            }
        }
    }

    public class T2UnPacker : IT2UnPacker, IDisposable
    {
        readonly List<string> names = new List<string>();
        readonly List<char> types = new List<char>();
        readonly List<object[]> rows = new List<object[]>();
        int index;

        public T2UnPacker()
        {
        }

        public T2UnPacker(byte[] data)
        {
            PackerBuffer = data;
            if (data == null || data.Length == 0)
                return;
            using (var r = new BinaryReader(new MemoryStream(data)))
            {
                int count = r.ReadInt32();
                for (int i = 0; i < count; i++)
                {
                    names.Add(r.ReadString());
                    types.Add(r.ReadChar());
                }
                int rowCount = r.ReadInt32();
                for (int j = 0; j < rowCount; j++)
                {
                    var row = new object[count];
                    for (int i = 0; i < count; i++)
                    {
                        if (!r.ReadBoolean())
                            continue;
                        row[i] = types[i] == 'R' ? (object)r.ReadBytes(r.ReadInt32()) : r.ReadString();
                    }
                    rows.Add(row);
                }
            }
        }

        public byte[] PackerBuffer { get; private set; }
        public bool IsEmpty { get { return rows.Count == 0; } }
        public bool IsEOF { get { return index >= rows.Count; } }
        public int RowCount { get { return rows.Count; } }
        public IList<string> FieldNames { get { return names; } }
        public void Next() { index++; }
        public void Last() { index = Math.Max(0, rows.Count - 1); }
        public void First() { index = 0; }

        object Value(string name)
        {
            int i = names.IndexOf(name);
            return i < 0 || index >= rows.Count ? null : rows[index][i];
        }

        public string GetStr(string name, string defaultValue = "")
        {
            return Value(name) as string ?? defaultValue;
        }

        public int GetInt(string name, int defaultValue = 0)
        {
            double d;
            var s = Value(name) as string;
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? (int)d : defaultValue;
        }

        public char GetChar(string name, char defaultValue = ' ')
        {
            var s = Value(name) as string;
            return string.IsNullOrEmpty(s) ? defaultValue : s[0];
        }

        public double GetDouble(string name, double defaultValue = 0)
        {
            double d;
            var s = Value(name) as string;
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : defaultValue;
        }

        public decimal GetDecimal(string name, decimal defaultValue = 0)
        {
            decimal d;
            var s = Value(name) as string;
            return decimal.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : defaultValue;
        }

        public byte[] GetRaw(string name, byte[] defaultValue = null)
        {
            return Value(name) as byte[] ?? defaultValue;
        }

        public void Dispose()
        {
        }
    }
}
