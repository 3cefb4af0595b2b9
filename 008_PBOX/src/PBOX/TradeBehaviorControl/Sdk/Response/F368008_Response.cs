/*
 * Collects the reply to function 368008 as a list of F368008_Info records and turns several coded
 * fields into display text along the way. Parser(IT2UnPacker) reads each named field, passes the
 * coded ones through a DictConverter with a dictionary key, stores the converted text and appends
 * the record. Parser(object) appends a record that was already built. Both overloads add to the
 * same list, so results build up across calls.
 */
using System;
using System.Text;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using System.Collections.ObjectModel;
using PBOX.TradeBehaviorControl.Sdk.Model;
using HSUF.Framework.Xaml.Converters;

namespace PBOX.TradeBehaviorControl.Sdk.Response
{
    public class F368008_Response:IResponse
    {
        private ObservableCollection<F368008_Info> _F368008_InfoList;
        public F368008_Response()
        {
             _F368008_InfoList = new ObservableCollection<F368008_Info>();
        }

        public ObservableCollection<F368008_Info> F368008_InfoList
        {
            get { return _F368008_InfoList; }
            set { _F368008_InfoList = value; }
        }

		public void Parser(IT2UnPacker unpacker)
        {
            F368008_Info info = new F368008_Info();
            // A new converter is made for each parsed record. Each Convert call gets
            // typeof(string) as the target type and a dictionary key string as its parameter, and
            // ToString turns the result into a string.
            DictConverter dictConverter = new DictConverter();
            info.PtRiskIndexId = unpacker.GetStr("ptriskindex_id");
            info.ParamId = unpacker.GetInt("param_id");
            // The risk factor id is read as a double before conversion. The operator is read as a
            // char, and the other converted fields are read as strings.
            info.PtTradeRiskFactorId = dictConverter.Convert(unpacker.GetDouble("pt_trade_riskfactor_id"), typeof(string), "37088", null).ToString();
            info.ComparisonOperator = dictConverter.Convert(unpacker.GetChar("comparison_operator"), typeof(string), "37020", null).ToString();
            // ThresholdValue, the two times and the parameter value are stored raw, with no
            // dictionary conversion.
            info.ThresholdValue = unpacker.GetDouble("threshold_value");
            info.TriggerFlag = dictConverter.Convert(unpacker.GetStr("trigger_flag"), typeof(string), "37027", null).ToString();
            info.PtParameterValue = unpacker.GetInt("pt_parameter_value");
            info.RiskIndexName = unpacker.GetStr("riskindex_name");
            info.AccountNo = unpacker.GetStr("account_no");
            info.PtTradeBehaviorKind = dictConverter.Convert(unpacker.GetStr("pt_trade_behavior_kind"), typeof(string), "37087", null).ToString();
            info.PtControlKind = dictConverter.Convert(unpacker.GetStr("ptcontrol_kind"), typeof(string), "37054", null).ToString();
            info.PtAssetType = dictConverter.Convert(unpacker.GetStr("ptasset_type"), typeof(string), "37044", null).ToString();
            info.EnPtAssetTypeDetail = unpacker.GetStr("en_ptasset_type_detail");
            info.BeginTime = unpacker.GetInt("begin_time");
            info.EndTime = unpacker.GetInt("end_time");
            info.BuildDatetime = unpacker.GetStr("build_datetime");
            // branch_no is read here as a string, although the 368008 request sends it as an int.
            info.BranchNo = unpacker.GetStr("branch_no");
            info.ProductName = unpacker.GetStr("product_name");
            F368008_InfoList.Add(info);
        }
        public void Parser(object info)
        {
            F368008_InfoList.Add((F368008_Info)info);
        }
    }
}
