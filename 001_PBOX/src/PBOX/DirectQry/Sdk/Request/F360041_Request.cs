/*
 * Packs one menu ID as the request for function 360041, whose result type is F360041_Response;
 * InitParams is the only place the value enters the packer, and ToString mirrors it as
 * brace-wrapped text.
 */
using HSUF.Wpf.Core.Sdk;
using System;
using HSUCF.Communication;
using PBOX.DirectQry.Sdk.Response;

namespace PBOX.DirectQry.Sdk.Request
{
    
    public class F360041_Request : IRequest<F360041_Response>
    {
        /// <summary>
        /// 菜单ID
        /// </summary>
        private Int32 _menu_id;
        /// <summary>
        /// 菜单ID
        /// </summary>
        public Int32 MenuId
        {
            get { return _menu_id; }
            set { _menu_id = value; }
        }

        /// <summary>
        /// 功能号
        /// </summary>
        public Int32 FunctionNo
        {
            // Constant for every instance; it does not depend on MenuId.
            get { return 360041; }
        }
        /// <summary>
        /// 初始请求参数
        /// </summary>
        public void InitParams(IT2Packer packer)
        {
            // Sent as an 'I' field with the arguments 10 and 0; an unset MenuId goes out as 0.
            packer.AddField("menu_id", (sbyte)'I', 10, 0, this.MenuId);
        }
        /// <summary>
        /// 输入转json
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            System.Text.StringBuilder strRetu = new System.Text.StringBuilder();
            strRetu.Append("{");
            // Quoting the number means MenuId 42 prints as {"MenuId":"42"}.
            strRetu.Append("\"MenuId\":" + "\"" + MenuId + "\"");
            strRetu.Append("}");
            return strRetu.ToString();
        }


    }
}
