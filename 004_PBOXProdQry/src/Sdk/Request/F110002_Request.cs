/*
 * Builds the input for function 110002, whose only parameter is a menu ID: the caller sets MenuId,
 * then InitParams writes it into the packer as one integer field named menu_id.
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
    /// 权限功能点查询（标准）请求参数
    /// </summary>
    public class F110002_Request: IRequest<F110002_Response>
    {
        public F110002_Request()
        {
        }
        
        private int fk;
        /// <summary>
        /// 菜单ID
        /// </summary> 
        public int MenuId
        {
            get { return fk; }
            set { fk = value; }
        }  

      
        public int FunctionNo
        {
            get
            {
                return 110002;
            }
        }      
        
        /// <summary>
        /// Packs MenuId with the 'I' type letter, width 10 and 0 as the fourth argument; an unset
        /// MenuId goes out as 0.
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
