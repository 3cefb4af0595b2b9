using PBOX.FOFMgr.Sdk.Model;
using HSUCF.Communication;
using System;
using System.Collections.ObjectModel;
using System.Windows;
using HSUF.Wpf.Core.Sdk;

namespace PBOX.FOFMgr.Sdk.Response
{
	/// <summary>
	///     F361873_Response
	///     委托查询
	/// </summary>
	public class F361873_Response : IResponse
	{
		/// <summary>
		/// Backing store for the parsed order rows; the constructor fills it so the list is never
		/// null unless a caller assigns null through the setter.
		/// </summary>
		ObservableCollection<Entrust_Info> _F361873_InfoList;
	
		/// <summary>
		/// Creates an empty list so the unpacker overload can append without a null check.
		/// </summary>
		public F361873_Response()
		{
			// Goes through the property setter, so the field and the property start out pointing
			// at the same instance.
			F361873_InfoList = new ObservableCollection<Entrust_Info>();
		}

		/// <summary>
		///     F361873_InfoList
		/// </summary>
		public ObservableCollection<Entrust_Info> F361873_InfoList
		{
			// Returns the live collection; a bound WPF view sees each later Add as it happens.
			get { return _F361873_InfoList; }
			// Replacing the list drops earlier rows, and a view bound to the old instance keeps
			// showing the old one; assigning null makes both Parser overloads throw on Add.
			set { _F361873_InfoList = value; }
		}

		/// <summary>
		///     Parser IT2UnPacker
		/// </summary>
		public void Parser(IT2UnPacker unpacker)
		{
			// 初始化对象属性
			var F361873_Info = new Entrust_Info();
			//					// 初始化日期
			F361873_Info.InitDate = unpacker.GetInt("init_date", 0);
			//					// 委托序号
			F361873_Info.EntrustNo = unpacker.GetInt("entrust_no", 0);
			//					// 申报日期
			F361873_Info.CurrDate = unpacker.GetInt("curr_date", 0);
			//					// 申报时间
			F361873_Info.CurrTime = unpacker.GetInt("curr_time", 0);
			//					// 交易所代码
			F361873_Info.ExchangeType = unpacker.GetStr("exchange_type", "");
			//					// 证券代码
			F361873_Info.StockCode = unpacker.GetStr("stock_code", "");
			//					// 证券类型
			F361873_Info.StockType = unpacker.GetStr("stock_type", "");
			//					// 币种
			F361873_Info.MoneyType = unpacker.GetStr("money_type", "");
			//					// 买卖标志
			F361873_Info.EntrustBs = unpacker.GetChar("entrust_bs", ' ');
			//					// 委托数量
			F361873_Info.EntrustAmount = unpacker.GetDouble("entrust_amount", 0d);
			//					// 委托价格
			F361873_Info.EntrustPrice = unpacker.GetDouble("entrust_price", 0d);
			//					// 发送标志
			F361873_Info.EntrustType = unpacker.GetChar("entrust_type", ' ');
			//					// 委托属性
			//					// 取值：
			//					// 深交所：
			//					// 0开仓  1平仓
			//					// 上交所：
			//					// 普通买入 B  认购 BC
			//					// 逆回购 BI  ETF申购 BM
			//					// 库转托 BO  配股认购 BP
			//					// 买入回购 BS  要约收购 BU
			//					// 基金申购 BZ  强行平仓委托 C
			//					// 托管转入 D  到期行权 DQ
			//					// 上海LOF份额确认 DR  上海LOF整份转零份 DS
			//					// 上海LOF零份转整份 DT  备兑开仓 DU
			//					// 行权指派 DV  委托转股 G
			//					// 质押入库 GB  质押出库 GC
			//					// 质押续作 GE  预受要约 HB
			//					// 预受要约撤单 HC  上海LOF撤销份额确认 HD
			//					// 开放式基金赎回 JA  托管确认 PF
			//					// 期权行权 QQ  上海LOF合并基金赎回 RH
			//					// 上海LOF分拆基金赎回 RHH  备兑平仓 TS
			//					// 可转债转股 VC  可转债托管 VCV
			//					// 可转债回售 VV  JA 开放式基金赎回
			//					// 普通卖出 S  ETF赎回 SQ
			//					// 国债购回 SW  AD分红派息设置
			//					// AF红利再投资设置  BC配号中签缴款
			//					// BD首发股票申报  BE配股供股配售
			//					// BF开放式基金分红申报  BK股息红利
			//					// BL资金分红  BO库转托管
			//					// BS买入回购委托  BV配股资格登记
			//					// CB公司行动确认  CD债券重分类确认
			//					// CE场内债券质押入库  CF场内债券解质押
			//					// CG场内基金质押入库  CH场内基金解质押
			//					// CR非交易过户  CS场外债券质押入库
			//					// CT场外债券解质押  D投资查询
			//					// DD投票登记  DM沪深LOF组合-钞折换算销毁
			//					// DN沪深LOF组合-钞折换算生成  DT沪深LOF组合-溢价新增登记
			//					// DU沪深LOF组合-折价新增登记 EA他项权利冻结
			//					// EB他项权利解冻 W委托撤单
			//					// YJ基金申购确认 YK基金赎回确认
			//					// YL基金红利发放确认
			//					// 基金拆分 H
			//					// 分级基金折分 HD
			//					// 基金合并 I
			//					// 分级基金合并 ID
			F361873_Info.PtEntrustProp = unpacker.GetStr("pt_entrust_prop", "");
			//					// 委托时间
			F361873_Info.ReportTime = unpacker.GetInt("report_time", 0);
			//					// 成交数量
			F361873_Info.BusinessAmount = unpacker.GetDouble("business_amount", 0d);
			//					// 撤销数量
			F361873_Info.WithdrawAmount = unpacker.GetDouble("withdraw_amount", 0d);
			//					// 成交价格
			F361873_Info.BusinessPrice = unpacker.GetDouble("business_price", 0d);
			//					// 成交金额
			F361873_Info.BusinessBalance = unpacker.GetDouble("business_balance", 0d);
			//					// 资金发生
			F361873_Info.ClearBalance = unpacker.GetDouble("clear_balance", 0d);
			//					// 资金剩余
			F361873_Info.PrevBalance = unpacker.GetDouble("prev_balance", 0d);
			//					// 证券名称
			F361873_Info.StockName = unpacker.GetStr("stock_name", "");
			//					// 定位串
			F361873_Info.PositionStr = unpacker.GetStr("position_str", "");
			//					// 委托状态
			F361873_Info.EntrustStatus = unpacker.GetChar("entrust_status", ' ');
			//					// 产品资产账户
			F361873_Info.ProdAccount = unpacker.GetStr("prod_account", "");
			//					// 产品代码
			F361873_Info.ProdCode = unpacker.GetStr("prod_code", "");
			//					// 返回时间
			F361873_Info.FeedbackTime = unpacker.GetInt("feedback_time", 0);
			//					// 套保标志
			F361873_Info.HedgeType = unpacker.GetChar("hedge_type", ' ');
			//					// 期货代码类型
			F361873_Info.FutucodeType = unpacker.GetStr("futucode_type", "");
			//					// 期货代码
			F361873_Info.MelvinexCode = unpacker.GetStr("melvinex_code", "");
			//					// 源委托序号
			F361873_Info.OrigEntrustNo = unpacker.GetInt("orig_entrust_no", 0);
			//					// 委托方向
			F361873_Info.FuturesDirection = unpacker.GetChar("futures_direction", ' ');
			//					// 强平原因
			F361873_Info.ForcedropReason = unpacker.GetChar("forcedrop_reason", ' ');
			//					// 数量条件
			F361873_Info.VolumeCondition = unpacker.GetChar("volume_condition", ' ');
			//					// 时间条件
			F361873_Info.TimeCondition = unpacker.GetChar("time_condition", ' ');
			//					// 委托占用保证金
			F361873_Info.EntrustMargin = unpacker.GetDouble("entrust_margin", 0d);
			//					// 委托手续费
			F361873_Info.EntrustFare = unpacker.GetDouble("entrust_fare", 0d);
			//					// 监控中心风控计算保证金
			F361873_Info.ExchEntrustMargin = unpacker.GetDouble("exch_entrust_margin", 0d);
			//					// 当前委托保证金
			F361873_Info.CurrEntrustMargin = unpacker.GetDouble("curr_entrust_margin", 0d);
			//					// 当前委托手续费
			F361873_Info.CurrEntrustFare = unpacker.GetDouble("curr_entrust_fare", 0d);
			//					// 当前监控风控计算保证金
			F361873_Info.CurrExchEntrustMargin = unpacker.GetDouble("curr_exch_entrust_margin", 0d);
			//					// 期货委托价格
			F361873_Info.MelvinexEntrustPrice = unpacker.GetDouble("melvinex_entrust_price", 0d);
			//					// 期货名称
			F361873_Info.MelvinexName = unpacker.GetStr("melvinex_name", "");
			//					// 第二代码
			F361873_Info.SecondCode = unpacker.GetStr("second_code", "");
			//					// 套利腿数
			F361873_Info.ArbitlegCount = unpacker.GetInt("arbitleg_count", 0);
			//					// 套利代码
			F361873_Info.ArbitCode = unpacker.GetStr("arbit_code", "");
			//					// 撤单金额
			F361873_Info.CancelAmount = unpacker.GetDouble("cancel_amount", 0d);
			//					// 增加委托信息至集合中
			F361873_InfoList.Add(F361873_Info);
		}


		/// <summary>
		/// Appends an already built record; a value of another type throws InvalidCastException, a
		/// null is added as a null entry, and rows accumulate across calls because nothing is
		/// cleared.
		/// </summary>
		public void Parser(object info)
		{
			// Reference is stored as is, so later changes to the caller's object show up in this
			// list.
			F361873_InfoList.Add((Entrust_Info) info);
		}
	}
}
