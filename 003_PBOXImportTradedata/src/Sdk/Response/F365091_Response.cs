/*
 * Keeps the error number and error text from a legality-check reply in a single F365091_Info,
 * which is created empty in the constructor.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ImportTradedata.Sdk.Model;

namespace PBOX.ImportTradedata.Sdk.Response
{
    /// <summary>
    /// 客户交易明细导入检查合法性
    /// </summary>
    public class F365091_Response : IResponse
    {
        private F365091_Info f365091_info;

        public F365091_Response()
        {
            F365091_Info = new F365091_Info();
        }

        public F365091_Info F365091_Info
        {
            get { return f365091_info; }
            set { f365091_info = value; }
        }

        /// <summary>
        /// Overwrites the same instance on each call, so with several rows only the last row's
        /// values remain.
        /// </summary>
        public void Parser(IT2UnPacker unpacker)
        {
            F365091_Info.ErrorNo = unpacker.GetInt("error_no");
            F365091_Info.ErrorInfo = unpacker.GetStr("error_info");
        }

        /// <summary>
        /// Replaces the held instance; later unpacker parses then write into the replacement.
        /// </summary>
        public void Parser(object info)
        {
            F365091_Info = (F365091_Info)info;
        }
    }
}
