/*
 * Holds one F363508_Info record for business function 363508. The constructor creates an empty
 * record, so the property starts non-null. The unpacker overload reads nothing; a record arrives
 * only through the object overload or the setter.
 */
using PBOX.FOFMgr.Sdk.Model;
using HSUCF.Communication;

namespace PBOX.FOFMgr.Sdk.Response
{
    /// <summary>
    ///      FOF产品风险监控查询(PBOX)
    /// </summary>
    public class F363508_Response : HSUF.Wpf.Core.Sdk.IResponse
    {
        
        private F363508_Info _F363508_Info;
        
        public F363508_Response()
        {
            #region 业务字段初始化
            this.F363508_Info = new F363508_Info();
            
            #endregion
        }

        #region function

        /// <summary>
        ///FOF风险监控底层产品风险信息
        /// </summary>
        public F363508_Info F363508_Info
        {
            get { return this._F363508_Info; }
            set { this._F363508_Info = value; }
        }
        #region 组包
        public void Parser(HSUCF.Communication.IT2UnPacker unpacker)
        {
            
        }

        /// <summary>
        /// Replaces rather than merges the held record. An argument of another type throws
        /// InvalidCastException, and null sets the property to null.
        /// </summary>
        public void Parser(object info)
        {
            F363508_Info data = (F363508_Info)info;
            this.F363508_Info = data;
            
        }
        #endregion       

        #endregion

    }

}
