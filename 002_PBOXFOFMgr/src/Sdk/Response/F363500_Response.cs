/*
 * Holds a single error number and message from a response in one F363500_Info, filled either from
 * the unpacker or by replacing it with a ready object.
 */
using PBOX.FOFMgr.Sdk.Model;
using HSUF.Wpf.Core.Sdk;
using HSUFCommunication = HSUCF.Communication;

namespace PBOX.FOFMgr.Sdk.Response
{
    public class F363500_Response : IResponse
    {
        public F363500_Response()
        {
            F363500_Info = new F363500_Info();
        }

        F363500_Info _F363500_Info;
        public F363500_Info F363500_Info
        {
            get { return _F363500_Info; }
            set { _F363500_Info = value; }
        }

        public void Parser(HSUCF.Communication.IT2UnPacker unpacker)
        {
            // Overwrites fields of the same instance, so repeated calls keep only the last row's
            // values.
            F363500_Info.ErrorNo = unpacker.GetInt("error_no");
            F363500_Info.ErrorInfo = unpacker.GetStr("error_info");
        }

        public void Parser(object info)
        {
            F363500_Info = (F363500_Info)info;
        }
    }
}
