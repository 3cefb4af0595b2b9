/*
 * Three risk levels with fixed values: Normal is 0, Warning is 1 and Stop is 2.
 */
namespace PBOX.ProductMonitor.Models
{
    public enum RiskLevelFlags:int
    {
        Normal = 0,
        Warning=0x1,
        Stop=0x2
    }
}
