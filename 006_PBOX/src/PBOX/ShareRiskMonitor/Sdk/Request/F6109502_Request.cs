/*
 * Builds the request for function 6109502, holding a product account, a row count and a position
 * string exactly as the 6109501 request does. Only the function number and the response type,
 * F6109502_Response, differ. InitParams reads the properties when called and adds them to the
 * packer in a fixed sequence, and ToString formats the same three values.
 */
using System;
using System.Linq;
using System.Text;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ShareRiskMonitor.Sdk.Response;

namespace PBOX.ShareRiskMonitor.Sdk.Request
{
    public class F6109502_Request:IRequestPage<F6109502_Response>
    {
        /// <summary>
        /// When unset, PtinvestAccount and PositionStr remain null and RequestNum remains 0. This
        /// class does not check values against the 18 and 100 character limits, so they reach the
        /// packer as given.
        /// </summary>
        private string _ptinvestAccount;
        private int _requestNum;
        private string _positionStr;

        /// <summary>
        /// 产品账户
        /// Char [18]  长度:18
        /// </summary>
        public string PtinvestAccount
        {
            get
            {
                return _ptinvestAccount;
            }
            set
            {
                _ptinvestAccount = value;
            }
        }
        /// <summary>
        /// 查询返回条数
        /// Int [10]  长度:10
        /// </summary>
        public int RequestNum
        {
            get
            {
                return _requestNum;
            }
            set
            {
                _requestNum = value;
            }
        }
        /// <summary>
        /// 定位串
        /// Char [100]  长度:100
        /// </summary>
        public string PositionStr
        {
            get
            {
                return _positionStr;
            }
            set
            {
                _positionStr = value;
            }
        }
        
        /// <summary>
        ///     产品个股ETF头寸查询, 作为Ptinvest的代编码参数
        /// </summary>
        public int FunctionNo
        {
            // Constant for every instance: FunctionNo yields 6109502 whatever the properties hold.
            get { return 6109502; }
        }

        /// <summary>
        ///     产品个股ETF头寸查询
        /// </summary>
        /// <param name="packer">组包器</param>
        public void InitParams(IT2Packer packer)
        {
            packer.AddField("ptinvest_account", 'S', 18, PtinvestAccount);
            packer.AddField("request_num", 'I', 10, 0, RequestNum);
            packer.AddField("position_str", 'S', 100, PositionStr);
        }
        /// <summary>
        /// 对象转字符串
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            StringBuilder result = new StringBuilder();
            result.Append("{");
            result.Append("\"PtinvestAccount\":\"" + PtinvestAccount + "\"" );
            result.Append("\"RequestNum\":\"" + RequestNum + "\"" );
            result.Append("\"PositionStr\":\"" + PositionStr + "\"" );
            result.Append("}");
            return result.ToString();
        }
    }
}
