/*
 * Stores the serial_no integer of the 112021 reply in a single model object, or replaces that
 * object with one supplied through the object overload.
 */
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using PBOX.SysCodeInfoQuery.Sdk.Model;

namespace PBOX.SysCodeInfoQuery.Sdk.Response
{
    public class F112021_Response : IResponse
    {
        private F112021_Info f112021_Info;

        public F112021_Response()
        {
            // Built in the constructor so the unpacker overload always has a target to write
            // SerialNo into, unless the setter later assigns something else.
            this.f112021_Info = new F112021_Info();
        }
        public F112021_Info F112021_Info
        {
            get { return f112021_Info; }
            set { f112021_Info = value; }
        }

        #region IResponse 成员

        public void Parser(IT2UnPacker unpacker)
        {
            f112021_Info.SerialNo = unpacker.GetInt("serial_no");
        }

        public void Parser(object info)
        {
            F112021_Info = (F112021_Info)info;
        }
        #endregion
    }
}
