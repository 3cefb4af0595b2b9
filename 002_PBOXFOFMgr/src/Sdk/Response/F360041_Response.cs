/*
 * Keeps the trade date settings of response 360041 in a single F360041_Info rather than a list:
 * the unpacker overload overwrites init_date, ds_date and exchange_status on that one object, so a
 * second call replaces the values from the first.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.FOFMgr.Sdk.Model;

namespace PBOX.FOFMgr.Sdk.Response
{
    /// <summary>
    /// 交易日期配置
    /// 请求functionid:360041
    /// </summary>
    public class F360041_Response : IResponse
    {
        private F360041_Info _f360041_Info;

        public F360041_Response()
        {
            // Created up front so the unpacker overload can assign fields without a null check.
            this._f360041_Info = new F360041_Info();
        }

        #region Property

        /// <summary>
        /// 对应Business.F360041
        /// </summary>
        public F360041_Info F360041_Info
        {
            get { return _f360041_Info;}
            set { _f360041_Info = value; }
        }



        #endregion

        #region Method


        //--后台接口对应输出字段：
        //--init_date
        //--ds_date
        //--exchange_status

        /// <summary>
        /// 解包函数，对于需要从报文中获取数核的数据，需要重写该方法
        /// </summary>
        /// <param name="unpacker">报文</param>
        public void Parser(IT2UnPacker unpacker)
        {
            this._f360041_Info.InitDate = unpacker.GetInt("init_date");
            
            this._f360041_Info.DsDate = unpacker.GetInt("ds_date");
            
            this._f360041_Info.ExchangeStatus = unpacker.GetChar("exchange_status");
            
          
        }

        public void Parser(object info)
        {
          // Swaps in the given object instead of copying its fields, so later unpacker calls write
          // into the caller's instance.
          this._f360041_Info = (F360041_Info)info;
        }

        #endregion
    }
}
