/*
 * Keeps the error number and error text from a legality-check reply in a single F365094_Info,
 * which is created empty in the constructor.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ImportTradedata.Sdk.Model;

namespace PBOX.ImportTradedata.Sdk.Response
{
    /// <summary>
    /// 客户保证金导入检查合法性
    /// </summary>
    public class F365094_Response : IResponse
    {
        private F365094_Info f365094_info;

        public F365094_Response()
        {
            F365094_Info = new F365094_Info();
        }

        public F365094_Info F365094_Info
        {
            get { return f365094_info; }
            set { f365094_info = value; }
        }

        /// <summary>
        /// Overwrites the same instance on each call, so with several rows only the last row's
        /// values remain.
        /// </summary>
        public void Parser(IT2UnPacker unpacker)
        {
            F365094_Info.ErrorNo = unpacker.GetInt("error_no");
            F365094_Info.ErrorInfo = unpacker.GetStr("error_info");
        }

        /// <summary>
        /// Replaces the held instance; later unpacker parses then write into the replacement.
        /// </summary>
        public void Parser(object info)
        {
            F365094_Info = (F365094_Info)info;
        }
    }
}
