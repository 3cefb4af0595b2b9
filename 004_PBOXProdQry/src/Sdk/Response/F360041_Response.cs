/*
 * Response for function 360041. The unpacker is cast to a result set and only init_date is read.
 * The object overload swaps in the given info and throws on any other type.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ProdQry.Sdk.Model;

namespace PBOX.ProdQry.Sdk.Response
{
  public  class F360041_Response:IResponse
    {
      public F360041_Response()
      {
          F360041_Info = new F360041_Info();
      }

      public F360041_Info F360041_Info { get; set; }

      public void Parser(IT2UnPacker unpacker)
      {
          F360041_Info.InitDate = ((IT2ResultSet)unpacker).GetInt("init_date");
      }

      public void Parser(object info)
      {
          F360041_Info = (F360041_Info)info;
      }
    }
}
