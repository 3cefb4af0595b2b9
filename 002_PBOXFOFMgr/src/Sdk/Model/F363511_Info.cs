using HSUCF.WPF.Core;

namespace PBOX.FOFMgr.Sdk.Model {
    /// <summary>
    /// 产品组库存FOF风险检查实时检查规则 模型类
    /// </summary>
    public class F363511_Info : ObservableObject {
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
        /// #CV_FOF_RISK_NAME	#CV_FOF_RISK_NAME	FOF风险名称
        /// </summary>
        public string PtFofRiskName { get; set; }

        /// <summary>
        /// #CV_FORMULA_INTRODUCTION	#CV_FORMULA_INTRODUCTION	计算公式描述
        /// </summary>
        public string FormulaIntroduction { get; set; }

        /// <summary>
        /// #CC_COMPARE_SIGN	#CC_COMPARE_SIGN	比较符
        /// Ｌ  <   G > E =
        /// </summary>
        public char ComparisonOperator { get; set; }

        /// <summary>
        /// #CC_COMPARE_SIGN_NAME	#CC_COMPARE_SIGN_NAME	比较符名称
        /// </summary>
        public string ComparisonOperatorName { get; set; }

        /// <summary>
        /// #CN_THRESHOLD_VALUE	#CN_THRESHOLD_VALUE	阈值
        /// </summary>
        public double ThresholdValue { get; set; }

        /// <summary>
        /// #CN_PT_THRESHOLD_VALUE	#CN_PT_THRESHOLD_VALUE	产品组阈值	N/A
        /// </summary>
        public double PtThresholdValue { get; set; }

        /// <summary>
        /// #CV_FOF_RISK_REMARK	#CV_FOF_RISK_REMARK	备注
        /// </summary>
        public string Remark { get; set; }
    }
}
