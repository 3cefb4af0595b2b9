/*
 * Builds the input for function 360041, carrying just a menu ID, which InitParams packs under the
 * field name menu_id.
 */
using System.Text;
using HSUF.Wpf.Core.Sdk;
using HSUF.Framework.Xaml.Converters;
using HSUCF.Communication;
using PBOX.ProdQry.Sdk.Response;
using PBOX.ProdQry.Sdk.Model;

namespace PBOX.ProdQry.Sdk.Request
{
    /// <summary>
    /// 根据菜单ID、资产委托ProdMelvinexBusiSetQry请求参数
    /// </summary>
    public class F360041_Request: IRequest<F360041_Response>
    {
        public F360041_Request()
        {
        }
        
        private int fl;
        /// <summary>
        /// 菜单ID
        /// </summary> 
        public int MenuId
        {
            get { return fl; }
            set { fl = value; }
        }  

      
        public int FunctionNo
        {
            get
            {
                return 360041;
            }
        }      
        
        /// <summary>
        /// Uses the same field name, type letter and width as the 110002 request, so both send an
        /// identical single-field body and only FunctionNo tells them apart.
        /// </summary>
        public void InitParams(IT2Packer packer)
        {
            packer.AddField("menu_id", (sbyte)'I', 10, 0, MenuId);
        }  

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append("\"MenuId\":\"" + this.MenuId + "\"" );
            sb.Append("}");
            return sb.ToString();
        }

    }
    
}
