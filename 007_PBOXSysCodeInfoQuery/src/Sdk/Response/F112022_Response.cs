/*
 * Captures the 112022 reply as one model whose SerialNo comes from the unpacker's serial_no field;
 * the object overload installs a ready model instead.
 */
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using PBOX.SysCodeInfoQuery.Sdk.Model;

namespace PBOX.SysCodeInfoQuery.Sdk.Response
{
    public class F112022_Response : IResponse
    {

        private F112022_Info f112022_Info;

        public F112022_Response()
        {
            this.f112022_Info = new F112022_Info();
        }
        public F112022_Info F112022_Info
        {
            get { return f112022_Info; }
            set { f112022_Info = value; }
        }

        #region IResponse 成员

        public void Parser(IT2UnPacker unpacker)
        {
            // Writes into the existing object rather than creating a new one, so repeated calls
            // keep one instance whose SerialNo is the latest value read.
            f112022_Info.SerialNo = unpacker.GetInt("serial_no");
        }

        public void Parser(object info)
        {
            F112022_Info = (F112022_Info)info;
        }
        #endregion
    }
}
