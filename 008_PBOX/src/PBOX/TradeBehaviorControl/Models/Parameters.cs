/*
 * Holds company names keyed by integer: one dictionary per instance, created empty, and one static
 * dictionary shared by all instances, plus a static BranchNo.
 */
using System.Collections.Generic;
using HSUCF.WPF.Core;
using PBOX.Domain;

namespace PBOX.TradeBehaviorControl.Models
{
    public  class Parameters : ObservableObject
    {
        public Parameters()
        {
            DicCompany = new Dictionary<int, string>();
        }

        /// <summary>
        /// Static, so it is shared by all instances and starts at zero.
        /// </summary>
        public static int BranchNo;
        private Dictionary<int, string> dicCompany;

        public Dictionary<int, string> DicCompany
        {
            get { return dicCompany; }
            set { dicCompany = value; }
        }
        /// <summary>
        /// Null until assigned, because no constructor creates it.
        /// </summary>
        private static Dictionary<int, string> dicCompany1;

        public static Dictionary<int, string> DicCompany1
        {
            get { return dicCompany1; }
            set { dicCompany1 = value; }
        }

    }
}
