/*
 * Accumulates position market-value totals. Each Parser call with an unpacker builds a
 * PositionTotal_Info from the count, total hold amount and income balance fields and appends it,
 * and the object overload appends an entry built elsewhere. Nothing clears the list, so it holds
 * every row parsed since it was created.
 */
using PBOX.FOFMgr.Sdk.Model;
using HSUCF.Communication;
using System.Collections.ObjectModel;
using System.Windows;
using HSUF.Wpf.Core.Sdk;

namespace PBOX.FOFMgr.Sdk.Response
{
	/// <summary>
	///     F361876_Response
	///     持仓计价市值总计查询, 根据持仓份额和最新行情计算出持仓的总市值
	/// </summary>
	public class F361876_Response : IResponse
	{
		ObservableCollection<PositionTotal_Info> _F361876_InfoList;
	
		public F361876_Response()
		{
			F361876_InfoList = new ObservableCollection<PositionTotal_Info>();
		}

		/// <summary>
		///     F361876_InfoList
		/// </summary>
		public ObservableCollection<PositionTotal_Info> F361876_InfoList
		{
			get { return _F361876_InfoList; }
			// The setter raises no change notification, so code holding the old list does not see
			// a replacement.
			set { _F361876_InfoList = value; }
		}

		/// <summary>
		///     Parser IT2UnPacker
		/// </summary>
		public void Parser(IT2UnPacker unpacker)
		{
			// 初始化对象属性
			var F361876_Info = new PositionTotal_Info();
			//					// 总计条数
			F361876_Info.Count = unpacker.GetInt("count");
			//					// 持仓总数量
			F361876_Info.TotalHoldAmount = unpacker.GetDouble("total_hold_amount");
			//					// 合计持仓盈亏
			F361876_Info.IncomeBalance = unpacker.GetDouble("income_balance");
			//					// 增加持仓总计信息至集合中
			F361876_InfoList.Add(F361876_Info);
		}

		public void Parser(object info)
		{
			F361876_InfoList.Add((PositionTotal_Info) info);
		}
	}
}
