// Stand-in for the host framework: the dictionary store. Each entry holds a title row (sub-entry "!")
// and its items; the example host or a test fills it with Add.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using HSUF.Framework.Models;
using HSUF.Framework.Models.LocalStorage;

namespace HSUF.Framework
{
    public partial class UfcDic
    {
        readonly List<UfcDictionaryItem> items = new List<UfcDictionaryItem>();
        readonly Dictionary<UfcDictionaryItem, NameValue> light = new Dictionary<UfcDictionaryItem, NameValue>();

        public List<UfcDictionaryItem> Items
        {
            get { return items; }
        }

        public void Add(string dictEntry, string subEntry, string dictPrompt)
        {
            items.Add(new UfcDictionaryItem { DictEntry = dictEntry, SubEntry = subEntry, DictPrompt = dictPrompt });
        }

        /// <summary>The item of that code, or null.</summary>
        public UfcDictionaryItem GetSysDictionaryByDictEntry(string dictEntry, string subEntry)
        {
            return items.FirstOrDefault(i => i.DictEntry == dictEntry && i.SubEntry == subEntry);
        }

        /// <summary>Every row of the entry.</summary>
        public List<UfcDictionaryItem> GetSysDictionaryByDictEntry(string dictEntry)
        {
            return GetSysDictionaryByDictEntry(dictEntry, (string[])null);
        }

        /// <summary>
        /// The rows of the entry: "!"/"！" given leave out those title rows; any other codes given keep only those rows.
        /// </summary>
        public List<UfcDictionaryItem> GetSysDictionaryByDictEntry(string dictEntry, string[] subEntries)
        {
            var codes = (subEntries ?? new string[0]).Where(s => s != "!" && s != "！").ToList();
            return items.Where(i => i.DictEntry == dictEntry
                && (codes.Count > 0 ? codes.Contains(i.SubEntry) : subEntries == null || !subEntries.Contains(i.SubEntry))).ToList();
        }

        /// <summary>
        /// The rows of the entry chosen as above, as the shared NameValue instances
        /// (Name = prompt, Value = code).
        /// </summary>
        public ObservableCollection<NameValue> GetLightSysDictionaryByDictEntry(string dictEntry, params string[] subEntries)
        {
            var result = new ObservableCollection<NameValue>();
            foreach (var item in GetSysDictionaryByDictEntry(dictEntry, subEntries))
            {
                NameValue nv;
                if (!light.TryGetValue(item, out nv))
                    light[item] = nv = new NameValue { Name = item.DictPrompt, Value = item.SubEntry };
                result.Add(nv);
            }
            return result;
        }
    }
}
