/*
 * Gathers risk monitoring rows of business function 363512 into a list of RiskInfo. Each
 * Parser(unpacker) call copies the current row into a new RiskInfo and appends it. The row runs
 * from branch and product identifiers through thresholds, the risk value, the alert level and the
 * date. Parser(object) appends a prepared RiskInfo instead. The list comes from the constructor,
 * and nothing here clears it.
 */
using PBOX.FOFMgr.Sdk.Model;
using System.Collections.Generic;
using HSUCF.Communication;

namespace PBOX.FOFMgr.Sdk.Response
{
    /// <summary>
    ///      FOF产品风险监控查询(PBOX)
    /// </summary>
    public class F363512_Response : HSUF.Wpf.Core.Sdk.IResponse
    {
        
        private IList<RiskInfo> _RiskInfoList;
        
        public F363512_Response()
        {
            #region 业务字段初始化
            this.RiskInfoList = new List<RiskInfo>();
            
            #endregion
        }

        #region function

        /// <summary>
        /// 风险监控
        /// </summary>
        public IList<RiskInfo> RiskInfoList
        {
            get { return this._RiskInfoList; }
            set { this._RiskInfoList = value; }
        }
        #region 组包
        public void Parser(HSUCF.Communication.IT2UnPacker unpacker)
        {
            // Unlike the 363509 and 363511 responses, this one makes no dictionary lookups, so
            // PtFofRiskNo and ComparisonOperator stay as raw codes.
            RiskInfo info = new RiskInfo();
            //业务属性
            info.BranchNo=unpacker.GetInt("branch_no");
                    info.ProdgroupNo=unpacker.GetStr("prodgroup_no");
                    info.ProdManager=unpacker.GetStr("prod_manager");
                    info.ProdAccount=unpacker.GetStr("prod_account");
                    info.RiskIndexId=unpacker.GetInt("riskindex_id");
                    info.PtFofRiskNo=unpacker.GetInt("pt_fofrisk");
                    info.FormulaIntroduction=unpacker.GetStr("formula_introduction");
                    info.ComparisonOperator=unpacker.GetChar("comparison_operator");
                    info.ThresholdValue=unpacker.GetDouble("threshold_value");
                    info.PtThresholdValue=unpacker.GetDouble("pt_threshold_value");
                    // The wire field is stock_code while the property is StkCode, so edits must
                    // keep this pairing by hand.
                    info.StkCode=unpacker.GetStr("stock_code");
                    info.ExchangeType=unpacker.GetStr("exchange_type");
                    // ThresholdValue, PtThresholdValue and this value are each read as doubles
                    // from separate fields, with no conversion.
                    info.UfkRiskValue=unpacker.GetDouble("ufkrisk_value");
                    info.PtAlertLevel=unpacker.GetChar("pt_alert_level");
                    info.Remark=unpacker.GetStr("remark");
                    info.ProductName=unpacker.GetStr("product_name");
                    info.ProdCode=unpacker.GetStr("prod_code");
                    info.MasterFeederFlag=unpacker.GetChar("master_feeder_flag");
                    // init_date is read as an int and stored unchanged.
                    info.InitDate=unpacker.GetInt("init_date");
                    
            #region
            // Appends each parsed row in call order with no duplicate check. This line throws if
            // the setter has replaced the list with null.
            this.RiskInfoList.Add(info);
            #endregion
        }

        public void Parser(object info)
        {
            // A wrong type throws InvalidCastException, and null is added as a null entry.
            RiskInfo data = (RiskInfo)info;
            this.RiskInfoList.Add(data);
        }
        #endregion       

        #endregion

    }

}
