/*
 * Holds a rule number, an exchange type, futucode type text and a Char status as plain get/set
 * wrappers over private fields. Unlike the other models here, no setter calls
 * RaisePropertyChanged, so assigning a value only stores it.
 */
using System;
using HSUCF.WPF.Core;

namespace PBOX.SysCodeInfoQuery.Sdk.Model
{
    public class F360464_Info : ObservableObject
    {
        private Int32 rule_no;
        private String exchange_type;
        private String en_futucode_type;
        /// <summary>
        /// EnableStatus is a single Char that stays '\0' until set; RuleNo starts at 0 and the
        /// strings at null.
        /// </summary>
        private Char enable_status;

        /// <summary>
        /// 规则编号
        /// </summary>
        public Int32 RuleNo
        {
            get { return rule_no; }
            set { rule_no = value; }
        }

        /// <summary>
        /// 交易币种
        /// </summary>
        public String ExchangeType
        {
            get { return exchange_type; }
            set { exchange_type = value; }
        }

        /// <summary>
        /// 开通期货品种
        /// </summary>
        public String EnFutucodeType
        {
            get { return en_futucode_type; }
            set { en_futucode_type = value; }
        }

        /// <summary>
        /// 委托使能状态
        /// </summary>
        public Char EnableStatus
        {
            get { return enable_status; }
            set { enable_status = value; }
        }
    }
}
