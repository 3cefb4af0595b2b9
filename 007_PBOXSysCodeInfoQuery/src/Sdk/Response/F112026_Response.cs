/*
 * Holds one F112026_Info result, which the constructor creates. Parser(object) swaps in the given
 * object cast to F112026_Info, so each call discards the previous instance.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.SysCodeInfoQuery.Sdk.Model;

namespace PBOX.SysCodeInfoQuery.Sdk.Response
{
    public class F112026_Response : IResponse
    {
        public F112026_Response()
        {
            F112026_Info = new F112026_Info();
        }

        private F112026_Info m_info;
        public F112026_Info F112026_Info
        {
            get { return m_info; }
            set { m_info = value; }
        }
        public void Parser(IT2UnPacker unpacker)
        {
            
        }

        public void Parser(object info)
        {
            F112026_Info = (F112026_Info)info;
        }
    }
}
