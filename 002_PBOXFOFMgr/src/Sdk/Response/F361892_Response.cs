/*
 * Turns response rows into RiskInfo records held in one list. Parser(unpacker) copies the named
 * fields of the current row into a new RiskInfo and appends it. Parser(object) appends a record
 * that was already built. Both feed the same list, which the constructor creates empty.
 */
using System.Collections.Generic;
using HSUF.Wpf.Core.Sdk;
using HSUFCommunication = HSUCF.Communication;
using PBOX.FOFMgr.Sdk.Model;
namespace PBOX.FOFMgr.Sdk.Response
{
    public class F361892_Response : IResponse
    {

        public F361892_Response()
        {
            // Starts empty so the first Parser call can append without a null check, and a
            // response that never gets a row is an empty list, not null.
            F361892_InfoList = new List<RiskInfo>();
        }

        IList<RiskInfo> _F361892_InfoList;
        public IList<RiskInfo> F361892_InfoList
        {
            get { return _F361892_InfoList; }
            // The public setter lets callers swap the list; assigning null here makes the next
            // Parser call throw.
            set { _F361892_InfoList = value; }
        }

        public void Parser(HSUCF.Communication.IT2UnPacker unpacker)
        {
            RiskInfo info = new RiskInfo();
            info.BranchNo = unpacker.GetInt("branch_no");
            info.ProdgroupNo = unpacker.GetStr("prodgroup_no");
            info.ProdManager = unpacker.GetStr("prod_manager");
            info.ProdAccount = unpacker.GetStr("prod_account");
            info.RiskIndexId = unpacker.GetInt("riskindex_id");
            info.PtFofRiskNo = unpacker.GetInt("pt_fofrisk");
            info.FormulaIntroduction = unpacker.GetStr("formula_introduction");
            info.ComparisonOperator = unpacker.GetChar("comparison_operator");
            info.ThresholdValue = unpacker.GetDouble("threshold_value");
            info.PtThresholdValue = unpacker.GetDouble("pt_threshold_value");
            info.StkCode = unpacker.GetStr("stock_code");
            info.ExchangeType = unpacker.GetStr("exchange_type");
            info.UfkRiskValue = unpacker.GetDouble("ufkrisk_value");
            info.PtAlertLevel = unpacker.GetChar("pt_alert_level");
            info.Remark = unpacker.GetStr("remark");
            info.ProductName = unpacker.GetStr("product_name");
            info.ProdCode = unpacker.GetStr("prod_code");
            info.MasterFeederFlag = unpacker.GetChar("master_feeder_flag");
            info.InitDate = unpacker.GetInt("init_date");
            F361892_InfoList.Add(info);
        }

        public void Parser(object info)
        {
            F361892_InfoList.Add((RiskInfo)info);
        }
    }
}
