/*
 * Keeps one model for the 112018 reply and fills its SerialNo from the serial_no field of the
 * unpacker's current row; the object overload swaps the model for a prepared one instead.
 */
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using PBOX.SysCodeInfoQuery.Sdk.Model;

namespace PBOX.SysCodeInfoQuery.Sdk.Response
{
    public class F112018_Response : IResponse
    {

        private F112018_Info f112018_Info;

        public F112018_Response()
        {
            this.f112018_Info = new F112018_Info();
        }

        public F112018_Info F112018_Info
        {
            get { return f112018_Info; }
            set { f112018_Info = value; }
        }

        #region IResponse 成员

        public void Parser(IT2UnPacker unpacker)
        {
            // Each call overwrites SerialNo on the same object, so if this runs once per row, only
            // the last row's value remains.
            f112018_Info.SerialNo = unpacker.GetInt("serial_no");
        }

        public void Parser(object info)
        {
            F112018_Info = (F112018_Info)info;
        }
        #endregion
    }
}
