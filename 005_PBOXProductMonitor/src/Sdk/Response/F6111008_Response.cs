/*
 * Fills the F6111008_Info record created by the constructor, either by reading four int fields
 * from a T2 unpacker into it or by replacing it with a record passed in as an object.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ProductMonitor.Sdk.Model;

namespace PBOX.ProductMonitor.Sdk.Response
{
  public class F6111008_Response : IResponse
  {
    public F6111008_Response() {F6111008_Info = new F6111008_Info();}
    public F6111008_Info F6111008_Info { get; set; }
    public void Parser(IT2UnPacker unpacker)
    {
      F6111008_Info.InitDate = unpacker.GetInt("init_date");
      F6111008_Info.EntrustNo = unpacker.GetInt("entrust_no");
      F6111008_Info.BatchNo = unpacker.GetInt("batch_no");
      F6111008_Info.EntrustTime = unpacker.GetInt("entrust_time");
    }

    public void Parser(object info)
    {
      // The cast throws InvalidCastException for any other type. A null info leaves the property
      // null.
      F6111008_Info = (F6111008_Info)info;
    }
  }
}
