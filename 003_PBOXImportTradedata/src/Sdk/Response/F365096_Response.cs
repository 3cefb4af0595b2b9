/*
 * Keeps the error number and error text from a legality-check reply in a single F365096_Info,
 * which is created empty in the constructor.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ImportTradedata.Sdk.Model;

namespace PBOX.ImportTradedata.Sdk.Response
{
    /// <summary>
    /// 交易商持仓统计表导入检查合法性
    /// </summary>
    public class F365096_Response : IResponse
    {
        private F365096_Info f365096_info;

        public F365096_Response()
        {
            F365096_Info = new F365096_Info();
        }

        public F365096_Info F365096_Info
        {
            get { return f365096_info; }
            set { f365096_info = value; }
        }

        /// <summary>
        /// Overwrites the same instance on each call, so with several rows only the last row's
        /// values remain.
        /// </summary>
        public void Parser(IT2UnPacker unpacker)
        {
            F365096_Info.ErrorNo = unpacker.GetInt("error_no");
            F365096_Info.ErrorInfo = unpacker.GetStr("error_info");
        }

        /// <summary>
        /// Replaces the held instance; later unpacker parses then write into the replacement.
        /// </summary>
        public void Parser(object info)
        {
            F365096_Info = (F365096_Info)info;
        }
    }
}
