/*
 * Builds, once per instance, six filtered lists of name/value entries from a single dictionary
 * lookup, and hands one of them out on request. The constructor reads the entries for dictionary
 * entry "37031" from HsufContext.UfcDic. In each collection it keeps only the entries whose Value
 * appears in the matching code array. GetEntrustPropList picks a collection by exchange type and
 * by the nullable price flag. The same collection instances are returned on every call, so a
 * caller that edits one changes what later callers see.
 */
using PBOX.ProductMonitor;
using HSUCF.WPF.Core;
using HSUF.Framework;
using HSUF.Framework.Models;
using System.Collections.ObjectModel;
using System.Linq;

namespace PBOX.ProductMonitor.Services.Entrust
{
    public class EntrustPropService
    {
        /// <summary>
        /// For both Sh and Sz, the Last and Down arrays together make up exactly the Normal array.
        /// </summary>
        string[] _entrustShPropNormal;
        string[] _entrustSzPropNormal;
        string[] _entrustShPropLast;
        string[] _entrustSzPropLast;
        string[] _entrustShPropDown;
        string[] _entrustSzPropDown;

        ObservableCollection<NameValue> _entrustPropShNoraml;
        ObservableCollection<NameValue> _entrustPropSzNoraml;
        ObservableCollection<NameValue> _entrustPropShLastPrice;
        ObservableCollection<NameValue> _entrustPropShDownPrice;
        ObservableCollection<NameValue> _entrustPropSzLastPrice;
        ObservableCollection<NameValue> _entrustPropSzDownPrice;

        public EntrustPropService ()
        {
            _entrustShPropNormal = new[] { "0", "R", "U" };
            _entrustSzPropNormal = new[] { "0", "Q", "S", "T", "U", "V" };
            _entrustShPropLast = new[] { "R", "U" };
            _entrustSzPropLast = new[] { "Q", "S", "T", "U", "V" };
            _entrustShPropDown = new[] { "0" };
            _entrustSzPropDown = new[] { "0" };

            _entrustPropShNoraml = new ObservableCollection<NameValue>();
            _entrustPropSzNoraml = new ObservableCollection<NameValue>();
            _entrustPropShLastPrice = new ObservableCollection<NameValue>();
            _entrustPropShDownPrice = new ObservableCollection<NameValue>();
            _entrustPropSzLastPrice = new ObservableCollection<NameValue>();
            _entrustPropSzDownPrice = new ObservableCollection<NameValue>();

            // Filtering keeps the dictionary's own order, not the array's. A code missing from the
            // dictionary is simply absent from the collection.
            var list = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("37031");
            _entrustPropShNoraml =
                new ObservableCollection<NameValue>(list.Where(s => _entrustShPropNormal.Contains(s.Value)).ToList());
            _entrustPropSzNoraml =
                new ObservableCollection<NameValue>(list.Where(s => _entrustSzPropNormal.Contains(s.Value)).ToList());
            _entrustPropShDownPrice =
                new ObservableCollection<NameValue>(list.Where(s => _entrustShPropDown.Contains(s.Value)).ToList());
            _entrustPropShLastPrice =
                new ObservableCollection<NameValue>(list.Where(s => _entrustShPropLast.Contains(s.Value)).ToList());
            _entrustPropSzDownPrice =
                new ObservableCollection<NameValue>(list.Where(s => _entrustSzPropDown.Contains(s.Value)).ToList());
            _entrustPropSzLastPrice =
                new ObservableCollection<NameValue>(list.Where(s => _entrustSzPropLast.Contains(s.Value)).ToList());
        }

        /// <summary>
        /// A null isLastPrice gives Normal, true gives Last and false gives Down. An exchangeType
        /// of "1" selects Sh, and any other value, null included, selects Sz. Example: ("2", false)
        /// returns the Sz Down collection, which holds only the entry whose Value is "0".
        /// </summary>
        public ObservableCollection<NameValue> GetEntrustPropList (string exchangeType, bool? isLastPrice = null)
        {
            if (!isLastPrice.HasValue)
            {
                if (exchangeType == "1")
                {
                    return _entrustPropShNoraml;
                }
                else
                {
                    return _entrustPropSzNoraml;
                }
            }
            else if (isLastPrice == true)
            {
                if (exchangeType == "1")
                {
                    return _entrustPropShLastPrice;
                }
                else
                {
                    return _entrustPropSzLastPrice;
                }
            }
            else
            {
                if (exchangeType == "1")
                {
                    return _entrustPropShDownPrice;
                }
                else
                {
                    return _entrustPropSzDownPrice;
                }
            }
        }
    }
}
