/*
 * Builds the option lists and display strings that query screens bind to their filters. Most list
 * methods pair a fixed array of codes with prompts looked up in HsufContext.UfcDic under one
 * dictionary entry. Each code becomes a NameValue with IsSelected set to true, so every option
 * starts checked. StockEnPtEntrustProp and EnMelvinexType instead take a whole entry from
 * GetLightSysDictionaryByDictEntry, EnBusinessFlag asks HsufContext.UfcBizFlag, and RealStatus
 * uses local labels. Every method that calls the framework catches exceptions, shows the message
 * in an HsMessageBox and returns whatever it collected before the failure, so callers get a short
 * or empty list instead of an exception.
 */
using System;
using System.Collections.Generic;
using HSUF.Framework.Models;
using HSUCF.WPF.Controls;
using HSUF.Framework;
using System.Linq;
using HSUF.Framework.Models.LocalStorage;

namespace PBOX.ProdQry.Services
{
    /// <summary>
    /// Holds no fields, so its methods can be called in any order and on any instance; each call
    /// rebuilds its list from the framework at that moment rather than caching it.
    /// </summary>
    public class ToolFunction
    {
        /// <summary>
        /// 日期时间格式化
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        public String DateTimeFormat(int time)
        {
            // Zero stands for no time and yields an empty string rather than 00:00:00; any other
            // value is formatted from its decimal digits.
            if (time == 0) { return ""; }
            String Result = time.ToString();

            // Values of up to five digits are left-padded to six, e.g. 93015 becomes 093015, so
            // the separators below always land after the first and second pairs of digits.
            if (Result.Length < 6)
            {
                Result = Result.PadLeft(6, '0');
            }


            // Seven or eight digits are padded to nine, e.g. 93015123 becomes 093015123. A
            // ten-digit value skips both paddings, matches no case in the switch and is returned
            // as plain digits.
            if (Result.Length > 6 && Result.Length < 9)
            {
                Result = Result.PadLeft(9, '0');
            }

            // Any exception inside the switch is discarded, and Result is returned in whatever
            // form it had reached.
            try
            {
                switch (Result.Length)
                {
                    // Separators are inserted from right to left so each insert leaves the earlier
                    // positions unshifted: 093015 becomes 0930:15 and then 09:30:15. The Substring
                    // keeps exactly those eight characters.
                    case 6: Result = Result.Insert(4, ":").Insert(2, ":").Substring(0, 8); break;
                    // Same right-to-left order with a fractional part: 093015123 becomes
                    // 093015.123, then 0930:15.123, then 09:30:15.123.
                    case 9: Result = Result.Insert(6, ".").Insert(4, ":").Insert(2, ":"); break;
                }
            }
            catch
            {

            }
            return Result;
        }

        /// <summary>
        /// ufc投资公司
        /// </summary>
        /// <param name="Dic"></param>
        /// <returns></returns>
        public List<NameValue> InvestCompanyListSource(Dictionary<int, String> Dic)
        {
            // Unlike the other list methods this one has no try block, so a null dictionary throws
            // to the caller from the foreach; an empty dictionary gives an empty list.
            List<NameValue> Result = new List<NameValue>();
            foreach (KeyValuePair<int, String> KeyValue in Dic)
            {
                // The value becomes the display name and the integer key becomes the option value
                // as text, e.g. key 12 gives Value "12"; order follows the dictionary's
                // enumeration.
                NameValue nameValue = new NameValue { IsSelected = true, Name = KeyValue.Value, Value = KeyValue.Key.ToString() };
                Result.Add(nameValue);
            }
            return Result;
        }

        /// <summary>
        /// 交易所类型
        /// </summary>
        /// <returns></returns>
        public List<NameValue> StockExchType()
        {
            // Codes looked up under dictionary entry 1301; each becomes a checked option named by
            // its DictPrompt and valued by the code itself, in array order.
            String[] arr1 = new String[] { "1", "2", "G", "S" };
            List<NameValue> Result = new List<NameValue>();
            try
            {
                for (int i = 0; i < arr1.Length; i++)
                {
                    NameValue nameValue = new NameValue { IsSelected = true, Name = HsufContext.UfcDic.GetSysDictionaryByDictEntry("1301", arr1[i]).DictPrompt, Value = arr1[i] };
                    Result.Add(nameValue);
                }
            }
            catch (Exception e)
            {
                // If a lookup or its DictPrompt read throws, the message is shown and the items
                // added before that code are returned, so the list can come back short without the
                // caller knowing.
                HsMessageBox.Show(e.Message);
            }

            return Result;
        }

        /// <summary>
        /// 交易所类型(期货)
        /// </summary>
        /// <returns></returns>
        public List<NameValue> MelvinexExchType()
        {
            // Uses the same entry 1301 as StockExchType with a different set of codes, so any code
            // present in both lists gets the same label.
            String[] arr1 = new String[] { "F1", "F2", "F3", "F4" };
            List<NameValue> Result = new List<NameValue>();
            try
            {
                for (int i = 0; i < arr1.Length; i++)
                {
                    NameValue nameValue = new NameValue { IsSelected = true, Name = HsufContext.UfcDic.GetSysDictionaryByDictEntry("1301", arr1[i]).DictPrompt, Value = arr1[i] };
                    Result.Add(nameValue);
                }
            }
            catch (Exception e)
            {
                HsMessageBox.Show(e.Message);
            }

            // ToList returns a new list holding the same items; the result matches returning
            // Result itself.
            return Result.ToList();
        }

        /// <summary>
        /// 交易所类型(期权)
        /// </summary>
        /// <returns></returns>
        public List<NameValue> OptionExchType()
        {
            // A two-code subset of entry 1301; both codes also open the StockExchType array, so
            // the two lists label them identically.
            String[] arr1 = new String[] { "1", "2" };
            List<NameValue> Result = new List<NameValue>();
            try
            {
                for (int i = 0; i < arr1.Length; i++)
                {
                    NameValue nameValue = new NameValue { IsSelected = true, Name = HsufContext.UfcDic.GetSysDictionaryByDictEntry("1301", arr1[i]).DictPrompt, Value = arr1[i] };
                    Result.Add(nameValue);
                }
            }
            catch (Exception e)
            {
                HsMessageBox.Show(e.Message);
            }
            return Result;
        }

        /// <summary>
        /// 证券类型
        /// </summary>
        /// <returns></returns>
        public List<NameValue> EnStockType()
        {
            // Codes under entry 1206. The array holds lower- and upper-case letters as distinct
            // codes (a and A, j and J, k and K, u and U), and each is looked up and listed
            // separately.
            String[] arr1 = new String[] { "0", "3", "4", "5", "6", "7", "9", "A", "a", "B", "c", "D", "E", "f","G", "i", "j", "J", "k", "K", "L", "M", "N", "P", "Q", "S", "T", "u", "U", "V", "X", "Y","Z"};
            List<NameValue> Result = new List<NameValue>();
            try
            {
                for (int i = 0; i < arr1.Length; i++)
                {
                    NameValue nameValue = new NameValue { IsSelected = true, Name = HsufContext.UfcDic.GetSysDictionaryByDictEntry("1206", arr1[i]).DictPrompt, Value = arr1[i] };
                    Result.Add(nameValue);
                }
            }
            catch (Exception e)
            {
                // Because items are appended one at a time, a failing code leaves only the codes
                // before it in the list; later codes, even valid ones, are never looked up.
                HsMessageBox.Show(e.Message);
            }

            return Result;
        }

        /// <summary>
        /// 委托类型
        /// </summary>
        /// <returns></returns>
        public List<NameValue> MelvinexEntrustType()
        {
            // Four codes under entry 1202. StockEntrustType uses the same entry, so codes 0, 2 and
            // H carry the same labels in both lists.
            String[] arr1 = new String[] { "0", "2", "3", "H" };
            List<NameValue> Result = new List<NameValue>();
            try
            {
                for (int i = 0; i < arr1.Length; i++)
                {
                    NameValue nameValue = new NameValue { IsSelected = true, Name = HsufContext.UfcDic.GetSysDictionaryByDictEntry("1202", arr1[i]).DictPrompt, Value = arr1[i] };
                    Result.Add(nameValue);
                }
            }
            catch (Exception e)
            {
                HsMessageBox.Show(e.Message);
            }

            // Same copy through ToList as in MelvinexExchType; callers see the same items either
            // way.
            return Result.ToList();
        }

        /// <summary>
        /// 委托买卖方向
        /// </summary>
        /// <returns></returns>
        public List<NameValue> Entrust_bs()
        {
            // Both codes of entry 1204 are returned checked, so a filter bound to this list starts
            // with both sides selected.
            String[] arr1 = new String[] { "1", "2" };
            List<NameValue> Result = new List<NameValue>();
            try
            {
                for (int i = 0; i < arr1.Length; i++)
                {
                    NameValue nameValue = new NameValue { IsSelected = true, Name = HsufContext.UfcDic.GetSysDictionaryByDictEntry("1204", arr1[i]).DictPrompt, Value = arr1[i] };
                    Result.Add(nameValue);
                }
            }
            catch (Exception e)
            {
                HsMessageBox.Show(e.Message);
            }

            return Result;
        }

        /// <summary>
        /// 委托状态(期货)
        /// </summary>
        /// <returns></returns>
        public List<NameValue> MelvinexEntrustStatus()
        {
            // Ten consecutive codes, 0 through 9, under entry 1203, listed in numeric order
            // because that is the array order.
            String[] arr1 = new String[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9" };
            List<NameValue> Result = new List<NameValue>();
            try
            {
                for (int i = 0; i < arr1.Length; i++)
                {
                    NameValue nameValue = new NameValue { IsSelected = true, Name = HsufContext.UfcDic.GetSysDictionaryByDictEntry("1203", arr1[i]).DictPrompt, Value = arr1[i] };
                    Result.Add(nameValue);
                }
            }
            catch (Exception e)
            {
                HsMessageBox.Show(e.Message);
            }
            return Result;
        }

        /// <summary>
        /// 证券委托类型
        /// </summary>
        /// <returns></returns>
        public List<NameValue> StockEntrustType()
        {
            // Stock entrust types use entry 1202, the same as MelvinexEntrustType, with a different
            // subset.
            String[] arr1 = new String[] { "0", "2", "6", "7", "8", "9", "H" };
            List<NameValue> Result = new List<NameValue>();
            try
            {
                for (int i = 0; i < arr1.Length; i++)
                {
                    // Options appear in array order, 0, 2, 6, 7, 8, 9, H, whatever order the
                    // dictionary itself keeps.
                    NameValue nameValue = new NameValue { IsSelected = true, Name = HsufContext.UfcDic.GetSysDictionaryByDictEntry("1202", arr1[i]).DictPrompt, Value = arr1[i] };
                    Result.Add(nameValue);
                }
            }
            catch (Exception e)
            {
                HsMessageBox.Show(e.Message);
            }
            return Result;
        }

        /// <summary>
        /// 证券委托 委托属性　
        /// </summary>
        /// <returns></returns>
        public List<NameValue> StockEnPtEntrustProp()
        {
            // Result starts as an empty list, so if the lookup below throws before the assignment,
            // the caller gets an empty list rather than null.
            List<NameValue> Result = new List<NameValue>();
            try
            {
                // Takes every item of entry 37031 as the framework supplies it. This class sets no
                // field on those items, so IsSelected, Name and Value are whatever
                // GetLightSysDictionaryByDictEntry put there.
                Result = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("37031").ToList();
            }
            catch (Exception e)
            {
                HsMessageBox.Show(e.Message);
            }
            return Result;
        }

        /// <summary>
        /// 委托业务标记
        /// </summary>
        /// <returns></returns>
        public List<NameValue> EnBusinessFlag()
        {
            // Business flag codes kept as strings and parsed to integers one by one; the output
            // keeps this array's order, not numeric order.
            String[] FlagArr = new String[] { "31000",
                                              "31011",
                                              "31012",
                                              "31013",
                                              "31014",
                                              "31015",
                                              "31016",
                                              "31017",
                                              "31018",
                                              "31050",
                                              "31051",
                                              "31052",
                                              "31053",
                                              "31054",
                                              "31100",
                                              "31101",
                                              "31102",
                                              "31103",
                                              "31104",
                                              "31105",
                                              "31106",
                                              "31107",
                                              "31108",
                                              "31109",
                                              "31110",
                                              "31111",
                                              "31116",
                                              "31117",
                                              "31120",
                                              "31121",
                                              "31213",
                                              "31214",
                                              "31215",
                                              "37000",
                                              "37001",
                                              "37002",
                                              "37003",
                                              "37004",
                                              "37005",
                                              "37006",
                                              "37007",
                                              "37008",
                                              "37015",
                                              "37016",
                                              "37019",
                                              "37020",
                                              "37021",
                                              "37022",
                                              "37023",
                                              "37024",
                                              "37025",
                                              "37026",
                                              "37027",
                                              "37032",
                                              "37033",
                                              "37034",
                                              "37036",
                                              "37037",
                                              "37038",
                                              "37039",
                                              "37040",
                                              "37041",
                                              "37042",
                                              "37043",
                                              "37044",
                                              "37045",
                                              "37046",
                                              "37047",
                                              "37048",
                                              "37049",
                                              "37050",
                                              "37051",
                                              "37052",
                                              "37053",
                                              "37054",
                                              "37055",
                                              "37056",
                                              "37057",
                                              "2301",
                                              "2303",
                                              "2307",
                                              "2308",
                                              "2009",
                                              "2010",
                                              "2013",
                                              "2041",
                                              "2042",
                                              "2422",
                                              "2461",
                                              "2701",
                                              "2711",
                                              "2712",
                                              "2713",
                                              "2714",
                                              "2715",
                                              "2716",
                                              "2717",
                                              "2718",
                                              "2719",
                                              "2720",
                                              "2721",
                                              "2722",
                                              "2723",
                                              "2724",
                                              "2725",
                                              "2731",
                                              "2732",
                                              "2733",
                                              "2734",
                                              "2735",
                                              "2736",
                                              "2737",
                                              "2738",
                                              "2739",
                                              "2740",
                                              "2741",
                                              "2742",
                                              "2743",
                                              "2744",
                                              "2745",
                                              "2765",
                                              "2766",
                                              "2767",
                                              "2768",
                                              "2769",
                                              "2772",
                                              "2776",
                                              "2777",
                                              "2778",
                                              "2779",
                                              "2780",
                                              "2781",
                                              "2782",
                                              "2783",
                                              "2784",
                                              "2787",
                                              "2788",
                                              "2789",
                                              "2790",
                                              "2791",
                                              "2792",
                                              "2793",
                                              "2794",
                                              "2796",
                                              "2797",
                                              "2798",
                                              "2799",                                              
                                              "2795",
                                              "3001",
                                              "3002",
                                              "3101",
                                              "3102",
                                              "3105",
                                              "3106",
                                              "4001",
                                              "4002",
                                              "4009",
                                              "4010",
                                              "4011",
                                              "4012",
                                              "4013",
                                              "4014",
                                              "4015",
                                              "4016",
                                              "4017",
                                              "4018",
                                              "4019",
                                              "4020",
                                              "4021",
                                              "4022",
                                              "4034",
                                              "4055",
                                              "4056",
                                              "4057",
                                              "4058",
                                              "4059",
                                              "4060",
                                              "4063",
                                              "4064",
                                              "4065",
                                              "4066",
                                              "4067",
                                              "4068",
                                              "4069",
                                              "4070",
                                              "4071",
                                              "4072",
                                              "4073",
                                              "4074",
                                              "4075",
                                              "4077",
                                              "4078",
                                              "4079",
                                              "4080",
                                              "4081",
                                              "4082",
                                              "4083",
                                              "4084",
                                              "4099",
                                              "4100",
                                              "4101",
                                              "4103",
                                              "4104",
                                              "4105",
                                              "4106",
                                              "4107",
                                              "4108",
                                              "4109",
                                              "4110",
                                              "4111",
                                              "4117",
                                              "4118",
                                              "4119",
                                              "4120",
                                              "4121",
                                              "4122",
                                              "4125",
                                              "4126",
                                              "4129",
                                              "4139",
                                              "4166",
                                              "4170",
                                              "4171",
                                              "4172",
                                              "4173",
                                              "4178",
                                              "4179",
                                              "4180",
                                              "4181",
                                              "4182",
                                              "4420",
                                              "4438",
                                              "4701",
                                              "4702",
                                              "4703",
                                              "4704",
                                              "4705",
                                              "4706",
                                              "4721",
                                              "4722",
                                              "4725",
                                              "4726"
                                            };
            // Filled only with flags that have business info, so its length can be anywhere from
            // zero to the length of FlagArr.
            List<NameValue> Result = new List<NameValue>();
            try
            {
                for (int i = 0; i < FlagArr.Length; i++)
                {
                    // A NameValue is built before the check and is simply dropped when the flag is
                    // skipped.
                    NameValue nameValue = new NameValue();
                    // Int32.Parse throws FormatException on a non-numeric string. The catch turns
                    // that into a message and a list cut short at that flag.
                    List<UfcBusinessFlagItem> BizFlagListProject = HsufContext.UfcBizFlag.GetBusinessInfoByFlag(Int32.Parse(FlagArr[i]));
                    // A flag whose lookup returns null or an empty list is skipped with no
                    // message, so a missing flag shrinks the list quietly instead of stopping it.
                    if (BizFlagListProject != null && BizFlagListProject.Count > 0)
                    {
                        // When several items come back for one flag, only the first item's Name is
                        // used, and Value keeps the flag text as written in FlagArr.
                        nameValue.Name = BizFlagListProject[0].Name;
                        nameValue.IsSelected = true;
                        nameValue.Value = FlagArr[i];
                        Result.Add(nameValue);
                    }
                }
            }
            catch (Exception e)
            {
                HsMessageBox.Show(e.Message);
            }
            return Result;
        }

        public List<NameValue> EnMelvinexType()
        {
            // Same pattern as StockEnPtEntrustProp, for entry 250026: the whole entry, or an empty
            // list if the lookup throws.
            List<NameValue> Result = new List<NameValue>();
            try
            {
                Result = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("250026").ToList();
            }
            catch (Exception e)
            {
                HsMessageBox.Show(e.Message);
            }
            return Result;
        }

        /// <summary>
        /// 成交数据类型
        /// </summary>
        /// <returns></returns>
        public List<NameValue> RealType()
        {
            // Only codes 0 and 2 of entry 1212 are offered; any other code in that entry stays out
            // of the list.
            String[] arr1 = new String[] { "0", "2" };
            List<NameValue> Result = new List<NameValue>();
            try
            {
                for (Int32 i = 0; i < arr1.Length; i++)
                {
                    NameValue name = new NameValue { IsSelected = true, Name = HsufContext.UfcDic.GetSysDictionaryByDictEntry("1212", arr1[i]).DictPrompt, Value = arr1[i] };
                    Result.Add(name);
                }
            }
            catch (Exception e)
            {
                HsMessageBox.Show(e.Message);
            }

            return Result;
        }

        /// <summary>
        /// 成交数据状态
        /// </summary>
        /// <returns></returns>
        public List<NameValue> RealStatus()
        {
            // Labels come from arr2 rather than the dictionary, and arr2[i] names arr1[i], so both
            // arrays must keep the same length and order. If arr2 were shorter, the index error
            // would be caught and the list would stop at that point.
            String[] arr1 = new String[] { "0", "2", "4" };
            String[] arr2 = new String[] { "成交", "废单", "确认" };
            List<NameValue> Result = new List<NameValue>();
            try
            {
                for (Int32 i = 0; i < arr1.Length; i++)
                {
                    NameValue name = new NameValue { IsSelected = true, Name = arr2[i], Value = arr1[i] };
                    Result.Add(name);
                }
            }
            catch (Exception e)
            {
                HsMessageBox.Show(e.Message);
            }
            return Result;
        }

        /// <summary>
        /// 金股篮子产品类型
        /// </summary>
        /// <returns></returns>
        public List<NameValue> EnProdType()
        {
            // Two codes under entry 37039; Result is created before the array, which has no effect
            // on the outcome.
            List<NameValue> Result = new List<NameValue>();
            String[] arr1 = new String[] { "0", "1" };
            try
            {
                for (Int32 i = 0; i < arr1.Length; i++)
                {
                    NameValue nameValue = new NameValue
                    {
                        IsSelected = true,
                        Name = HsufContext.UfcDic.GetSysDictionaryByDictEntry("37039", arr1[i]).DictPrompt,
                        Value = arr1[i]
                    };
                    Result.Add(nameValue);
                }
            }
            catch (Exception e)
            {
                HsMessageBox.Show(e.Message);
            }
            return Result;
        }

        /// <summary>
        /// 金股篮子产品状态
        /// </summary>
        /// <returns></returns>
        public List<NameValue> EnProdStatus()
        {
            List<NameValue> Result = new List<NameValue>();
            // Three codes, 0 to 2, under entry 37017, each returned checked in numeric order.
            String[] arr1 = new String[] { "0", "1", "2" };
            try
            {
                for (Int32 i = 0; i < arr1.Length; i++)
                {
                    NameValue nameValue = new NameValue
                    {
                        IsSelected = true,
                        Name = HsufContext.UfcDic.GetSysDictionaryByDictEntry("37017", arr1[i]).DictPrompt,
                        Value = arr1[i]
                    };
                    Result.Add(nameValue);
                }
            }
            catch (Exception e)
            {
                HsMessageBox.Show(e.Message);
            }

            return Result;
        }

        /// <summary>
        /// 证券篮子持仓类型
        /// </summary>
        /// <returns></returns>
        public List<NameValue> EnPtassetType()
        {
            // Three codes, 0 to 2, under entry 37044. EnPtassetTypeDetail below uses a separate
            // entry, 37052, for its longer codes.
            String[] arr1 = new String[] { "0", "1", "2" };
            List<NameValue> Result = new List<NameValue>();
            try
            {
                for (Int32 i = 0; i < arr1.Length; i++)
                {
                    NameValue nameValue = new NameValue
                    {
                        IsSelected = true,
                        Name = HsufContext.UfcDic.GetSysDictionaryByDictEntry("37044", arr1[i]).DictPrompt,
                        Value = arr1[i]
                    };
                    Result.Add(nameValue);
                }
            }
            catch (Exception e)
            {
                HsMessageBox.Show(e.Message);
            }
            return Result;
        }

        /// <summary>
        /// 证券篮子持仓类型明细
        /// </summary>
        /// <returns></returns>
        public List<NameValue> EnPtassetTypeDetail()
        {
            // Three-character codes under entry 37052, passed to the lookup exactly as written,
            // including the leading plus sign. They are grouped by the digit after the plus, and
            // the list keeps that grouping because it follows array order.
            String[] arr1 = new String[] { "+0a", "+0b", "+0c", "+0d", "+0e", "+0f", "+0g", "+0h", "+0i", 
                                           "+0j", "+0k", "+0l","+1a", "+1b", "+1c", "+1d", "+1e", "+1f", 
                                           "+1g", "+1h", "+1i", "+1j", "+1k", "+1l", "+1m", "+1n", "+1o", "+2a", 
                                           "+2b", "+2c", "+2d", "+2e", "+2f", "+2g", "+2h", "+2i", "+2j",
                                           "+2k", "+2l", "+2m", "+2n", "+2o", "+2p", "+2q" };
            List<NameValue> Result = new List<NameValue>();
            try
            {
                for (Int32 i = 0; i < arr1.Length; i++)
                {
                    NameValue nameValue = new NameValue
                    {
                        IsSelected = true,
                        Name = HsufContext.UfcDic.GetSysDictionaryByDictEntry("37052", arr1[i]).DictPrompt,
                        Value = arr1[i]
                    };
                    Result.Add(nameValue);
                }
            }
            catch (Exception e)
            {
                // As in the other methods, one failing code ends the loop, so a bad code early in
                // this long array hides every code after it.
                HsMessageBox.Show(e.Message);
            }
            return Result;
        }

        /// <summary>
        /// 组合交易类型
        /// </summary>
        /// <returns></returns>
        public List<NameValue> CompactSource()
        {
            // Two codes under entry 31936, each returned checked.
            String[] arr1 = new String[] { "0", "1" };
            List<NameValue> Result = new List<NameValue>();
            try
            {
                for (Int32 i = 0; i < arr1.Length; i++)
                {
                    NameValue nameValue = new NameValue
                    {
                        IsSelected = true,
                        Name = HsufContext.UfcDic.GetSysDictionaryByDictEntry("31936", arr1[i]).DictPrompt,
                        Value = arr1[i]
                    };
                    Result.Add(nameValue);
                }
            }
            catch (Exception e)
            {
                HsMessageBox.Show(e.Message);
            }
            return Result;
        }

        /// <summary>
        /// 组合状态
        /// </summary>
        /// <returns></returns>
        public List<NameValue> CompactStatus()
        {
            // Six codes, 0 to 5, under entry 31127, listed in numeric order.
            String[] arr1 = new String[] { "0", "1", "2", "3", "4", "5" };
            List<NameValue> Result = new List<NameValue>();
            try
            {
                for (Int32 i = 0; i < arr1.Length; i++)
                {
                    NameValue nameValue = new NameValue
                    {
                        IsSelected = true,
                        Name = HsufContext.UfcDic.GetSysDictionaryByDictEntry("31127", arr1[i]).DictPrompt,
                        Value = arr1[i]
                    };
                    Result.Add(nameValue);
                }
            }
            catch (Exception e)
            {
                HsMessageBox.Show(e.Message);
            }
            return Result;
        }

        /// <summary>
        /// 组合策略委托状态
        /// </summary>
        /// <returns></returns>
        public List<NameValue> CompactType()
        {
            // Codes 0 to 2 under dictionary entry 31000. The same number appears in
            // EnBusinessFlag's FlagArr, but there it is a business flag passed to UfcBizFlag, not
            // a dictionary entry, so the two do not affect each other.
            String[] arr1 = new String[] { "0", "1","2" };
            List<NameValue> Result = new List<NameValue>();
            try
            {
                for (Int32 i = 0; i < arr1.Length; i++)
                {
                    NameValue nameValue = new NameValue
                    {
                        IsSelected = true,
                        Name = HsufContext.UfcDic.GetSysDictionaryByDictEntry("31000",arr1[i]).DictPrompt,
                        Value = arr1[i]
                    };
                    Result.Add(nameValue);
                }
            }
            catch (Exception e)
            {
                HsMessageBox.Show(e.Message);
            }
            return Result;
        }
    }
}
