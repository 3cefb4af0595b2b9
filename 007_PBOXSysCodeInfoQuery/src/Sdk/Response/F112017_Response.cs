/*
 * Holds the one model object for the 112017 reply. The unpacker overload copies the serial_no
 * integer into that object, and the object overload replaces it with a model built elsewhere.
 */
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using PBOX.SysCodeInfoQuery.Sdk.Model;

namespace PBOX.SysCodeInfoQuery.Sdk.Response
{
    public class F112017_Response : IResponse
    {
        private F112017_Info f112017_Info;

        public F112017_Response()
        {
            // The model is created here so that the unpacker overload can write into it straight
            // away; that overload writes into whatever object the property holds at the time of
            // the call.
            this.f112017_Info = new F112017_Info();
        }

        public F112017_Info F112017_Info
        {
            get { return f112017_Info; }
            set { f112017_Info = value; }
        }

        #region IResponse 成员

        public void Parser(IT2UnPacker unpacker)
        {
            f112017_Info.SerialNo = unpacker.GetInt("serial_no");
        }

        public void Parser(object info)
        {
            F112017_Info = (F112017_Info)info;
        }
        #endregion
    }
}
