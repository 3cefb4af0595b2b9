/*
 * Keeps the error number and error text from a legality-check reply in a single F365095_Info,
 * which is created empty in the constructor.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ImportTradedata.Sdk.Model;

namespace PBOX.ImportTradedata.Sdk.Response
{
    /// <summary>
    /// 会员交易统计表导入检查合法性
    /// </summary>
    public class F365095_Response : IResponse
    {
        private F365095_Info f365095_info;

        public F365095_Response()
        {
            F365095_Info = new F365095_Info();
        }

        public F365095_Info F365095_Info
        {
            get { return f365095_info; }
            set { f365095_info = value; }
        }

        /// <summary>
        /// Overwrites the same instance on each call, so with several rows only the last row's
        /// values remain.
        /// </summary>
        public void Parser(IT2UnPacker unpacker)
        {
            F365095_Info.ErrorNo = unpacker.GetInt("error_no");
            F365095_Info.ErrorInfo = unpacker.GetStr("error_info");
        }

        /// <summary>
        /// Replaces the held instance; later unpacker parses then write into the replacement.
        /// </summary>
        public void Parser(object info)
        {
            F365095_Info = (F365095_Info)info;
        }
    }
}
