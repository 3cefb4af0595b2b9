/*
 * Five price choices, numbered 0 to 4 in declared order, from Limit 0 to AnyPrice 4.
 */
namespace PBOX.ProductMonitor.Model.Entrust
{
    public enum PriceType:int
    { 
    Limit,
    Down,
    Up,
    Last,
    AnyPrice
    
    }
}
