// Stand-in for the host framework: the T2 SDK members of the older style (fields declared first, then
// AddValue in column order), copying rows from an unpacker, and the unpacker's cursor and row count.
using System;
using System.Collections.Generic;

namespace HSUCF.Communication
{
    public partial interface IT2Packer
    {
        void AddField(string name, object value);
        void CopyFrom(IT2UnPacker unpacker);
    }

    public partial interface IT2UnPacker : IDisposable
    {
        void First();
        int RowCount { get; }
    }

    public partial class T2Packer
    {
        readonly List<KeyValuePair<string, char>> declared = new List<KeyValuePair<string, char>>();
        int valueIndex;

        /// <summary>A string field with no type given.</summary>
        public void AddField(string name, object value)
        {
            AddField(name, 'S', value);
        }

        public void AddFieldStr(string name, int width) { Declare(name, 'S'); }
        public void AddFieldChar(string name) { Declare(name, 'C'); }
        public void AddFieldInt(string name) { Declare(name, 'I'); }
        public void AddFieldDouble(string name, int width, int scale) { Declare(name, 'D'); }

        void Declare(string name, char type)
        {
            declared.Add(new KeyValuePair<string, char>(name, type));
        }

        /// <summary>Fills the declared fields in order, row after row.</summary>
        public void AddValue(object value)
        {
            var field = declared[valueIndex % declared.Count];
            valueIndex++;
            AddField(field.Key, field.Value, value);
        }

        /// <summary>Appends every row of the unpacker, field by field.</summary>
        public void CopyFrom(IT2UnPacker unpacker)
        {
            if (unpacker == null)
                throw new T2PackerException("unpacker is null");
            var copy = new T2UnPacker(unpacker.PackerBuffer);
            for (copy.First(); !copy.IsEOF; copy.Next())
                foreach (var name in copy.FieldNames)
                {
                    var raw = copy.GetRaw(name);
                    if (raw != null)
                        AddField(name, 'R', raw);
                    else
                        AddField(name, 'S', copy.GetStr(name, null));
                }
        }
    }
}
