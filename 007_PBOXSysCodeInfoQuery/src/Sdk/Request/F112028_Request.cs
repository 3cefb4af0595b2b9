/*
 * Carries the parameters for service function 112028 and hands them to a packer. Callers set
 * MenuId, ExchangeType, StockCode, StockType and ActionIn, the sending side reads FunctionNo and
 * calls InitParams to write the five fields, and the IRequest<F112028_Response> contract ties the
 * reply type to this request. ToString renders the same values as text.
 */
using System.Text;

using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.SysCodeInfoQuery.Sdk.Response;
using System.Runtime.CompilerServices;

namespace PBOX.SysCodeInfoQuery.Sdk.Request
{
    public class F112028_Request : IRequest<F112028_Response>
    {
        private int fieldMenuId;

        private string fieldExchangeType;

        private string fieldStockCode;

        private string fieldStockType;

        private int fieldActionIn;

        public int MenuId
        {
            // NoInlining stops the JIT from inlining these accessors, as on every member of this
            // class; the getters and setters only read and write the backing field, with no
            // validation, so any value, null strings included, is stored as given.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
            get { return this.fieldMenuId; }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
            set { this.fieldMenuId = value; }
        }

        public string ExchangeType
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
            get { return this.fieldExchangeType; }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
            set { this.fieldExchangeType = value; }
        }

        public string StockCode
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
            get { return this.fieldStockCode; }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
            set { this.fieldStockCode = value; }
        }

        public string StockType
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
            get { return this.fieldStockType; }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
            set { this.fieldStockType = value; }
        }

        public int ActionIn
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
            get { return this.fieldActionIn; }
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] 
            set { this.fieldActionIn = value; }
        }

        /// <summary>
        /// Constant 112028, the same number as in the class name; it has no setter, so every
        /// instance reports it.
        /// </summary>
        public int FunctionNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return 112028; }
        }

        /// <summary>
        /// Writes the five properties into the packer in declaration order, pairing each wire name
        /// with a type code: 'I' for the two ints and 'S' for the three strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitParams(IT2Packer packer)
        {
            packer.AddField("menu_id", (sbyte)'I', this.MenuId);
            // String fields carry an explicit length (4, 6 and 4 here), while the int fields use
            // the overload without one; each value is passed to the packer as is, so nothing here
            // trims or pads it.
            packer.AddField("exchange_type", (sbyte)'S', 4, this.ExchangeType);
            packer.AddField("stock_code", (sbyte)'S', 6, this.StockCode);
            packer.AddField("stock_type", (sbyte)'S', 4, this.StockType);
            packer.AddField("action_in", (sbyte)'I', this.ActionIn);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            // Builds brace-wrapped text of each property as a quoted name and a quoted value, ints
            // included; e.g. MenuId 12 yields "MenuId":"12", and a null string concatenates as
            // empty, giving "StockCode":"".
            StringBuilder JsonStr = new StringBuilder();
            JsonStr.Append("{");
            JsonStr.Append("\"MenuId\":\"" + this.MenuId + "\"");
            JsonStr.Append("\"ExchangeType\":\"" + this.ExchangeType + "\"");
            JsonStr.Append("\"StockCode\":\"" + this.StockCode + "\"");
            JsonStr.Append("\"StockType\":\"" + this.StockType + "\"");
            JsonStr.Append("\"ActionIn\":\"" + this.ActionIn + "\"");
            JsonStr.Append("}");
            return JsonStr.ToString();
        }
    }
}
