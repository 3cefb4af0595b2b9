using System;

namespace PBOX.SysCodeInfoQuery.Models
{
    /// <summary>
    /// 期货跨市对冲对价消息
    /// </summary>
    public class MelvinexIntercomSpreadMessage
    {
        /// <summary>
        /// 市场(交易所）
        /// </summary>
        public string ExchangeType { get; set; }

        /// <summary>
        /// 规则代码
        /// </summary>
        public int RuleNo { get; set; }
        
        /// <summary>
        /// 类型
        /// </summary>
        public MelvinexIntercomSpreadType Type { get; set; }

        /// <summary>
        /// 是否编辑出错
        /// </summary>
        public bool IsError { get; set; }

        /// <summary>
        /// 启用状态 <see cref="MelvinexIntercomSpreadModel.EnableStatus"/>
        /// </summary>
        public char EnableStatus { get; set; }

        /// <summary>
        /// 期货合约类型
        /// </summary>
        public string EnFutucodeType { get; set; }
    }
}
