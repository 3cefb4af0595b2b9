/*
 * Collects rows of business function 363509 into a list of F363509_Info. Each Parser(unpacker)
 * call reads the unpacker's current fields into a new record, turns two coded values into display
 * names through the system dictionary in HsufContext.UfcDic, and appends the record. The object
 * overload appends a ready-made record instead. The constructor creates the list and nothing here
 * clears it, so rows accumulate across calls.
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
    public class F363509_Response : HSUF.Wpf.Core.Sdk.IResponse
    {
        
        private IList<F363509_Info> _F363509_InfoList;
        
        public F363509_Response()
        {
            #region 业务字段初始化
            this.F363509_InfoList = new List<F363509_Info>();
            
            #endregion
        }

        #region function

        /// <summary>
        /// 指标风险预警
        /// </summary>
        public IList<F363509_Info> F363509_InfoList
        {
            get { return this._F363509_InfoList; }
            set { this._F363509_InfoList = value; }
        }
        #region 组包
        public void Parser(HSUCF.Communication.IT2UnPacker unpacker)
        {
            // A fresh record per call keeps earlier list entries from being changed. The caller
            // must position the unpacker on the wanted row, because nothing here advances it.
            F363509_Info info = new F363509_Info();
            //业务属性
            info.BranchNo=unpacker.GetInt("branch_no");
                    info.RiskIndexId=unpacker.GetInt("riskindex_id");
                    info.PtFofRiskNo=unpacker.GetInt("pt_fofrisk");
                    // Uses the numeric code as text for the dictionary key, so PtFofRiskNo 12 is
                    // looked up as "12". If the lookup yields null, ?. leaves the name null
                    // instead of throwing.
                    info.PtFofRiskName=HsufContext.UfcDic.GetSysDictionaryByDictEntry("37064", info.PtFofRiskNo.ToString())?.DictPrompt;
                    info.FormulaIntroduction=unpacker.GetStr("formula_introduction");
                    info.ComparisonOperator=unpacker.GetChar("comparison_operator");
                    // Same lookup pattern for the operator character, whose ToString gives a
                    // one-letter key.
                    info.ComparisonOperatorName=HsufContext.UfcDic.GetSysDictionaryByDictEntry("37020", info.ComparisonOperator.ToString())?.DictPrompt;
                    info.ThresholdValue=unpacker.GetDouble("threshold_value");
                    info.PtThresholdValue=unpacker.GetDouble("pt_threshold_value");
                    
            #region
            // Appends without checking for duplicates. If the setter has replaced the list with
            // null, this line throws.
            this.F363509_InfoList.Add(info);
            #endregion
        }

        public void Parser(object info)
        {
            F363509_Info data = (F363509_Info)info;
            this.F363509_InfoList.Add(data);
        }
        #endregion       

        #endregion

    }

}
