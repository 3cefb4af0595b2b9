/*
 * Holds one F365107_Info result; only Parser(object) sets it, because the unpacker overload reads
 * nothing.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ImportTradedata.Sdk.Model;

namespace PBOX.ImportTradedata.Sdk.Response
{
    /// <summary>
    /// 交易数据导入记录
    /// </summary>
    public class F365107_Response : IResponse
    {
        private F365107_Info f365107_info;

        public F365107_Response()
        {
            F365107_Info = new F365107_Info();
        }

        public F365107_Info F365107_Info
        {
            get { return f365107_info; }
            set { f365107_info = value; }
        }

        /// <summary>
        /// Reply rows are ignored, so F365107_Info keeps its constructed default unless
        /// Parser(object) replaces it.
        /// </summary>
        public void Parser(IT2UnPacker unpacker)
        {
        }

        public void Parser(object info)
        {
            F365107_Info = (F365107_Info)info;
        }
    }
}
