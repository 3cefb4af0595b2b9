/*
 * Wraps the 112019 reply in one model object: reading the unpacker sets SerialNo from serial_no,
 * while passing a model object replaces the held instance.
 */
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using PBOX.SysCodeInfoQuery.Sdk.Model;

namespace PBOX.SysCodeInfoQuery.Sdk.Response
{
    public class F112019_Response : IResponse
    {
        private F112019_Info f112019_Info;

        public F112019_Response()
        {
            this.f112019_Info = new F112019_Info();
        }

        public F112019_Info F112019_Info
        {
            get { return f112019_Info; }
            set { f112019_Info = value; }
        }
        #region IResponse 成员

        public void Parser(IT2UnPacker unpacker)
        {
            f112019_Info.SerialNo = unpacker.GetInt("serial_no");
        }

        public void Parser(object info)
        {
            // The held instance is replaced by reference. A later unpacker parse writes into the
            // caller's object, and a model of any other type makes the cast throw
            // InvalidCastException.
            F112019_Info = (F112019_Info)info;
        }
        #endregion
    }
}
