using PBOX.FOFMgr.Sdk.Model;
using HSUCF.Communication;
using System;
using System.Collections.ObjectModel;
using System.Windows;
using HSUF.Wpf.Core.Sdk;

namespace PBOX.FOFMgr.Sdk.Response
{
	/// <summary>
	///     F361874_Response
	///     成交查询:
	///     当日成交查询, 最多查询1年
	/// </summary>
	public class F361874_Response : IResponse
	{
		/// <summary>
		/// Backing store for the parsed trade rows; it stays non-null unless the setter is given
		/// null.
		/// </summary>
		ObservableCollection<Deal_Info> _F361874_InfoList;
	
		/// <summary>
		/// Starts with an empty list so each unpacked row can be appended directly.
		/// </summary>
		public F361874_Response()
		{
			// Set through the property, so the field and the property share one instance from the
			// start.
			F361874_InfoList = new ObservableCollection<Deal_Info>();
		}

		/// <summary>
		///     F361874_InfoList
		/// </summary>
		public ObservableCollection<Deal_Info> F361874_InfoList
		{
			// Hands out the same collection the parser appends to, so bound views update per row.
			get { return _F361874_InfoList; }
			// A new instance detaches views bound to the old one, and null breaks every later Add.
			set { _F361874_InfoList = value; }
		}

		/// <summary>
		///     Parser IT2UnPacker
		/// </summary>
		public void Parser(IT2UnPacker unpacker)
		{
			// 初始化对象属性
			var F361874_Info = new Deal_Info();
			//					// 初始日期
			F361874_Info.InitDate = unpacker.GetInt("init_date", 0);
			//					// 成交序号
			F361874_Info.SerialNo = unpacker.GetInt("serial_no", 0);
			//					// 申报日期
			F361874_Info.CurrDate = unpacker.GetInt("curr_date", 0);
			//					// 申报时间
			F361874_Info.CurrTime = unpacker.GetInt("curr_time", 0);
			//					// 交易所代码
			F361874_Info.ExchangeType = unpacker.GetStr("exchange_type", "");
			//					// 证券代码
			F361874_Info.StockCode = unpacker.GetStr("stock_code", "");
			//					// 买卖标志
			F361874_Info.EntrustBs = unpacker.GetChar("entrust_bs", ' ');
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
			F361874_Info.PtEntrustProp = unpacker.GetStr("pt_entrust_prop", "");
			//					// 委托序号
			F361874_Info.EntrustNo = unpacker.GetInt("entrust_no", 0);
			//					// 成交数量
			F361874_Info.BusinessAmount = unpacker.GetDouble("business_amount", 0d);
			//					// 成交价格
			F361874_Info.BusinessPrice = unpacker.GetDouble("business_price", 0d);
			//					// 成交金额
			F361874_Info.BusinessBalance = unpacker.GetDouble("business_balance", 0d);
			//					// 成交时间
			F361874_Info.BusinessTime = unpacker.GetInt("business_time", 0);
			//					// 实成类型
			F361874_Info.RealType = unpacker.GetChar("real_type", ' ');
			//					// 实成状态
			F361874_Info.RealStatus = unpacker.GetChar("real_status", ' ');
			//					// 定位串
			F361874_Info.PositionStr = unpacker.GetStr("position_str", "");
			//					// 成交编号
			F361874_Info.BusinessId = unpacker.GetStr("business_id", "");
			//					// 证券名称
			F361874_Info.StockName = unpacker.GetStr("stock_name", "");
			//					// 证券类型
			F361874_Info.StockType = unpacker.GetStr("stock_type", "");
			//					// 币种
			F361874_Info.MoneyType = unpacker.GetStr("money_type", "");
			//					// 产品资产账户
			F361874_Info.ProdAccount = unpacker.GetStr("prod_account", "");
			//					// 产品代码
			F361874_Info.ProdCode = unpacker.GetStr("prod_code", "");
			//					// 期货代码类型
			F361874_Info.FutucodeType = unpacker.GetStr("futucode_type", "");
			//					// 期货代码
			F361874_Info.MelvinexCode = unpacker.GetStr("melvinex_code", "");
			//					// 套保标志
			F361874_Info.HedgeType = unpacker.GetChar("hedge_type", ' ');
			//					// 委托方向
			F361874_Info.FuturesDirection = unpacker.GetChar("futures_direction", ' ');
			//					// 期货成交价格
			F361874_Info.MelvinexBusinessPrice = unpacker.GetDouble("melvinex_business_price", 0d);
			//					// 成交手续费
			F361874_Info.BusinessFare = unpacker.GetDouble("business_fare", 0d);
			//					// 成交占用保证金
			F361874_Info.BusinessMargin = unpacker.GetDouble("business_margin", 0d);
			//					// 期货名称
			F361874_Info.MelvinexName = unpacker.GetStr("melvinex_name", "");
			//					// 增加成交信息至集合中
			F361874_InfoList.Add(F361874_Info);
		}


		/// <summary>
		/// Appends a prebuilt trade record; a non-Deal_Info argument throws InvalidCastException,
		/// null is added as an entry, and nothing deduplicates or clears earlier rows.
		/// </summary>
		public void Parser(object info)
		{
			// The caller's object itself is stored, so the caller's edits stay visible here.
			F361874_InfoList.Add((Deal_Info) info);
		}
	}
}
