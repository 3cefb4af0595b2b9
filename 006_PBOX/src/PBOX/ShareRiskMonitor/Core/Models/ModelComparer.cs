/*
 * Treats two models as equal when their Key strings match, and hashes a null Key as zero so that
 * keyless models fall into one bucket.
 */
using System.Collections.Generic;

namespace PBOX.ShareRiskMonitor.Core.Models
{
    class ModelComparer : IEqualityComparer<IModel>
    {
        public bool Equals(IModel x, IModel y)
        {
            return x.Key == y.Key;
        }

        public int GetHashCode(IModel obj)
        {
            return obj.Key == null ? 0 : obj.Key.GetHashCode();
        }
    }
}
