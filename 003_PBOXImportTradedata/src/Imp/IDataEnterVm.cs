/*
 * Lets an entry view model be told that an import has ended, with an error flag and a message.
 */
using PBOX.ImportTradedata.Models;

namespace PBOX.ImportTradedata.Imp
{
    internal interface IDataEnterVm
    {
        void EnterOverDeal(bool isError, string message);
    }
}
