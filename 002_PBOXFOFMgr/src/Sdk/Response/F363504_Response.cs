/*
 * Wraps a single F363504_Info that starts default-constructed and changes only when Parser(object)
 * replaces it.
 */
using PBOX.FOFMgr.Sdk.Model;
using HSUF.Wpf.Core.Sdk;
using HSUFCommunication = HSUCF.Communication;


namespace PBOX.FOFMgr.Sdk.Response
{
    public class F363504_Response : IResponse
    {

        public F363504_Response()
        {
            F363504_Info = new F363504_Info();
        }

        F363504_Info _F363504_Info;
        public F363504_Info F363504_Info
        {
            get { return _F363504_Info; }
            set { _F363504_Info = value; }
        }
        /// <summary>
        /// Reads nothing from the unpacker, so after this call the response still holds the
        /// constructor's default-constructed F363504_Info.
        /// </summary>
        public void Parser(HSUCF.Communication.IT2UnPacker unpacker)
        {

        }

        public void Parser(object info)
        {
            F363504_Info = (F363504_Info)info;
        }
    }
}
