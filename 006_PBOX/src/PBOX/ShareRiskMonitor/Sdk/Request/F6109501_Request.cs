/*
 * Builds the request for function 6109501, keyed by a product account instead of the trade unit
 * used by the 6109002 request. Otherwise it has the same shape and the same paged interface, here
 * with F6109501_Response. The three properties are plain field wrappers. InitParams copies them
 * into the packer under ptinvest_account, request_num and position_str, and ToString prints them
 * as quoted pairs.
 */
using System;
using System.Linq;
using System.Text;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ShareRiskMonitor.Sdk.Response;

namespace PBOX.ShareRiskMonitor.Sdk.Request
{
    public class F6109501_Request:IRequestPage<F6109501_Response>
    {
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
        ///     产品账户资金明细查询, 作为Ptinvest的代编码参数
        /// </summary>
        public int FunctionNo
        {
            get { return 6109501; }
        }

        /// <summary>
        ///     产品账户资金明细查询
        /// </summary>
        /// <param name="packer">组包器</param>
        public void InitParams(IT2Packer packer)
        {
            // Each width passed here repeats the length declared in the property's comment (18, 10
            // and 100). Resizing a field means changing both places to keep them consistent.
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
            // String concatenation turns a null PtinvestAccount or PositionStr into an empty
            // value, so ToString works when they are unset. RequestNum is formatted with the
            // current culture.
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
