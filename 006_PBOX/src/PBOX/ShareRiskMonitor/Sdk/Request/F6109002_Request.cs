/*
 * Builds the request for function 6109002 from three settable values: a trade unit, a row count
 * and a position string. InitParams reads the properties when it is called and writes them into an
 * IT2Packer under fixed wire names and widths. ToString renders the same values as quoted name and
 * value pairs. The class implements IRequestPage with F6109002_Response, so the response type
 * travels with the request. Set the properties before InitParams runs.
 */
using System;
using System.Linq;
using System.Text;
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ShareRiskMonitor.Sdk.Response;

namespace PBOX.ShareRiskMonitor.Sdk.Request
{
    public class F6109002_Request:IRequestPage<F6109002_Response>
    {
        /// <summary>
        /// Backing fields for the properties below. An unset string stays null and the int stays 0,
        /// and InitParams packs those defaults as they are.
        /// </summary>
        private string _tradeUnit;
        private int _requestNum;
        private string _positionStr;

        /// <summary>
        /// 交易单元
        /// Char [18]  长度:18
        /// </summary>
        public string TradeUnit
        {
            get
            {
                return _tradeUnit;
            }
            set
            {
                _tradeUnit = value;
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
        ///     产品账户基本信息查询, 作为Ptinvest的代编码参数
        /// </summary>
        public int FunctionNo
        {
            get { return 6109002; }
        }

        /// <summary>
        ///     产品账户基本信息查询
        /// </summary>
        /// <param name="packer">组包器</param>
        public void InitParams(IT2Packer packer)
        {
            packer.AddField("trade_unit", 'S', 18, TradeUnit);
            // The integer field takes an extra argument, 0 here, after its width of 10. That width
            // matches the Int [10] length noted on RequestNum.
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
            result.Append("\"TradeUnit\":\"" + TradeUnit + "\"" );
            result.Append("\"RequestNum\":\"" + RequestNum + "\"" );
            result.Append("\"PositionStr\":\"" + PositionStr + "\"" );
            result.Append("}");
            return result.ToString();
        }
    }
}
