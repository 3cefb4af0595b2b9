/*
 * Two close modes with fixed values: Balance is 0 and Percent is 1.
 */
namespace PBOX.ProductMonitor.Models.Order
{
    public enum CloseTypes:int
    {
        Balance=0,
        Percent=1,
    }
}
