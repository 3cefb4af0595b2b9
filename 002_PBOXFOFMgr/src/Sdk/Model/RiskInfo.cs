using HSUCF.WPF.Core;

namespace PBOX.FOFMgr.Sdk.Model {
    /// <summary>
    /// 持仓品种FOF估值表查询 模型类
    /// </summary>
    public class RiskInfo : ObservableObject {
        /// <summary>
        /// #CN_SERIAL_NO	#CN_SERIAL_NO	序号
        /// </summary>
        public int Number { get; set; }

        /// <summary>
        /// #CN_BRN_NO	#CN_BRN_NO	分公司代码
        /// </summary>
        public int BranchNo { get; set; }

        /// <summary>
        /// #CN_PRODGRP_CODE	#CN_PRODGRP_CODE	产品组代码
        /// </summary>
        public string ProdgroupNo { get; set; }

        /// <summary>
        /// #CN_MANAGER_NUM	#CN_MANAGER_NUM	管理人
        /// </summary>
        public string ProdManager { get; set; }

        /// <summary>
        /// #CN_PROD_CODE	#CN_PROD_CODE	产品账户
        /// </summary>
        public string ProdAccount { get; set; }

        /// <summary>
        /// #CN_INDEX_SERIAL_NO	#CN_INDEX_SERIAL_NO	风险指标编号
        /// </summary>
        public int RiskIndexId { get; set; }

        /// <summary>
        /// #CN_FOF_RISK_NO	#CN_FOF_RISK_NO	FOF风险编号
        /// </summary>
        public int PtFofRiskNo { get; set; }

        /// <summary>
        /// #CV_FORMULA_INTRODUCTION	#CV_FORMULA_INTRODUCTION	计算公式描述
        /// </summary>
        public string FormulaIntroduction { get; set; }

        /// <summary>
        /// #CC_COMPARE_SIGN	#CC_COMPARE_SIGN	比较符
        /// Ｌ  <   G > E =	L-小于 G_大于	E_等于
        /// </summary>
        public char ComparisonOperator { get; set; }

        /// <summary>
        /// #CN_THRESHOLD_VALUE	#CN_THRESHOLD_VALUE	阈值
        /// </summary>
        public double ThresholdValue { get; set; }

        /// <summary>
        /// #CN_PT_THRESHOLD_VALUE	#CN_PT_THRESHOLD_VALUE	产品组阈值
        /// </summary>
        public double PtThresholdValue { get; set; }

        /// <summary>
        /// #CV_STKCODE	#CV_STKCODE	股票代码
        /// </summary>
        public string StkCode { get; set; }

        /// <summary>
        /// #CC_EXCHANGE_TYPE	#CC_EXCHANGE_TYPE	交易类型
        /// </summary>
        public string ExchangeType { get; set; }

        /// <summary>
        /// #CN_UFK_RISK_VALUE	#CN_UFK_RISK_VALUE	FOF当前风险
        /// </summary>
        public double UfkRiskValue { get; set; }

        /// <summary>
        /// #CC_PT_ALERT_LEVEL	#CC_PT_ALERT_LEVEL	FOF预警等级
        /// 1-红色预警，2-橙色预警，3-黄色预警，4-无预警
        /// </summary>
        public char PtAlertLevel { get; set; }

        /// <summary>
        /// #CV_FOF_RISK_REMARK	#CV_FOF_RISK_REMARK	备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// #CN_INIT_DATE	#CN_INIT_DATE	发起日期
        /// </summary>
        public int InitDate { get; set; }

        /// <summary>
        /// #CV_PRODUCT_NAME	#CV_PRODUCT_NAME	产品组名称
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// #CN_PROD_CODE	#CN_PROD_CODE	产品代码
        /// </summary>
        public string ProdCode { get; set; }

        /// <summary>
        /// #CC_MASTER_FEEDER_FLAG	#CC_MASTER_FEEDER_FLAG	母子标志
        /// </summary>
        public char MasterFeederFlag { get; set; }
    }
}
