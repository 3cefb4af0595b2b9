/*
 * Maps a sub-category code to a group string, which AutoMapping uses to fill
 * SubCategoryItem.Parent; Converter applies the same rules to a raw string, and ConverterBack
 * returns its input unchanged. A code starting with '+' yields its second character. A few exact,
 * case-sensitive codes map to 3, 4, 6, 7 or 8, and anything else falls through to 5.
 */
using AutoMapper;
using HSUF.Framework.Models;
using PBOX.TradeBehaviorControl.Common;
using System;
using System.Linq;

namespace PBOX.TradeBehaviorControl.Models
{
    public class AssetSubCategoryResolver : IValueResolver<NameValue, AssetCategoryItem.SubCategoryItem, string>, IConverter<string, string>
    {
        /// <summary>
        /// Ignores destination and destMember; the result depends only on source.Value.
        /// </summary>
        public string Resolve(NameValue source, AssetCategoryItem.SubCategoryItem destination, string destMember, ResolutionContext context)
        {
            return ResolveCore(source);
        }

        public string Converter(string src)
        {
            // An empty string gives the default char here, matches no list, and so yields "5".
            if ("+".Contains(src.FirstOrDefault()))
            {
                // E.g. "+2" gives "2".
                return src.ElementAtOrDefault(1).ToString();
            }
            else if ("IF,IC,IH".Split(',').Contains(src))
            {
                return "3";
            }
            else if ("TF,0T".Split(',').Contains(src))
            {
                return "4";
            }
            else if ("6a,6b".Split(',').Contains(src))
            {
                return "6";
            }
            else if ("7c,7h,7i,7j,7k,7l,7m,7n,7o,7p,7d,7e,7f,7q".Split(',').Contains(src))
            {
                return "7";
            }
            else if ("8c,8d".Split(',').Contains(src))
            {
                return "8";
            }
            else
            {
                return "5";
            }
        }
        public string ConverterBack(string src)
        {
            return src;
        }

        protected string ResolveCore(NameValue source)
        {
            // Same rule order as Converter, so the two must be edited together; e.g. "IC" gives
            // "3", "7h" gives "7", "XY" gives "5".
            if ("+".Contains(source.Value.FirstOrDefault()))
            {
                return source.Value.ElementAtOrDefault(1).ToString();
            }
            else if ("IF,IC,IH".Split(',').Contains(source.Value))
            {
                return "3";
            }
            else if ("TF,0T".Split(',').Contains(source.Value))
            {
                return "4";
            }
            else if ("6a,6b".Split(',').Contains(source.Value))
            {
                return "6";
            }
            else if ("7c,7h,7i,7j,7k,7l,7m,7n,7o,7p,7d,7e,7f,7q".Split(',').Contains(source.Value))
            {
                return "7";
            }
            else if ("8c,8d".Split(',').Contains(source.Value))
            {
                return "8";
            }
            else
            {
                return "5";
            }
        }
    }
}
