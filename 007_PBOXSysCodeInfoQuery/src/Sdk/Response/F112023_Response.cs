/*
 * Exposes one model for the 112023 reply: the unpacker overload copies serial_no into it, and the
 * object overload swaps the model out.
 */
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using PBOX.SysCodeInfoQuery.Sdk.Model;

namespace PBOX.SysCodeInfoQuery.Sdk.Response
{
    public class F112023_Response : IResponse
    {
        private F112023_Info f112023_Info;

        public F112023_Response()
        {
            this.f112023_Info = new F112023_Info();
        }

        public F112023_Info F112023_Info
        {
            get { return f112023_Info; }
            set { f112023_Info = value; }
        }

        #region IResponse 成员

        public void Parser(IT2UnPacker unpacker)
        {
            f112023_Info.SerialNo = unpacker.GetInt("serial_no");
        }

        /// <summary>
        /// After this swap, the property and later unpacker parses both use the caller's object, so
        /// changes made through either are visible to the other.
        /// </summary>
        public void Parser(object info)
        {
            F112023_Info = (F112023_Info)info;
        }
        #endregion
    }
}
