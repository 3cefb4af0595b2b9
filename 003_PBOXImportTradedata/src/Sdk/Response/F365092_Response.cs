/*
 * Keeps the error number and error text from a legality-check reply in a single F365092_Info,
 * which is created empty in the constructor.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ImportTradedata.Sdk.Model;

namespace PBOX.ImportTradedata.Sdk.Response
{
    /// <summary>
    /// 交易商导入检查合法性
    /// </summary>
    public class F365092_Response : IResponse
    {
        private F365092_Info f365092_info;

        public F365092_Response()
        {
            F365092_Info = new F365092_Info();
        }

        public F365092_Info F365092_Info
        {
            get { return f365092_info; }
            set { f365092_info = value; }
        }

        /// <summary>
        /// Overwrites the same instance on each call, so with several rows only the last row's
        /// values remain.
        /// </summary>
        public void Parser(IT2UnPacker unpacker)
        {
            F365092_Info.ErrorNo = unpacker.GetInt("error_no");
            F365092_Info.ErrorInfo = unpacker.GetStr("error_info");
        }

        /// <summary>
        /// Replaces the held instance; later unpacker parses write into it.
        /// </summary>
        public void Parser(object info)
        {
            F365092_Info = (F365092_Info)info;
        }
    }
}
