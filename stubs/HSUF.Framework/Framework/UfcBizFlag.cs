// Stand-in for the host framework: the business-flag store (flag number → items). The example host or a
// test fills it with Add.
using System.Collections.Generic;
using System.Linq;
using HSUF.Framework.Models.LocalStorage;

namespace HSUF.Framework
{
    public partial class UfcBizFlag
    {
        readonly List<UfcBusinessFlagItem> items = new List<UfcBusinessFlagItem>();

        public void Add(int businessFlag, string name)
        {
            items.Add(new UfcBusinessFlagItem { BusinessFlag = businessFlag, Name = name });
        }

        /// <summary>The items of that flag; an empty list when the flag is unknown.</summary>
        public List<UfcBusinessFlagItem> GetBusinessInfoByFlag(int businessFlag)
        {
            return items.Where(i => i.BusinessFlag == businessFlag).ToList();
        }
    }
}
