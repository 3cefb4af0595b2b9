/*
 * Describes one import job as a bindable model: its business number and name, the source SQL, the
 * source, destination and delete function numbers, paging inputs, and counters for queried,
 * expected and successfully stored records. Almost every property is stored through the
 * ViewModelBase GetValue/SetValue pair, keyed by the property expression. PagedSqlStr is the
 * exception, because its getter builds the paged query from SqlStr instead of reading a stored
 * value. A caller-supplied delegate for dynamic parameter lists sits alongside the IsDynaParams
 * and IsPaged flags.
 */
using HSUCF.WPF.Core;
using System.Collections.Generic;
using System.Windows;
using System.Linq;

namespace PBOX.ImportTradedata.Models
{
    /// <summary>
    /// 数据入库实体类
    /// </summary>
    public class SecuDataEnterModel : ViewModelBase
    {
        /// <summary>
        /// Signature for a callback that returns a list of strings. The model only stores an
        /// instance in DyaParamList and never invokes it here, so the code that reads the model
        /// decides when to call it.
        /// </summary>
        public delegate List<string> DynaParamsQry();

        public DynaParamsQry DyaParamList;

        /// <summary>
        /// 业务编号
        /// </summary>
        public int FileNo
        {
            get { return GetValue(() => FileNo); }
            set { SetValue(() => FileNo, value); }
        }


        /// <summary>
        /// 业务名称
        /// </summary>
        public string FileName
        {
            get { return GetValue(() => FileName); }
            set { SetValue(() => FileName, value); }
        }

        /// <summary>
        /// 查询的记录数
        /// </summary>
        public double QueryNum
        {
            // The record counts are held as double, so a ratio such as SuccessNum / EnterNum is
            // computed without integer truncation.
            get { return GetValue(() => QueryNum); }
            set { SetValue(() => QueryNum, value); }
        }

        /// <summary>
        /// 应该入库的记录数
        /// </summary>
        public double EnterNum
        {
            get { return GetValue(() => EnterNum); }
            set { SetValue(() => EnterNum, value); }
        }

        /// <summary>
        /// 已查询的记录数
        /// </summary>
        public double CurrQryNum
        {
            get { return GetValue(() => CurrQryNum); }
            set { SetValue(() => CurrQryNum, value); }
        }

        /// <summary>
        /// 成功入库的记录数
        /// </summary>
        public double SuccessNum
        {
            get { return GetValue(() => SuccessNum); }
            set { SetValue(() => SuccessNum, value); }
        }

        /// <summary>
        /// 业务状态
        /// </summary>
        public string DealStatus
        {
            get { return GetValue(() => DealStatus); }
            set { SetValue(() => DealStatus, value); }
        }

        /// <summary>
        /// 原始sql语句
        /// </summary>
        public string SqlStr
        {
            get { return GetValue(() => SqlStr); }
            set { SetValue(() => SqlStr, value); }
        }

        /// <summary>
        /// 分页sql语句
        /// </summary>
        public string PagedSqlStr
        {
            // Rebuilds the query from SqlStr on every read. It appends a where clause on
            // a.fund_account, so SqlStr must alias the account table as a, must have no where
            // clause of its own, and must return a position_str column. Rows are kept only if they
            // come after @position_str and are ordered by it, and the outer rownum <= @request_num
            // filter then keeps the first ones. For example, with request_num 500 and position_str
            // '000123', a read returns at most 500 rows whose position_str sorts after '000123'.
            get
            {
                return @"select *   from(select *          from(" + SqlStr + @" where a.fund_account in  @tradeaccount)        where position_str > @position_str        order by position_str) where rownum <= @request_num";
            }
            set {SetValue(() => PagedSqlStr, value); }
        }

        /// <summary>
        /// 请求数量
        /// </summary>
        public int RequestNum
        {
            get { return GetValue(() => RequestNum); }

            set { SetValue(() => RequestNum, value); }
        }

        /// <summary>
        /// 定位串
        /// </summary>
        public string PositionStr
        {
            get { return GetValue(() => PositionStr); }

            set { SetValue(() => PositionStr, value); }
        }

        /// <summary>
        /// 目的端函数名
        /// </summary>
        public int DestFunctionNo
        {
            get { return GetValue(() => DestFunctionNo); }
            set { SetValue(() =>DestFunctionNo, value); }
        }

        /// <summary>
        /// 源端函数名
        /// </summary>
        public int SrcFunctionNo
        {
            get { return GetValue(() => SrcFunctionNo); }
            set { SetValue(() => SrcFunctionNo, value); }
        }

        /// <summary>
        /// 删除函数名
        /// </summary>
        public int DelFunctionNo
        {
            get { return GetValue(() => DelFunctionNo); }
            set { SetValue(() => DelFunctionNo, value); }
        }


        /// <summary>
        /// 参数串
        /// </summary>
        public string ParamStr
        {
            get { return GetValue(() => ParamStr); }
            set { SetValue(() => ParamStr, value); }
        }

        /// <summary>
        /// 是否被选中
        /// </summary>
        public bool IsChecked
        {
            get { return GetValue(() => IsChecked); }
            set { SetValue(() => IsChecked, value); }
        }

        /// <summary>
        /// 是否可用
        /// </summary>
        public bool IsEnabled
        {
            get { return GetValue(() => IsEnabled); }
            set { SetValue(() => IsEnabled, value); }
        }

        public bool IsDynaParams
        {
            get { return GetValue(() => IsDynaParams); }
            set { SetValue(() => IsDynaParams, value); }
        }

        public bool IsPaged
        {
            get { return GetValue(() => IsPaged); }
            set { SetValue(() => IsPaged, value); }
        }

        public string ErrorInfo
        {
            get { return GetValue(() => ErrorInfo); }

            set { SetValue(() => ErrorInfo, value); }
        }
    }
}
