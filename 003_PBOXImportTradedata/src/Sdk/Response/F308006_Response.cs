/*
 * Holds one F308006_Info result; only Parser(object) sets it, because the unpacker overload reads
 * nothing.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ImportTradedata.Sdk.Model;

namespace PBOX.ImportTradedata.Sdk.Response
{
    /// <summary>
    /// 清理无效数据
    /// </summary>
    public class F308006_Response : IResponse
    {
        private F308006_Info f308006_info;

        public F308006_Response()
        {
            F308006_Info = new F308006_Info();
        }

        public F308006_Info F308006_Info
        {
            get { return f308006_info; }
            set { f308006_info = value; }
        }

        /// <summary>
        /// Reply rows are ignored, so F308006_Info keeps its constructed default unless
        /// Parser(object) replaces it.
        /// </summary>
        public void Parser(IT2UnPacker unpacker)
        {
        }

        public void Parser(object info)
        {
            F308006_Info = (F308006_Info)info;
        }
    }
}
