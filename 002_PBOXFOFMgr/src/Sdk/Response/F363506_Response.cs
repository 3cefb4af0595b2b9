/*
 * Keeps one F363506_Info whose serial number string is copied from the unpacker, or which
 * Parser(object) replaces wholesale.
 */
using PBOX.FOFMgr.Sdk.Model;
using HSUF.Wpf.Core.Sdk;
using HSUFCommunication = HSUCF.Communication;
namespace PBOX.FOFMgr.Sdk.Response
{
    public class F363506_Response : IResponse
    {

        public F363506_Response()
        {
            F363506_Info = new F363506_Info();
        }

        F363506_Info _F363506_Info;
        public F363506_Info F363506_Info
        {
            get { return _F363506_Info; }
            set { _F363506_Info = value; }
        }

        public void Parser(HSUCF.Communication.IT2UnPacker unpacker)
        {
            // Writes into whichever instance is current, so calling this after Parser(object)
            // updates the supplied object itself.
            F363506_Info.CurrSerialNo = unpacker.GetStr("curr_serial_no");
        }

        public void Parser(object info)
        {
            F363506_Info = (F363506_Info)info;
        }
    }
}
