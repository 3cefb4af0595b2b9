using HSUCF.WPF.Core;

namespace PBOX.FOFMgr.Sdk.Model {
    /// <summary>
    /// 账户FOF客户产品信息维护 模型类
    /// </summary>
    public class Fof_Info : ObservableObject {
        /// <summary>
        /// #CV_PRODGRP_CODE	#CV_PRODGRP_CODE	产品组代码
        /// </summary>
        public string ProdGroupNo { get; set; }

        /// <summary>
        /// #CN_BRN_NO	#CN_BRN_NO	分公司号
        /// </summary>
        public int BranchNo { get; set; }

        /// <summary>
        /// #CV_PROD_CODE	#CV_PROD_CODE	产品代码
        /// </summary>
        public string ProdCode { get; set; }

        /// <summary>
        /// #CN_PROD_CODE	#CN_PROD_CODE	产品账户
        /// </summary>
        public string ProdAccount { get; set; }

        /// <summary>
        /// #CC_AASBUSIN_SOURCE	#CC_AASBUSIN_SOURCE	业务来源
        /// </summary>
        public char AasbusinSource { get; set; }

        /// <summary>
        /// Backing field for StartBalance; assign through the property so bound views get the
        /// change notice.
        /// </summary>
        private decimal _startBalance;
        /// <summary>
        /// #CN_START_BALANCE	#CN_START_BALANCE	期初资金余额
        /// </summary>
        public decimal StartBalance {
            get { return _startBalance; }
            set {
                _startBalance = value;
                // The setter raises the notice on every assignment, even when the value is
                // unchanged, so a repeated write still refreshes bindings.
                this.RaisePropertyChanged(() => StartBalance);
            }
        }

        private decimal _startShare;
        /// <summary>
        /// #CN_START_SHARE	#CN_START_SHARE	期初持仓份额
        /// </summary>
        public decimal StartShare {
            get { return _startShare; }
            set {
                _startShare = value;
                this.RaisePropertyChanged(() => StartShare);
            }
        }

        /// <summary>
        /// #CC_MASTER_FEEDER_FLAG	#CC_MASTER_FEEDER_FLAG	母子标志	只能是:M~母基金, S~子基金 不能为空
        /// </summary>
        public char MasterFeederFlag { get; set; }

        /// <summary>
        /// Stored as an annualised fraction, so 4.5% is held as 0.045.
        /// </summary>
        private decimal _benchmarkReturns;
        /// <summary>
        /// #CN_BENCHMARK_RETURNS	#CN_BENCHMARK_RETURNS	基准指数收益率	该类型为3时,该位必输 该类型为3及业绩测算方法不等于０时,该位必输 年化.事后．如4.5%输入0.045
        /// </summary>
        public decimal BenchmarkReturns {
            get { return _benchmarkReturns; }
            set {
                _benchmarkReturns = value;
                this.RaisePropertyChanged(() => BenchmarkReturns);
            }
        }

        /// <summary>
        /// Uses the same fractional form as BenchmarkReturns.
        /// </summary>
        private decimal _riskFreeRatio;
        /// <summary>
        /// #CN_RISK_FREE_RATIO	#CN_RISK_FREE_RATIO	无风险收益率	该类型为3时,该位必输 该类型为3及业绩测算方法不等于０时,该位必输 年化.事后．如4.5%输入
        /// </summary>
        public decimal RiskFreeRatio {
            get { return _riskFreeRatio; }
            set {
                _riskFreeRatio = value;
                this.RaisePropertyChanged(() => RiskFreeRatio);
            }
        }

        /// <summary>
        /// The setter accepts any decimal and does not narrow it to the cycles listed in the
        /// summary.
        /// </summary>
        private decimal _interestCycleFloat;
        /// <summary>
        /// #CN_INTEREST_CYCLE_FLOAT	#CN_INTEREST_CYCLE_FLOAT	计息浮动周期	只能为1,2,3,4都不是就为1
        /// </summary>
        public decimal InterestCycleFloat {
            get { return _interestCycleFloat; }
            set {
                _interestCycleFloat = value;
                // Writing the field directly would skip this notice and leave the screen showing
                // the old value.
                this.RaisePropertyChanged(() => InterestCycleFloat);
            }
        }
    }
}
