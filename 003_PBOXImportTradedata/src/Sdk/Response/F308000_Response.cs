/*
 * Holds one F308000_Info result; only Parser(object) sets it, because the unpacker overload reads
 * nothing.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ImportTradedata.Sdk.Model;

namespace PBOX.ImportTradedata.Sdk.Response
{
    /// <summary>
    /// 交易数据导入
    /// </summary>
    public class F308000_Response : IResponse
    {
        private F308000_Info f308000_info;

        public F308000_Response()
        {
            F308000_Info = new F308000_Info();
        }

        public F308000_Info F308000_Info
        {
            get { return f308000_info; }
            set { f308000_info = value; }
        }

        /// <summary>
        /// Rows in the reply are ignored, so F308000_Info stays the default instance unless
        /// Parser(object) replaces it.
        /// </summary>
        public void Parser(IT2UnPacker unpacker)
        {
        }

        public void Parser(object info)
        {
            F308000_Info = (F308000_Info)info;
        }
    }
}
