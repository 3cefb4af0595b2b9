/*
 * Holds one F363505_Info, created in the constructor and replaced whole by Parser(object).
 */
using PBOX.FOFMgr.Sdk.Model;
using HSUF.Wpf.Core.Sdk;
using HSUFCommunication = HSUCF.Communication;
namespace PBOX.FOFMgr.Sdk.Response
{
    public class F363505_Response : IResponse
    {

        public F363505_Response()
        {
            F363505_Info = new F363505_Info();
        }

        F363505_Info _F363505_Info;
        public F363505_Info F363505_Info
        {
            get { return _F363505_Info; }
            set { _F363505_Info = value; }
        }

        /// <summary>
        /// Leaves the unpacker untouched. After this call F363505_Info is still the instance the
        /// constructor made, unless Parser(object) swapped it earlier.
        /// </summary>
        public void Parser(HSUCF.Communication.IT2UnPacker unpacker)
        {

        }

        public void Parser(object info)
        {
            F363505_Info = (F363505_Info)info;
        }
    }
}
