/*
 * Plain data holder for one underlying security record. It holds exchange type and stock code,
 * financing and lending ratios with their standard ratios, statuses and end dates, a
 * lending-source flag, a modify date and a remark. Each property only reads or writes its backing
 * field, with no checks or conversion.
 */
namespace PBOX.ImportTradedata.Sdk.Model {
	public class TargetDataDTO {

		private string exchangeType;
		private string stockCode;
		/// <summary>
		/// Ratios are stored as doubles with no range check.
		/// </summary>
		private double finRatio;
		private double finStdRatio;
		/// <summary>
		/// Char fields default to '\0' until set, so an unset status differs from every printable
		/// code.
		/// </summary>
		private char finStatus;
		/// <summary>
		/// Dates are plain integers, and an unset date stays 0.
		/// </summary>
		private int finEndDate;
		private double sloRatio;
		private double sloStdRatio;
		private int sloEndDate;
		private char sloStatus;
		private char sloLackFlag;
		private int modifyDate;
		private string remark;

		/// <summary>
		/// 交易类型
		/// </summary>
		public string ExchangeType {
			get { return exchangeType; }
			set { exchangeType = value; }
		}
		/// <summary>
		/// 证券代码
		/// </summary>
		public string StockCode {
			get { return stockCode; }
			set { stockCode = value; }
		}
		/// <summary>
		/// 融资比例
		/// </summary>
		public double FinRatio {
			get { return finRatio; }
			set { finRatio = value; }
		}
		/// <summary>
		/// 融资折算比例
		/// </summary>
		public double FinStdRatio {
			get { return finStdRatio; }
			set { finStdRatio = value; }
		}
		/// <summary>
		/// 融资状态
		/// </summary>
		public char FinStatus {
			get { return finStatus; }
			set { finStatus = value; }
		}
		/// <summary>
		/// 融资截止日期
		/// </summary>
		public int FinEndDate {
			get { return finEndDate; }
			set { finEndDate = value; }
		}
		/// <summary>
		/// 融券比例
		/// </summary>
		public double SloRatio {
			get { return sloRatio; }
			set { sloRatio = value; }
		}
		/// <summary>
		/// 融券折算比例
		/// </summary>
		public double SloStdRatio {
			get { return sloStdRatio; }
			set { sloStdRatio = value; }
		}
		/// <summary>
		/// 融券截止日期
		/// </summary>
		public int SloEndDate {
			get { return sloEndDate; }
			set { sloEndDate = value; }
		}
		/// <summary>
		/// 融券状态
		/// </summary>
		public char SloStatus {
			get { return sloStatus; }
			set { sloStatus = value; }
		}
		/// <summary>
		/// 融券券源可得标识
		/// </summary>
		public char SloLackFlag {
			get { return sloLackFlag; }
			set { sloLackFlag = value; }
		}
		/// <summary>
		/// 修改日期
		/// </summary>
		public int ModifyDate {
			get { return modifyDate; }
			set { modifyDate = value; }
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string Remark {
			get { return remark; }
			set { remark = value; }
		}
	}
}
