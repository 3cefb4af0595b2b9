/*
 * Builds the request for function 368009, where ActionIn selects the operation on a risk index.
 * Callers fill the properties first, then call InitParams. InitParams writes the header values
 * into the supplied packer and packs every item of PtRiskParameterClob into a nested packer. The
 * finished buffer of that nested packer becomes a single ptriskparameter_clob field. ToString
 * renders the same values as brace-wrapped text.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using PBOX.TradeBehaviorControl.Sdk.Response;
using PBOX.TradeBehaviorControl.Sdk.Model;

namespace PBOX.TradeBehaviorControl.Sdk.Request
{
	public class F368009_Request : IRequest<F368009_Response>
	{
		/// <summary>
		/// 菜单ID
		/// </summary>
		public int MenuId
		{ get; set; }
		/// <summary>
		/// 用户级别
		/// </summary>
		public char AccountLevel
		{ get; set; }
		/// <summary>
		/// 操作标志
		/// 1增加、2删除、3修改
		/// </summary>
		public int ActionIn
		{ get; set; }
		/// <summary>
		/// 风控指标ID
		/// </summary>
		public string PtRiskIndexId
		{ get; set; }
		/// <summary>
		/// 风控指标名称
        /// </summary>
        public string RiskIndexName
		{ get; set; }
		/// <summary>
		/// 资金账户
		/// </summary>
		public string AccountNo
		{ get; set; }
        public string PtTradeBehaviorKind
        { get; set; }
		public string PtControlKind
		{ get; set; }
		/// <summary>
		/// 交易品种
		/// </summary>
		public string PtAssetType
		{ get; set; }
		public string EnPtAssetTypeDetail
		{ get; set; }
		/// <summary>
		/// 有效起始时间
		/// </summary>
		public int BeginTime
		{ get; set; }
		/// <summary>
		/// 有效截至时间
		/// </summary>
		public int EndTime
		{ get; set; }
		/// <summary>
		/// BuildDatetime is an int here but a string in F368008_Info.
		/// </summary>
		public int BuildDatetime
		{ get; set; }
		/// <summary>
		/// 营业部代码
		/// </summary>
		public int BranchNo
		{ get; set; }
		/// <summary>
		/// 产品名称
		/// </summary>
		public string ProductName
		{ get; set; }
		/// <summary>
		/// 风控参数id
		/// </summary>
		public int ParamId
		{ get; set; }
		/// <summary>
		/// 前端指标ID
		/// </summary>
		public int PtTradeRiskfactorId
		{ get; set; }
		/// <summary>
		/// 比较符号
		/// </summary>
		public string ComparisonOperator
		{ get; set; }
		/// <summary>
		/// 阈值
		/// </summary>
		public double ThresholdValue
		{ get; set; }
		/// <summary>
		/// 是否触发指标
		/// </summary>
		public char TriggleFlag
		{ get; set; }
		/// <summary>
		/// 参数值
		/// </summary>
		public int ConditionParam
		{ get; set; }
		/// <summary>
		/// Each item supplies the seven per-parameter values packed row by row in InitParams. An
		/// empty list still yields a clob field built from a pack with no rows.
		/// </summary>
		public IList<IndexInfoClob> PtRiskParameterClob
		{ get; set; }

		/// <summary>
		/// This function number is constant and stays the same whether ActionIn adds, deletes or
		/// modifies.
		/// </summary>
		public int FunctionNo
		{
			get { return 368009; }
		}
		/// <summary>
		/// Each header value is added with a type code that matches the C# type passed: 'I' for
		/// int, 'C' for char, 'S' for string. The string names are what get packed, not the
		/// property names, so renaming a property leaves the packed name unchanged.
		/// </summary>
		public void InitParams(IT2Packer packer)
		{
			packer.AddField("menu_id", (sbyte)'I', MenuId);
			packer.AddField("account_level", (sbyte)'C', AccountLevel);
			packer.AddField("action_in", (sbyte)'I', ActionIn);
			packer.AddField("ptriskindex_id", (sbyte)'S', PtRiskIndexId);
			packer.AddField("riskindex_name", (sbyte)'S', RiskIndexName);
            packer.AddField("account_no", (sbyte)'S', AccountNo);
			packer.AddField("pt_trade_behavior_kind", (sbyte)'S', PtTradeBehaviorKind);
			packer.AddField("ptcontrol_kind", (sbyte)'S', PtControlKind);
			packer.AddField("ptasset_type", (sbyte)'S', PtAssetType);
			packer.AddField("en_ptasset_type_detail", (sbyte)'S', EnPtAssetTypeDetail);
			packer.AddField("begin_time", (sbyte)'I', BeginTime);
			packer.AddField("end_time", (sbyte)'I', EndTime);
			packer.AddField("banch_no", (sbyte)'I', BranchNo);
			packer.AddField("product_name", (sbyte)'S', ProductName);

            // The nested packer is disposed at the end of this using block. Its buffer is
            // therefore read and passed to the outer packer inside the block.
            using (T2Packer clobPacker = new T2Packer())
            {
                clobPacker.BeginPack();
                // This throws if PtRiskParameterClob is null. Each item adds the same seven fields
                // in a fixed order between BeginPack and EndPack.
                foreach (var Variable in PtRiskParameterClob)
                {
                    clobPacker.AddField("ptriskindex_id", (sbyte)'S', Variable.PtriskindexId);
                    clobPacker.AddField("param_id", (sbyte)'I', Variable.ParamId);
                    clobPacker.AddField("pt_trade_riskfactor_id", (sbyte)'I', Variable.PtTradeRiskFactorId);
                    clobPacker.AddField("comparison_operator", (sbyte)'C', Variable.ComparisonOperator);
                    clobPacker.AddField("threshold_value", (sbyte)'D', Variable.ThresholdValue);
                    clobPacker.AddField("trigger_flag", (sbyte)'C', Variable.TriggerFlag);
                    clobPacker.AddField("pt_parameter_value", (sbyte)'I', Variable.PtParameterValue);
                }
                clobPacker.EndPack();

                // The nested pack is attached as one field by passing its buffer length, 0 and the
                // buffer. This step comes after EndPack so the nested pack is closed before its
                // buffer is read.
                packer.AddField("ptriskparameter_clob", (sbyte)'R', clobPacker.PackerBuffer.Length, 0, clobPacker.PackerBuffer);

            }
		}

		/// <summary>
		/// Renders the fifteen values InitParams packs, each as "Name":"value" and appended
		/// directly one after another inside braces. The list is shown through its own ToString,
		/// not item by item.
		/// </summary>
		public override string ToString()
		{
			StringBuilder  builder = new StringBuilder();
			builder.Append("{");
			builder.Append(@"""MenuId"":" + @"""" + MenuId + @"""");
			builder.Append(@"""AccountLevel"":" + @"""" + AccountLevel.ToString() + @"""");
			builder.Append(@"""ActionIn"":" + @"""" + ActionIn + @"""");
			builder.Append(@"""PtRiskIndexId"":" + @"""" + PtRiskIndexId + @"""");
			builder.Append(@"""BranchNo"":" + @"""" + BranchNo + @"""");
            builder.Append(@"""RiskIndexName"":" + @"""" + RiskIndexName  + @"""");
            builder.Append(@"""AccountNo"":" + @"""" + AccountNo + @"""");
			builder.Append(@"""PtTradeBehaviorKind"":" + @"""" + PtTradeBehaviorKind + @"""");
			builder.Append(@"""PtControlKind"":" + @"""" + PtControlKind + @"""");
			builder.Append(@"""PtAssetType"":" + @"""" + PtAssetType + @"""");
			builder.Append(@"""EnPtAssetTypeDetail"":" + @"""" + EnPtAssetTypeDetail + @"""");
			builder.Append(@"""BeginTime"":" + @"""" + BeginTime + @"""");
			builder.Append(@"""EndTime"":" + @"""" + EndTime + @"""");
			builder.Append(@"""ProductName"":" + @"""" + ProductName + @"""");
			builder.Append(@"""PtRiskParameterClob"":" + @"""" + PtRiskParameterClob + @"""");
			builder.Append("}");

			return builder.ToString();
		}
    }
}
