/*
 * Accumulates rows of business function 363511 as F363511_Info records. Parser(unpacker) reads the
 * product group, manager and account together with the risk-index fields, resolves two codes to
 * display names through HsufContext.UfcDic, and appends the record. Parser(object) appends a
 * record built elsewhere. The list starts empty from the constructor and grows with each call.
 */
using PBOX.FOFMgr.Sdk.Model;
using System.Collections.Generic;
using HSUCF.Communication;
using HSUF.Framework;

namespace PBOX.FOFMgr.Sdk.Response
{
    /// <summary>
    ///      FOF产品风险监控查询(PBOX)
    /// </summary>
    public class F363511_Response : HSUF.Wpf.Core.Sdk.IResponse
    {
        
        private IList<F363511_Info> _F363511_InfoList;
        
        public F363511_Response()
        {
            #region 业务字段初始化
            this.F363511_InfoList = new List<F363511_Info>();
            
            #endregion
        }

        #region function

        /// <summary>
        /// 风险定义
        /// </summary>
        public IList<F363511_Info> F363511_InfoList
        {
            get { return this._F363511_InfoList; }
            set { this._F363511_InfoList = value; }
        }
        #region 组包
        public void Parser(HSUCF.Communication.IT2UnPacker unpacker)
        {
            // A new record per call keeps earlier list entries from being overwritten. The
            // unpacker must already sit on the wanted row.
            F363511_Info info = new F363511_Info();
            //业务属性
            info.BranchNo=unpacker.GetInt("branch_no");
                    info.ProdgroupNo=unpacker.GetStr("prodgroup_no");
                    info.ProdManager=unpacker.GetStr("prod_manager");
                    info.ProdAccount=unpacker.GetStr("prod_account");
                    info.RiskIndexId=unpacker.GetInt("riskindex_id");
                    info.PtFofRiskNo=unpacker.GetInt("pt_fofrisk");
                    // Converts the code to text for the dictionary key, so code 7 is looked up as
                    // "7". A missing entry gives a null name through ?. rather than an exception.
                    info.PtFofRiskName=HsufContext.UfcDic.GetSysDictionaryByDictEntry("37064",info.PtFofRiskNo.ToString())?.DictPrompt;
                    info.FormulaIntroduction=unpacker.GetStr("formula_introduction");
                    info.ComparisonOperator=unpacker.GetChar("comparison_operator");
                    // Same lookup for the operator character. The name is null when the dictionary
                    // returns nothing.
                    info.ComparisonOperatorName=HsufContext.UfcDic.GetSysDictionaryByDictEntry("37020",info.ComparisonOperator.ToString())?.DictPrompt;
                    info.ThresholdValue=unpacker.GetDouble("threshold_value");
                    info.PtThresholdValue=unpacker.GetDouble("pt_threshold_value");
                    // Compared with F363509, this record adds the three product fields and this
                    // remark.
                    info.Remark=unpacker.GetStr("remark");
                    
            #region
            // Appends with no duplicate check. This line throws if the list was set to null.
            this.F363511_InfoList.Add(info);
            #endregion
        }

        public void Parser(object info)
        {
            // An argument of another type throws InvalidCastException, and null is appended as a
            // null entry.
            F363511_Info data = (F363511_Info)info;
            this.F363511_InfoList.Add(data);
        }
        #endregion       

        #endregion

    }

}
