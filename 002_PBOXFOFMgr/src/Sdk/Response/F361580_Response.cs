/*
 * Collects position-total records from query replies. Parser with an unpacker reads the count,
 * total hold amount and income balance into a new PositionTotal_Info and appends it, and Parser
 * with an object appends an entry built elsewhere. Both add to the same list, so rows from
 * repeated calls accumulate in call order.
 */
using PBOX.FOFMgr.Sdk.Model;
using HSUCF.Communication;
using System.Collections.ObjectModel;
using System.Windows;
using HSUF.Wpf.Core.Sdk;

namespace PBOX.FOFMgr.Sdk.Response
{
	/// <summary>
	///     F361580_Response
	///     持仓份额总计查询, 持仓份额大于零才可查询, 成交后显示昨仓,未成交返回为0
	/// </summary>
	public class F361580_Response : IResponse
	{
		ObservableCollection<PositionTotal_Info> _F361580_InfoList;
	
		public F361580_Response()
		{
			F361580_InfoList = new ObservableCollection<PositionTotal_Info>();
		}

		/// <summary>
		///     F361580_InfoList
		/// </summary>
		public ObservableCollection<PositionTotal_Info> F361580_InfoList
		{
			get { return _F361580_InfoList; }
			set { _F361580_InfoList = value; }
		}

		/// <summary>
		///     Parser IT2UnPacker
		/// </summary>
		public void Parser(IT2UnPacker unpacker)
		{
			// 初始化对象属性
			var F361580_Info = new PositionTotal_Info();
			//					// 总计条数
			F361580_Info.Count = unpacker.GetInt("count");
			//					// 持仓总数量
			F361580_Info.TotalHoldAmount = unpacker.GetDouble("total_hold_amount");
			//					// 合计持仓盈亏
			F361580_Info.IncomeBalance = unpacker.GetDouble("income_balance");
			//					// 增加持仓总计信息至集合中
			F361580_InfoList.Add(F361580_Info);
		}

		public void Parser(object info)
		{
			// An argument of any other type throws InvalidCastException before anything is added.
			F361580_InfoList.Add((PositionTotal_Info) info);
		}
	}
}
