/*
 * Internal generic contract for converting between TIn and TOut in both directions.
 */
namespace PBOX.TradeBehaviorControl.Common
{
    interface IConverter<TIn,TOut>
    {
        TOut Converter(TIn src);
        TIn ConverterBack(TOut src);
    }
}
