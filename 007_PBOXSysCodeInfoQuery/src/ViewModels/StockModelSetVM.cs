/*
 * Backs the dialog that adds or modifies a security template record. The constructor fills each
 * drop-down from dictionary lookups. LoadedCommandAction picks add or modify mode from ViewParam.
 * BtnOkAction validates the input and sends the chosen values as an F112021 (add) or F112022
 * (modify) request. Sub types are filtered from a cache by the selected stock type, so
 * LoadedCommandAction must run before SetSubStockTypeAction; until then the cache is empty and
 * filtering yields an empty list. On a successful reply the window closes and the saved record is
 * handed back to the parent StockModelVM.
 */
using HSUCF.WPF.Controls;
using HSUCF.WPF.Core;
using HSUF.Framework;
using HSUF.Framework.Core.Plugin;
using HSUF.Framework.Models;
using PBOX.Domain;
using PBOX.SysCodeInfoQuery.Sdk.Model;
using PBOX.SysCodeInfoQuery.Sdk.Request;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace PBOX.SysCodeInfoQuery.ViewModels
{
    /// <summary>
    /// 证券模板设置
    /// </summary>
    public class StockModelSetVM : UfcViewModel
    {
        public ObservableCollection<NameValue> ExchangeTypeList
        {
            get { return GetValue(() => ExchangeTypeList); }
            set { SetValue(() => ExchangeTypeList, value); }
        }
        /// <summary>
        /// Holds the full sub-type list that SetSubStockTypeAction filters from. Filtering assigns
        /// new collections to SubStockTypeList, so the cache keeps every entry.
        /// </summary>
        private ObservableCollection<NameValue> SubStockTypeCahce;//子证券类型缓存
        public NameValue ExchangeTypeSelected
        {
            get { return GetValue(() => ExchangeTypeSelected); }
            set { SetValue(() => ExchangeTypeSelected, value); }
        }
        public ObservableCollection<NameValue> StockTypeAssList
        {
            get { return GetValue(() => StockTypeAssList); }
            set { SetValue(() => StockTypeAssList, value); }
        }
        public NameValue StockTypeAssSelected
        {
            get { return GetValue(() => StockTypeAssSelected); }
            set { SetValue(() => StockTypeAssSelected, value); }
        }
        public ObservableCollection<NameValue> StockTypeList
        {
            get { return GetValue(() => StockTypeList); }
            set { SetValue(() => StockTypeList, value); }
        }
        public NameValue StockTypeSelected
        {
            get { return GetValue(() => StockTypeSelected); }
            set { SetValue(() => StockTypeSelected, value); }
        }
        public ObservableCollection<NameValue> SubStockTypeList
        {
            get { return GetValue(() => SubStockTypeList); }
            set { SetValue(() => SubStockTypeList, value); }
        }
        public NameValue SubStockTypeSelected
        {
            get { return GetValue(() => SubStockTypeSelected); }
            set { SetValue(() => SubStockTypeSelected, value); }
        }
        public ObservableCollection<NameValue> ModifiableList
        {
            get { return GetValue(() => ModifiableList); }
            set { SetValue(() => ModifiableList, value); }
        }
        public NameValue ModifiableSelected
        {
            get { return GetValue(() => ModifiableSelected); }
            set { SetValue(() => ModifiableSelected, value); }
        }
        public ObservableCollection<NameValue> CountDirectionList
        {
            get { return GetValue(() => CountDirectionList); }
            set { SetValue(() => CountDirectionList, value); }
        }
        public NameValue CountDirectionSelected
        {
            get { return GetValue(() => CountDirectionSelected); }
            set { SetValue(() => CountDirectionSelected, value); }
        }
        /// <summary>
        /// 选中项证券类型定义
        /// </summary>
        public F112024_Info F112024InfoSelect
        {
            get { return GetValue(() => F112024InfoSelect); }
            set { SetValue(() => F112024InfoSelect, value); }
        }
        public string Title
        {
            get { return GetValue(() => Title); }
            set { SetValue(() => Title, value); }
        }
        /// <summary>
        /// True in add mode and false in modify mode; BtnOkAction uses it to choose between
        /// StockModelAdd and StockModelMod.
        /// </summary>
        public bool IsEditAble
        {
            get { return GetValue(() => IsEditAble); }
            set { SetValue(() => IsEditAble, value); }
        }
        /// <summary>
        /// BtnOkAction sets this to true and then reads HasError at once. Nothing in this class
        /// assigns HasError, so its value has to arrive through the setter from outside.
        /// </summary>
        public bool IsStartValidation
        {
            get { return GetValue(() => IsStartValidation); }
            set { SetValue(() => IsStartValidation, value); }
        }

        public bool HasError
        {
            get { return GetValue(() => HasError); }
            set { SetValue(() => HasError, value); }
        }
        public ICommand LoadedCommand
        {
            get { return new RelayCommand(LoadedCommandAction); }
        }
        public ICommand BtnOkCommand
        {
            get { return new RelayCommand<object>(o=>BtnOkAction()); }
        }
        /// <summary>
        /// Re-filters the sub types for the currently selected stock type.
        /// </summary>
        public ICommand SetSubStockTypeCommand
        {
            get { return new RelayCommand(SetSubStockTypeAction); }
        }


        public StockModelSetVM()
        {
            SubStockTypeCahce = new ObservableCollection<NameValue>();
            // Only exchange entries whose Value is one of these four codes are offered.
            var stockFilter = new string[] { "1", "2", "G", "S" };
            ExchangeTypeList = new ObservableCollection<NameValue>(HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("1301").Where(p => stockFilter.Contains(p.Value)));
            ExchangeTypeSelected = ExchangeTypeList.FirstOrDefault();

            StockTypeAssList = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("1263");
            StockTypeAssSelected = StockTypeAssList.FirstOrDefault();

            StockTypeList = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("1206");

            StockTypeSelected = StockTypeList.FirstOrDefault();

            SubStockTypeList = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("1297");
            // Every filter in SetSubStockTypeAction keeps the "!" entry, so it is offered for any
            // stock type and is sent as SubStockType when chosen.
            SubStockTypeList.Insert(0, new NameValue { Name = "默认", Value = "!" });
            SubStockTypeSelected = SubStockTypeList.FirstOrDefault();

            ModifiableList = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("2300");
            // Unlike the other lists, the default here is the last dictionary entry rather than
            // the first.
            ModifiableSelected = ModifiableList.LastOrDefault();

            // Both Values are single characters, which the char.Parse calls in the request
            // builders require.
            CountDirectionList = new ObservableCollection<NameValue>();
            CountDirectionList.Insert(0, new NameValue { Name = "从头", Value = "0" });
            CountDirectionList.Insert(1, new NameValue { Name = "从尾", Value = "1" });
            CountDirectionSelected = CountDirectionList.FirstOrDefault();

        }
        /// <summary>
        /// 界面加载
        /// </summary>
        private void LoadedCommandAction()
        {

            // A non-null ViewParam means an existing record is being modified, and its combo
            // selections are restored from that record.
            if (this.ViewParam != null)
            {
                var f112024Info = this.ViewParam as F112024_Info;
                Title = "证券模板修改";
                F112024InfoSelect = f112024Info;
                IsEditAble = false;
                InitCombox(F112024InfoSelect);
            }
            else
            {
                // Add mode starts from an empty record with StartPostion 0.
                Title = "证券模板新增";
                F112024InfoSelect = new F112024_Info();
                IsEditAble = true;
                ModifiableSelected.Value = "1";//可修改
                F112024InfoSelect.StartPostion = 0;
            }
            // Stores the full list, including the "!" entry, before the first filter replaces
            // SubStockTypeList.
            SubStockTypeCahce = SubStockTypeList;
            SetSubStockTypeAction();
        }
        /// <summary>
        /// 点击确定添加/修改
        /// </summary>
        private void BtnOkAction()
        {
            IsStartValidation = true;
            if (HasError)
            {
                return;
            }
            //相关代码的长度必须等于模板代码的长度，或者空着
            if (F112024InfoSelect.RelativeModel?.Trim()?.Length != F112024InfoSelect.ModelCode?.Trim()?.Length && !string.IsNullOrWhiteSpace(F112024InfoSelect.RelativeModel))
            {
                // Example: ModelCode "600###" (6 characters) with RelativeModel "600" (3
                // characters) reaches here. A null or blank RelativeModel never does. A non-blank
                // RelativeModel with a null ModelCode always does, because a null length never
                // equals a number.
                ErrorPrint("相关代码的长度必须等于模板代码的长度，或者为空");
                return;
            }
            if (IsEditAble)
            {
                //新增
                this.StockModelAdd();
            }
            else
            {
                //修改
                this.StockModelMod();
            }        
        }
  
        /// <summary>
        /// 证券模板新增
        /// </summary>
        private void StockModelAdd()
        {
            // Builds the add request from the current selections and the record fields. Each
            // char.Parse needs a Value of exactly one character; a null selection or a longer
            // Value throws before anything is sent.
            _Context.CmdManger.F112021_Command.Execute(new F112021_Request()
            {
                MenuId = this.Parent.MenuId,
                ExchangeType = ExchangeTypeSelected.Value,
                StockType = StockTypeSelected.Value,
                StockTypeAss = char.Parse(StockTypeAssSelected?.Value),
                SubStockType = SubStockTypeSelected.Value,
                ModelCode = F112024InfoSelect.ModelCode,
                Prefix = F112024InfoSelect.Prefix,
                CountDirection = char.Parse(CountDirectionSelected?.Value),
                StartPostion = F112024InfoSelect.StartPostion,
                NamePrefix = F112024InfoSelect.NamePrefix,
                RelativeModel = F112024InfoSelect.RelativeModel,
                Modifiable = char.Parse(ModifiableSelected?.Value)
            }, wr =>
            {
                // On success the window closes first. The parent then receives the record together
                // with the selected exchange, stock type and StockTypeAss values.
                if (!wr.IsError)
                {
                    HSUCF.WPF.Controls.HsMessageBox.Show("新增成功！", true);
                    this.CurrentWindow.Close();
                    (Parent as StockModelVM).RePluginLoadedAction(F112024InfoSelect, ExchangeTypeSelected.Value, StockTypeSelected.Value, char.Parse(StockTypeAssSelected?.Value));
                }
                else
                {
                    // On failure the window stays open and the error from the reply is shown.
                    Utils.ShowCommunicationExceptionMessageBox(wr);
                }
            });
        }
        /// <summary>
        /// 证券模板修改
        /// </summary>
        private void StockModelMod()
        {
            // Sends the same fields as StockModelAdd as an F112022 request. In modify mode the key
            // selections were restored from the record by InitCombox.
            _Context.CmdManger.F112022_Command.Execute(new F112022_Request()
            {
                MenuId = this.Parent.MenuId,
                ExchangeType = ExchangeTypeSelected.Value,
                StockType = StockTypeSelected.Value,
                StockTypeAss = char.Parse(StockTypeAssSelected?.Value),
                SubStockType = SubStockTypeSelected.Value,
                ModelCode = F112024InfoSelect.ModelCode,
                Prefix = F112024InfoSelect.Prefix,
                CountDirection = char.Parse(CountDirectionSelected?.Value),
                StartPostion = F112024InfoSelect.StartPostion,
                NamePrefix = F112024InfoSelect.NamePrefix,
                RelativeModel = F112024InfoSelect.RelativeModel,
                Modifiable = char.Parse(ModifiableSelected?.Value)
            }, wr =>
            {
                // Success and failure are handled the same way as in StockModelAdd.
                if (!wr.IsError)
                {
                    HSUCF.WPF.Controls.HsMessageBox.Show("修改成功！", true);
                    this.CurrentWindow.Close();
                    (Parent as StockModelVM).RePluginLoadedAction(F112024InfoSelect, ExchangeTypeSelected.Value, StockTypeSelected.Value, char.Parse(StockTypeAssSelected?.Value));
                }
                else
                {
                    Utils.ShowCommunicationExceptionMessageBox(wr);
                }
            });
        }
        /// <summary>
        /// 设置子类型事件
        /// </summary>
        private void SetSubStockTypeAction()
        {
            // With no stock type selected, the sub-type list is cleared rather than filtered.
            if (StockTypeSelected == null)
            {
                SubStockTypeList = null;
                return;
            }
            // Read before the list is replaced, so the record's stored sub type can be reselected
            // after filtering.
            var subStockType = F112024InfoSelect?.SubStockType;
            // Keeps entries whose first character equals the selected stock type's Value, plus
            // "!". Example: stock type "A" keeps "A1" and "A2" and drops "B1". Only one character
            // is compared, so a stock type code longer than one character matches nothing but "!".
            SubStockTypeList = new ObservableCollection<NameValue>(SubStockTypeCahce.Where(p => (p?.Value[0].ToString() == StockTypeSelected?.Value) || p.Value == "!"));

            if (!string.IsNullOrWhiteSpace(subStockType))
            {
                // If the stored sub type is not in the filtered list, the selection becomes null.
                SubStockTypeSelected = SubStockTypeList.FirstOrDefault(p => p.Value == subStockType);
            }
            else
            {
                SubStockTypeSelected = SubStockTypeList.FirstOrDefault();
            }
        }

        /// <summary>
        /// 错误信息
        /// </summary>
        /// <param name="errorMessage"></param>
        private void ErrorPrint(string errorMessage)
        {
            // BtnOkAction returns right after calling this, so nothing is sent.
            HSUCF.WPF.Controls.HsMessageBox.Show(errorMessage, isError: true);
        }
        /// <summary>
        /// 初始化选择框
        /// </summary>
        /// <param name="F112024InfoSelect"></param>
        private void InitCombox(F112024_Info F112024InfoSelect)
        {
            // The parameter hides the property of the same name; LoadedCommandAction passes the
            // property's own object. Each block selects the entry whose Value equals the record's
            // field, or falls back to the first entry when the field is blank. An unmatched value
            // leaves that selection null.
            if (!string.IsNullOrWhiteSpace(F112024InfoSelect.ExchangeType))
            {
                ExchangeTypeSelected = ExchangeTypeList.FirstOrDefault(p => p.Value == F112024InfoSelect.ExchangeType);
            }
            else
            {
                ExchangeTypeSelected = ExchangeTypeList.FirstOrDefault();
            }
            // This field and the two like it below are tested through ToString(), so the
            // first-entry fallback runs only when that text is empty or whitespace.
            if (!string.IsNullOrWhiteSpace(F112024InfoSelect.StockTypeAss.ToString()))
            {
                StockTypeAssSelected = StockTypeAssList.FirstOrDefault(p => p.Value.Equals(F112024InfoSelect.StockTypeAss.ToString()));
            }
            else
            {
                StockTypeAssSelected = StockTypeAssList.FirstOrDefault();
            }
            if (!string.IsNullOrWhiteSpace(F112024InfoSelect.StockType))
            {
                StockTypeSelected = StockTypeList.FirstOrDefault(p => p.Value == F112024InfoSelect.StockType);
            }
            else
            {
                StockTypeSelected = StockTypeList.FirstOrDefault();
            }
            if (!string.IsNullOrWhiteSpace(F112024InfoSelect.Modifiable.ToString()))
            {
                ModifiableSelected = ModifiableList.FirstOrDefault(p => p.Value == F112024InfoSelect.Modifiable.ToString());
            }
            else
            {
                ModifiableSelected = ModifiableList.FirstOrDefault();
            }
            if (!string.IsNullOrWhiteSpace(F112024InfoSelect.CountDirection.ToString()))
            {
                CountDirectionSelected = CountDirectionList.FirstOrDefault(p => p.Value == F112024InfoSelect.CountDirection.ToString());
            }
            else
            {
                CountDirectionSelected = CountDirectionList.FirstOrDefault();
            }
            // Turns a null or blank RelativeModel into an empty string.
            if (string.IsNullOrWhiteSpace(F112024InfoSelect.RelativeModel))
            {
                F112024InfoSelect.RelativeModel = "";
            }
        }

      
    }
}
