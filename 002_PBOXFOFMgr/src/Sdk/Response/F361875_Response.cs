/*
 * Turns holding-query replies into Position_Info rows for display. Each Parser call with an
 * unpacker creates one record, fills its codes, quantities, balances, prices, margins and flags
 * from the named fields, and appends it to the observable list. The object overload appends a
 * record built elsewhere, so both paths feed the same collection. No code here clears the list, so
 * reusing one instance for a second query gives the old rows followed by the new ones.
 */
using PBOX.FOFMgr.Sdk.Model;
using HSUCF.Communication;
using System.Collections.ObjectModel;
using System.Windows;
using HSUF.Wpf.Core.Sdk;

namespace PBOX.FOFMgr.Sdk.Response
{
	/// <summary>
	///     F361875_Response
	///     持仓查询, 持仓份额大于零才可查询, 当日成交后显示昨仓,未成交返回为0
	/// </summary>
	public class F361875_Response : IResponse
	{
		/// <summary>
		/// Backing store for the rows, shared by both Parser overloads and by anything bound to the
		/// property; ObservableCollection raises a collection-changed event on every Add, so bound
		/// views refresh once per appended row.
		/// </summary>
		ObservableCollection<Position_Info> _F361875_InfoList;
	
		public F361875_Response()
		{
			// Assigned through the property so the list exists before the first Parser call, which
			// appends without checking for null.
			F361875_InfoList = new ObservableCollection<Position_Info>();
		}

		/// <summary>
		///     F361875_InfoList
		/// </summary>
		public ObservableCollection<Position_Info> F361875_InfoList
		{
			get { return _F361875_InfoList; }
			// After a replacement, later appends go to the new collection; the setter raises no
			// change notification itself, and assigning null makes the next Parser call throw
			// NullReferenceException.
			set { _F361875_InfoList = value; }
		}

		/// <summary>
		///     Parser IT2UnPacker
		/// </summary>
		public void Parser(IT2UnPacker unpacker)
		{
			// 初始化对象属性
			var F361875_Info = new Position_Info();
			//					// 定位串
			F361875_Info.PositionStr = unpacker.GetStr("position_str", "");
			//					// 产品资产账户
			F361875_Info.ProdAccount = unpacker.GetStr("prod_account", "");
			//					// 产品代码
			F361875_Info.ProdCode = unpacker.GetStr("prod_code", "");
			//					// 证券代码
			F361875_Info.StockCode = unpacker.GetStr("stock_code", "");
			//					// 交易所代码
			F361875_Info.ExchangeType = unpacker.GetStr("exchange_type", "");
			//					// 币种
			F361875_Info.MoneyType = unpacker.GetStr("money_type", "");
			//					// 证券类型
			F361875_Info.StockType = unpacker.GetStr("stock_type", "");
			//					// 库存数量
			F361875_Info.CurrentAmount = unpacker.GetDouble("current_amount", 0d);
			//					// 当日买入
			F361875_Info.UncomeBuyAmount = unpacker.GetDouble("uncome_buy_amount", 0d);
			//					// 当日卖出
			F361875_Info.UncomeSellAmount = unpacker.GetDouble("uncome_sell_amount", 0d);
			//					// 冻结数量
			F361875_Info.FrozenAmount = unpacker.GetDouble("frozen_amount", 0d);
			//					// 解冻数量
			F361875_Info.UnfrozenAmount = unpacker.GetDouble("unfrozen_amount", 0d);
			//					// 校正数量
			F361875_Info.CorrectAmount = unpacker.GetDouble("correct_amount", 0d);
			//					// 可用数量
			F361875_Info.EnableAmount = unpacker.GetDouble("enable_amount", 0d);
			//					// 今买成额
			F361875_Info.RealBuyAmount = unpacker.GetDouble("real_buy_amount", 0d);
			//					// 当日买入金额
			F361875_Info.RealBuyBalance = unpacker.GetDouble("real_buy_balance", 0d);
			//					// 今卖成额
			F361875_Info.RealSellAmount = unpacker.GetDouble("real_sell_amount", 0d);
			//					// 当日卖出金额
			F361875_Info.RealSellBalance = unpacker.GetDouble("real_sell_balance", 0d);
			//					// 当日委托卖出数量
			F361875_Info.EntrustSellAmount = unpacker.GetDouble("entrust_sell_amount", 0d);
			//					// 总买入
			F361875_Info.SumBuyAmount = unpacker.GetDouble("sum_buy_amount", 0d);
			//					// 买入金额
			F361875_Info.SumBuyBalance = unpacker.GetDouble("sum_buy_balance", 0d);
			//					// 总卖出
			F361875_Info.SumSellAmount = unpacker.GetDouble("sum_sell_amount", 0d);
			//					// 卖出成本
			F361875_Info.SumSellBalance = unpacker.GetDouble("sum_sell_balance", 0d);
			//					// 摊薄成本
			F361875_Info.CostPrice = unpacker.GetDouble("cost_price", 0d);
			//					// 初始日期
			F361875_Info.InitDate = unpacker.GetInt("init_date", 0);
			//					// 证券名称
			F361875_Info.StockName = unpacker.GetStr("stock_name", "");
			//					// 期货代码
			F361875_Info.MelvinexCode = unpacker.GetStr("melvinex_code", "");
			//					// 期货代码类型
			F361875_Info.FutucodeType = unpacker.GetStr("futucode_type", "");
			//					// 套保标志
			F361875_Info.HedgeType = unpacker.GetChar("hedge_type", ' ');
			//					// 期货成交价格
			F361875_Info.MelvinexBusinessPrice = unpacker.GetDouble("melvinex_business_price", 0d);
			//					// 当日结算均价
			F361875_Info.SquarePrice = unpacker.GetDouble("square_price", 0d);
			//					// 期初监控风控计算保证金
			F361875_Info.BeginHoldMargin = unpacker.GetDouble("begin_hold_margin", 0d);
			//					// 监控风控计算保证金
			F361875_Info.HoldMargin = unpacker.GetDouble("hold_margin", 0d);
			//					// 期初监控中心风控计算保证金
			F361875_Info.BeginExchHoldMargin = unpacker.GetDouble("begin_exch_hold_margin", 0d);
			//					// 监控中心风控计算保证金
			F361875_Info.ExchHoldMargin = unpacker.GetDouble("exch_hold_margin", 0d);
			//					// 上一交易日结算价
			F361875_Info.PreSquarePrice = unpacker.GetDouble("pre_square_price", 0d);
			//					// 当前套利份数
			F361875_Info.ArbitCurrentAmount = unpacker.GetDouble("arbit_current_amount", 0d);
			//					// 开仓盈亏
			F361875_Info.OpenBalance = unpacker.GetDouble("open_balance", 0d);
			//					// 买卖标志
			F361875_Info.EntrustBs = unpacker.GetChar("entrust_bs", ' ');
			//					// 增加持仓信息至集合中
			F361875_InfoList.Add(F361875_Info);
		}

		public void Parser(object info)
		{
			// An argument of another type throws InvalidCastException and leaves the list
			// unchanged; no field is checked, so the entry is added exactly as the caller built
			// it.
			F361875_InfoList.Add((Position_Info) info);
		}
	}
}
