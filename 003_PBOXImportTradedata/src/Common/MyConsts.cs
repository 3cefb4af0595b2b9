/*
 * Shared constants for the import screens. They hold file numbers and function numbers for the
 * futures business and arbitrage imports, the entry count limits, and the message box type keys.
 */
namespace PBOX.ImportTradedata.Common
{
    /// <summary>
    /// 保存常量
    /// </summary>
    public class MyConsts
    {
        /// <summary>
        /// 文件序号
        /// </summary>
        public const int FN_FUTUBUSINESS = 649;

        public const int FN_FUTUARBITRAGE_F1 = 656;

        public const int FN_FUTUARBITRAGE_F2 = 657;

        /// <summary>
        /// 功能号
        /// </summary>
        public const int FUNC_FUTUBUSINESS_IMPORT = 365036;

        public const int FUNC_ARBITRAGE_F1_IMPORT = 365044;

        public const int FUNC_ARBITRAGE_F2_IMPORT = 365045;

        public const int MAX_FUNC_PARAMS_ENTER = 5;

        public const int MAX_FUNC_ENTER = 10;

        public const string MSG_BOX_TYPE_INFO = "info";

        public const string MSG_BOX_TYPE_ERROR = "error";

    }


}
