/*
 * Holds one F363510_Info record for business function 363510. The constructor creates an empty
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
    public class F363510_Response : HSUF.Wpf.Core.Sdk.IResponse
    {
        
        private F363510_Info _F363510_Info;
        
        public F363510_Response()
        {
            #region 业务字段初始化
            this.F363510_Info = new F363510_Info();
            
            #endregion
        }

        #region function

        /// <summary>
        ///指标风险预警图形
        /// </summary>
        public F363510_Info F363510_Info
        {
            get { return this._F363510_Info; }
            set { this._F363510_Info = value; }
        }
        #region 组包
        public void Parser(HSUCF.Communication.IT2UnPacker unpacker)
        {
            
        }

        public void Parser(object info)
        {
            // Replaces the held record. A wrong type throws InvalidCastException, and null leaves
            // the property null.
            F363510_Info data = (F363510_Info)info;
            this.F363510_Info = data;
            
        }
        #endregion       

        #endregion

    }

}
