/*
 * Backs one editable spread-rule row in a bound view, where each coded field is held as the
 * selected item of a dropdown list rather than as a raw value. The constructor fills the three
 * lists from the system dictionary. The string and char properties then translate between codes
 * and selections: setting ExchangeType, EnableStatus or EnFutucodeType changes the matching
 * Selected property, and reading them reads it back. Each setter looks its code up in the current
 * list, so the lists must be loaded first. EnableStatus reads the selected value as one character,
 * and a space when nothing is selected.
 */
using HSUF.Framework;
using HSUF.Framework.Models;
using HSUCF.WPF.Core;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using PBOX.SysCodeInfoQuery.Properties;

namespace PBOX.SysCodeInfoQuery.Models
{
    public class MelvinexIntercomSpreadModel : ObservableObject
    {
        #region Filed
        int number;
        int rule_no;

        /// <summary>
        /// 市场列表
        /// </summary>
        ObservableCollection<NameValue> exchangeTypeList;

        /// <summary>
        /// 选中的市场
        /// </summary>
        NameValue exchangeTypeSelected;

        /// <summary>
        /// 启用状态下拉框集合
        /// </summary>
        ObservableCollection<NameValue> enableStatusList;
        
        /// <summary>
        /// 选中的启用状态
        /// </summary>
        NameValue enableStatusSelected;

        /// <summary>
        /// 期货合约类型列表
        /// </summary>
        ObservableCollection<NameValue> enFutucodeTypeList;

        /// <summary>
        /// 选中的期货合约类型Code
        /// </summary>
        ObservableCollection<NameValue> enFutucodeTypeSelected;
        #endregion

        #region Construction
        /// <summary>
        /// Each row loads its own copy of every list from the dictionary, and markets are narrowed
        /// further to entries whose value the exchange filter setting contains.
        /// </summary>
        public MelvinexIntercomSpreadModel()
        {
            // 市场
            exchangeTypeList = new ObservableCollection<NameValue>(HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("1301").Where(p => Settings.Default.MelvinexExchangeTypeFilter.Contains(p.Value)));
            // The predicate never matches, so the market and enable status start with no
            // selection, while contract types start with an empty, non-null selection.
            exchangeTypeSelected = exchangeTypeList.FirstOrDefault(p => false);

            // 启用状态
            enableStatusList = new ObservableCollection<NameValue>(HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("250703"));
            enableStatusSelected = enableStatusList.FirstOrDefault(p => false);

            // 期货合约类型
            enFutucodeTypeList = new ObservableCollection<NameValue>(HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("250026"));
            enFutucodeTypeSelected = new ObservableCollection<NameValue>();
        }
        #endregion

        #region Property

        /// <summary>
        /// 序号
        /// </summary>
        public int Number { get => number; set { number = value; RaisePropertyChanged(() => Number); } }

        /// <summary>
        /// 规则代码
        /// </summary>
        public int RuleNo { get => rule_no; set { rule_no = value; RaisePropertyChanged(() => RuleNo); } }

        /// <summary>
        /// 市场
        /// </summary>
        public string ExchangeType
        {
            get => ExchangeTypeSelected?.Value;
            set
            {
                // A code with no match in the list leaves nothing selected.
                if (!string.IsNullOrWhiteSpace(value))
                {
                    ExchangeTypeSelected = ExchangeTypeList?.FirstOrDefault(p => p.Value == value);
                }
                else
                {
                    // A blank code selects the first market, or none if the list is empty.
                    ExchangeTypeSelected = ExchangeTypeList?.FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// 市场列表
        /// </summary>
        public ObservableCollection<NameValue> ExchangeTypeList { get => exchangeTypeList; set { exchangeTypeList = value; RaisePropertyChanged(() => ExchangeTypeList); } }

        /// <summary>
        /// 选中的市场
        /// </summary>
        public NameValue ExchangeTypeSelected { get => exchangeTypeSelected; set { exchangeTypeSelected = value; RaisePropertyChanged(() => ExchangeTypeSelected); } }

        /// <summary>
        /// 启用状态
        /// </summary>
        public char EnableStatus { get => char.Parse(EnableStatusSelected?.Value ?? " "); set { EnableStatusSelected = EnableStatusList?.FirstOrDefault(p => p.Value == value.ToString()); RaisePropertyChanged(() => EnableStatus); } }

        /// <summary>
        /// 启用状态下拉框集合
        /// </summary>
        public ObservableCollection<NameValue> EnableStatusList { get => enableStatusList; set { enableStatusList = value; RaisePropertyChanged(() => EnableStatusList); } }
        
        /// <summary>
        /// 选中的启用状态
        /// </summary>
        public NameValue EnableStatusSelected { get => enableStatusSelected; set { enableStatusSelected = value; RaisePropertyChanged(() => EnableStatusSelected); } }

        /// <summary>
        /// 期货合约类型
        /// </summary>
        public string EnFutucodeType
        {
            // Joins the selected values with commas in selection order, for example items with
            // values 1 and 3 give "1,3"; an empty selection gives an empty string.
            get => EnFutucodeTypeSelected != null ? string.Join(",", EnFutucodeTypeSelected?.Select(p => p.Value)) : ""; 
            set 
            { 
                if (!string.IsNullOrWhiteSpace(value))
                {
                    // Pieces are not trimmed, so "1, 3" yields the pieces "1" and " 3", and only 1
                    // can match.
                    var filter = value.Split(new char[] { ',' });
                    // Keeps list items whose value equals any piece, so the order follows the
                    // list, not the input. Unknown codes are dropped, and repeating a code in the
                    // input does not select it twice.
                    EnFutucodeTypeSelected = new ObservableCollection<NameValue>(EnFutucodeTypeList?.Where(p => filter.Any(q => q == p.Value)));
                }
                else
                {
                    // A blank string resets the selection to a new empty collection rather than
                    // null, so the getter then returns an empty string.
                    EnFutucodeTypeSelected = new ObservableCollection<NameValue>();
                }
            }
        }

        /// <summary>
        /// 期货合约类型列表
        /// </summary>
        public ObservableCollection<NameValue> EnFutucodeTypeList { get => enFutucodeTypeList; set { enFutucodeTypeList = value; RaisePropertyChanged(() => EnFutucodeTypeList); } }

        /// <summary>
        /// 选中的期货合约类型Code
        /// </summary>
        public ObservableCollection<NameValue> EnFutucodeTypeSelected { get => enFutucodeTypeSelected; set { enFutucodeTypeSelected = value; RaisePropertyChanged(() => EnFutucodeTypeSelected); } }
        #endregion
    }
}
