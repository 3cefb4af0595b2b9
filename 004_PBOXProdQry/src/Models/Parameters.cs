/*
 * Holds a per-instance company dictionary, created empty by the constructor, plus a static branch
 * number and a static dictionary shared by all instances. DicCompany1 stays null until something
 * assigns it.
 */
using HSUCF.WPF.Core;
using System.Collections.Generic;


namespace PBOX.ProdQry.Models
{
   public class Parameters: ObservableObject
    {
       Dictionary<int,string> dicCompany ;
        public static int BranchNo ;      
        private static  Dictionary<int, string> dicCompany1;

       public Parameters()
       {
           DicCompany = new Dictionary<int, string>();     
       }

       public Dictionary<int, string> DicCompany
       {
           get { return dicCompany; }
           set { dicCompany = value; }
       }

       public static Dictionary<int, string> DicCompany1
       {
           get { return dicCompany1; }
           set { dicCompany1 = value; }
       }

    }
}
