/*
 * Keeps the error number and error text from a legality-check reply in a single F365093_Info,
 * which is created empty in the constructor.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ImportTradedata.Sdk.Model;

namespace PBOX.ImportTradedata.Sdk.Response
{
    /// <summary>
    /// 客户交割导入检查合法性
    /// </summary>
    public class F365093_Response : IResponse
    {
        private F365093_Info f365093_info;

        public F365093_Response()
        {
            F365093_Info = new F365093_Info();
        }

        public F365093_Info F365093_Info
        {
            get { return f365093_info; }
            set { f365093_info = value; }
        }

        /// <summary>
        /// Overwrites the same instance on each call, so with several rows only the last row's
        /// values remain.
        /// </summary>
        public void Parser(IT2UnPacker unpacker)
        {
            F365093_Info.ErrorNo = unpacker.GetInt("error_no");
            F365093_Info.ErrorInfo = unpacker.GetStr("error_info");
        }

        /// <summary>
        /// Replaces the held instance; later unpacker parses write into it.
        /// </summary>
        public void Parser(object info)
        {
            F365093_Info = (F365093_Info)info;
        }
    }
}
