/*
 * Response for function 110002. The unpacker overload reads only init_date into the pre-created
 * info object. The object overload replaces that info with a cast of the given value.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.ProdQry.Sdk.Model;

namespace PBOX.ProdQry.Sdk.Response
{
    public class F110002_Response : IResponse
    {
        public F110002_Response()
        {
            F110002_Info = new F110002_Info();
        }

        public F110002_Info F110002_Info{set;get; }

       public void Parser(IT2UnPacker unpacker)
       {
           var results = (IT2ResultSet)unpacker;
          
           F110002_Info.InitDate = results.GetInt("init_date");

       }

       public void Parser(object info)
       {
           F110002_Info = (F110002_Info)info;
       }
    }
}
