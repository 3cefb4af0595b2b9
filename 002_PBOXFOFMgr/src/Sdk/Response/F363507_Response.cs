/*
 * Holds one F363507_Info record for business function 363507. The constructor creates an empty
 * record, so the property is not null until a caller assigns one. The unpacker overload reads
 * nothing; a record arrives only through the object overload or the setter.
 */
using PBOX.FOFMgr.Sdk.Model;
using HSUCF.Communication;

namespace PBOX.FOFMgr.Sdk.Response
{
    /// <summary>
    ///      FOF产品风险监控查询(PBOX)
    /// </summary>
    public class F363507_Response : HSUF.Wpf.Core.Sdk.IResponse
    {
        
        private F363507_Info _F363507_Info;
        
        public F363507_Response()
        {
            #region 业务字段初始化
            this.F363507_Info = new F363507_Info();
            
            #endregion
        }

        #region function

        /// <summary>
        ///FOF风险监控帐户风险信息
        /// </summary>
        public F363507_Info F363507_Info
        {
            get { return this._F363507_Info; }
            set { this._F363507_Info = value; }
        }
        #region 组包
        public void Parser(HSUCF.Communication.IT2UnPacker unpacker)
        {
            
        }

        /// <summary>
        /// Casts the argument and replaces the held record. A non-F363507_Info argument throws
        /// InvalidCastException, while null passes the cast and leaves the property null.
        /// </summary>
        public void Parser(object info)
        {
            F363507_Info data = (F363507_Info)info;
            this.F363507_Info = data;
            
        }
        #endregion       

        #endregion

    }

}
