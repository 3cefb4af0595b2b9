/*
 * Two callback signatures: one takes an error message, and the other takes three double totals.
 */
using PBOX.ProductMonitor.Core.Model;

namespace PBOX.ProductMonitor.Services
{
    public delegate void MC2SubscriberFailEvent(string errorMsg);

    public delegate void ProductInfoTotalEvent(
        double totalAsset, double totalExposure, double totalFundAsset);
}
