/*
 * Holds a single F112025_Info result rather than a list. Parser(object) replaces that result with
 * the given object cast to F112025_Info, so a later call overwrites an earlier one.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.SysCodeInfoQuery.Sdk.Model;

namespace PBOX.SysCodeInfoQuery.Sdk.Response
{
    public class F112025_Response : IResponse
    {
        public F112025_Response()
        {
            F112025_Info = new F112025_Info();
        }

        private F112025_Info m_info;
        public F112025_Info F112025_Info
        {
            get { return m_info; }
            set { m_info = value; }
        }

        public void Parser(IT2UnPacker unpacker)
        {
        }

        public void Parser(object info)
        {
            F112025_Info = (F112025_Info)info;
        }
    }
}
