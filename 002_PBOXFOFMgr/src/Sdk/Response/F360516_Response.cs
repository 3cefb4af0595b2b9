/*
 * Turns each unpacked product share row of response 360516 into an F360516_Info and appends it to
 * an observable list; the object overload appends rows that are already built. Fields are read by
 * name with typed getters: dates and the branch number as integers, status and type codes as
 * single characters, money, share and net value figures as doubles, and the rest as strings. No
 * second argument is passed to any getter here.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.FOFMgr.Sdk.Model;
using System.Collections.ObjectModel;

namespace PBOX.FOFMgr.Sdk.Response
{
    /// <summary>
    /// 产品份额查询
    /// 请求functionid:360516
    /// </summary>
    public class F360516_Response : IResponse
    {
        private ObservableCollection<F360516_Info> _f360516_InfoList;


        public F360516_Response()
        {
            this._f360516_InfoList = new ObservableCollection<F360516_Info>();
        }

        #region Property


        /// <summary>
        /// 对应Business.F360516
        /// </summary>
        public ObservableCollection<F360516_Info> F360516_InfoList
        {
            get { return this._f360516_InfoList; }
            set { this._f360516_InfoList = value; }
        }



        #endregion

        #region Method
        

        //--后台接口对应输出字段：
        //--prod_account
        //--company_code
        //--product_name
        //--en_asset_prop
        //--branch_no
        //--telephone
        //--address
        //--open_date
        //--product_status
        //--remark
        //--start_balance
        //--start_share
        //--last_net_value
        //--sum_fare
        //--ptprod_type
        //--prod_code
        //--prod_manager
        //--prod_operator
        //--begin_date
        //--branch_type
        //--company_name
        //--end_date
        //--ptprod_sub_type

        /// <summary>
        /// 解包函数，对于需要从报文中获取数核的数据，需要重写该方法
        /// </summary>
        /// <param name="unpacker">报文</param>
        public void Parser(IT2UnPacker unpacker)
        {
         
            // A fresh object per call keeps rows independent, so each list entry holds only the
            // values of the message it was parsed from.
            F360516_Info info = new F360516_Info();

            info.ProdAccount = unpacker.GetStr("prod_account"); //客户账号
            info.CompanyCode = unpacker.GetStr("company_code"); //发行方编号
            info.ProductName = unpacker.GetStr("product_name"); //产品名称
            info.EnAssetProp = unpacker.GetStr("en_asset_prop");    //统计份额属性
            info.BranchNo = unpacker.GetInt("branch_no");   //营业部
            info.Telephone = unpacker.GetStr("telephone");  //业务受理电话
            info.Address = unpacker.GetStr("address");  //业务受理地址
            // open_date, begin_date and end_date are kept as integers, not DateTime values, so any
            // date formatting has to happen where they are shown.
            info.OpenDate = unpacker.GetInt("open_date");   //开户日期
            info.ProductStatus = unpacker.GetChar("product_status");    //产品状态
            info.Remark = unpacker.GetStr("remark");    //说明
            info.StartBalance = unpacker.GetDouble("start_balance");    //初始资金
            info.StartShare = unpacker.GetDouble("start_share");        //初始份额
            info.LastNetValue = unpacker.GetDouble("last_net_value");   //最新净值
            info.SumFare = unpacker.GetDouble("sum_fare");              //累计费用
            info.PtprodType = unpacker.GetChar("ptprod_type");  //产品一级类型
            info.ProdCode = unpacker.GetStr("prod_code");   //产品代码
            info.ProdManager = unpacker.GetStr("prod_manager"); //产品管理人
            info.ProdOperator = unpacker.GetStr("prod_operator");   //经办人
            info.BeginDate = unpacker.GetInt("begin_date");     //开始日期
            info.EndDate = unpacker.GetInt("end_date");     //结束日期
            info.BranchType = unpacker.GetChar("branch_type");  //转入营业部类型
            info.CompanyName = unpacker.GetStr("company_name");     //发行方名称
            info.PtprodSubType = unpacker.GetChar("ptprod_sub_type");   //产品二级类型
            // current_share is read into TotailShare even though the field list above does not
            // name it, so both this method and that list need checking when fields change.
            info.TotailShare = unpacker.GetDouble("current_share");   //当前份额

            this._f360516_InfoList.Add(info);
        }

        public void Parser(object info)
        {
            // An argument that is not an F360516_Info makes the cast throw InvalidCastException.
            this._f360516_InfoList.Add((F360516_Info)info);
        }

        #endregion
    }
}
