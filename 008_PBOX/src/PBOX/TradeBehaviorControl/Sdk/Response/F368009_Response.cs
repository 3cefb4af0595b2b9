/*
 * Holds the reply to function 368009 as a single F368009_Info rather than a list. The constructor
 * starts it with an empty record, and Parser(object) replaces that record with the one passed in.
 */
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using PBOX.TradeBehaviorControl.Sdk.Model;
using HSUF.Framework.Xaml.Converters;

namespace PBOX.TradeBehaviorControl.Sdk.Response
{
    public class F368009_Response:IResponse
    {
        private F368009_Info _F368009_Info;
        public F368009_Response()
        {
             _F368009_Info = new F368009_Info();
        }

        public F368009_Info F368009_Info
        {
            get { return _F368009_Info; }
            set { _F368009_Info = value; }
        }

		public void Parser(IT2UnPacker unpacker)
        {
        }
        public void Parser(object info)
        {
            F368009_Info = (F368009_Info)info;
        }
    }
}
