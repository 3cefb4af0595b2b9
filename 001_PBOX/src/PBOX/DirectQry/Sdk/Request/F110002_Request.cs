/*
 * Wraps a menu ID as the request for function 110002, typed to return F110002_Response: InitParams
 * writes that single value into the packer, and ToString renders it as brace-wrapped name/value
 * text.
 */
using HSUF.Wpf.Core.Sdk;
using System;
using HSUCF.Communication;
using PBOX.DirectQry.Sdk.Response;

namespace PBOX.DirectQry.Sdk.Request
{
    
    public class F110002_Request : IRequest<F110002_Response>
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
            // Constant for every instance and independent of MenuId.
            get { return 110002; }
        }
        /// <summary>
        /// 初始请求参数
        /// </summary>
        public void InitParams(IT2Packer packer)
        {
            // Sent as an 'I' field with the arguments 10 and 0; an unset MenuId goes out as 0, the
            // Int32 default.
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
            // The number is quoted, so MenuId 7 gives {"MenuId":"7"}.
            strRetu.Append("\"MenuId\":" + "\"" + MenuId + "\"");
            strRetu.Append("}");
            return strRetu.ToString();
        }


    }
}
