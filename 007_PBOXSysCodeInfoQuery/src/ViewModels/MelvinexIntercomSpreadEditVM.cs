/*
 * View model for a dialog that adds or edits one spread rule. The constructor picks add or modify
 * from its argument, and SelectChangedAction narrows the type list using the selected exchange
 * type. The OK command first checks HasError, then checks the chosen types and the rule number
 * against filterList, and then calls the service's Add or Modify. Because HasErrorViewObject reads
 * filterList, the caller must assign filterList before OK is pressed. The service callback shows
 * its message and then invokes CloseWindow if it is set.
 */
using HSUCF.WPF.Core;
using HSUF.Framework.Models;
using PBOX.SysCodeInfoQuery.Models;
using PBOX.SysCodeInfoQuery.Services.MelvinexIntercomSpread;
using HSUCF.WPF.Controls;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;

namespace PBOX.SysCodeInfoQuery.ViewModels
{
    /// <summary>
    /// 跨品种优惠编辑
    /// </summary>
    public class MelvinexIntercomSpreadEditVM : ViewModelBase
    {
        /// <summary>
        /// Invoked through ?. after every save callback, so when it is null the message is still
        /// shown but nothing closes.
        /// </summary>
        public System.Action CloseWindow;

        /// <summary>
        /// 获取保存时过滤后的规则集
        /// </summary>
        public List<MelvinexIntercomSpreadModel> filterList { get; set; }

        private IOperationService<MelvinexIntercomSpreadModel, string> melvinexIntercomSpreadService = null;
        private ObservableCollection<NameValue> enFutucodeTypeList;
        /// <summary>
        /// A null argument means add; any other argument is taken as the rule to modify.
        /// </summary>
        public MelvinexIntercomSpreadEditVM(object obj)
        {
            melvinexIntercomSpreadService = UcfContext.GetObj<MelvinexIntercomSpreadService>();
            //初始化combobox品种类别列表
            this.enFutucodeTypeList = new ObservableCollection<NameValue>();
            //说明此时是修改操作
            if (obj != null)
            {
                this.IsAddAction = false;
                // A non-null argument that is not a MelvinexIntercomSpreadModel becomes null here and
                // fails on the next line.
                this.MelvinexIntercomSpread = obj as MelvinexIntercomSpreadModel;
                this.Title = "跨品种优惠修改";
                // The full list from the model is assigned first and then narrowed to the
                // already-saved exchange type, so the edit dialog opens filtered.
                this.EnFutucodeTypeList = this.MelvinexIntercomSpread.EnFutucodeTypeList;
                this.SelectChangedAction();
                // Returning here keeps the add-path assignments below from overwriting the edited
                // model.
                return;
            }
            //新增操作
            this.IsAddAction = true;
            // A new model starts with its own unfiltered type list, which is only narrowed once
            // the selection command runs.
            this.MelvinexIntercomSpread = new MelvinexIntercomSpreadModel();
            this.Title = "跨品种优惠新增";
            this.EnFutucodeTypeList = this.MelvinexIntercomSpread.EnFutucodeTypeList;
        }
        #region 命令
        public ICommand BtnOkCommand
        {
            get
            {
                // Each read of the property builds a new RelayCommand with no can-execute
                // condition, so the button is never disabled by the command.
                return new RelayCommand(() => this.BtnOkAction());
            }
        }
        public ICommand SelectChangedCommand
        {
            get
            {
                return new RelayCommand(() => this.SelectChangedAction());
            }
        }
        #endregion
        #region 属性定义
        /// <summary>
        /// 编辑对象
        /// </summary>
        public MelvinexIntercomSpreadModel MelvinexIntercomSpread
        {
            get { return this.GetValue<MelvinexIntercomSpreadModel>(() => MelvinexIntercomSpread); }
            set { this.SetValue<MelvinexIntercomSpreadModel>(() => MelvinexIntercomSpread, value); }
        }
     
        /// <summary>
        /// 品种类别列表
        /// </summary>
        public ObservableCollection<NameValue> EnFutucodeTypeList
        {
            get { return this.GetValue<ObservableCollection<NameValue>>(() => EnFutucodeTypeList); }
            set { this.SetValue<ObservableCollection<NameValue>>(() => EnFutucodeTypeList, value); }
        }

 

        /// <summary>
        /// 窗体标题
        /// </summary>
        public string Title
        {
            get { return this.GetValue<string>(() => Title); }
            set { this.SetValue<string>(() => Title, value); }
        }

        /// <summary>
        /// 是否新增动作
        /// </summary>
        public bool IsAddAction
        {
            get { return this.GetValue<bool>(() => IsAddAction); }
            set { this.SetValue<bool>(() => IsAddAction, value); }
        }

        /// <summary>
        /// 是否启用验证
        /// </summary>
        public bool IsStartValidation
        {
            get { return this.GetValue<bool>(() => IsStartValidation); }
            set { this.SetValue<bool>(() => IsStartValidation, value); }
        }
        /// <summary>
        /// 界面校验属性
        /// </summary>
        public bool HasError
        {
            get { return this.GetValue<bool>(() => HasError); }
            set { this.SetValue<bool>(() => HasError, value); }
        }
        #endregion
        #region 动作

        /// <summary>
        /// 下拉框选中动作
        /// </summary>
        private void SelectChangedAction()
        {
            // If either the model or its selected exchange type is null, the value is null and the
            // switch takes the default branch, leaving the list unchanged.
            var melvinexBgm = this.MelvinexIntercomSpread?.ExchangeTypeSelected?.Value;
            switch (melvinexBgm)
            {
                // Every case filters the model's full list, not the current EnFutucodeTypeList, so
                // switching between exchange types does not compound earlier filtering. An item is
                // kept when the matching setting's Contains returns true for its Value.
                case "F1":
                    this.EnFutucodeTypeList = new ObservableCollection<NameValue>(MelvinexIntercomSpread.EnFutucodeTypeList.Where(p => Properties.Settings.Default.MelvinexIntercomSpreadF1Filter.Contains(p.Value)));
                    break;
                case "F2":
                    this.EnFutucodeTypeList = new ObservableCollection<NameValue>(MelvinexIntercomSpread.EnFutucodeTypeList.Where(p => Properties.Settings.Default.MelvinexIntercomSpreadF2Filter.Contains(p.Value)));
                    break;
                case "F3":
                    this.EnFutucodeTypeList = new ObservableCollection<NameValue>(MelvinexIntercomSpread.EnFutucodeTypeList.Where(p => Properties.Settings.Default.MelvinexIntercomSpreadF3Filter.Contains(p.Value)));
                    break;
                case "F4":
                    this.EnFutucodeTypeList = new ObservableCollection<NameValue>(MelvinexIntercomSpread.EnFutucodeTypeList.Where(p => Properties.Settings.Default.MelvinexIntercomSpreadF4Filter.Contains(p.Value)));
                    break;
                case "F5":
                    this.EnFutucodeTypeList = new ObservableCollection<NameValue>(MelvinexIntercomSpread.EnFutucodeTypeList.Where(p => Properties.Settings.Default.MelvinexIntercomSpreadF5Filter.Contains(p.Value)));
                    break;
                // Any other exchange value leaves the previous list in place.
                default:
                    break;
            }
        }
        /// <summary>
        /// 确定按钮处理动作
        /// </summary>
        private void BtnOkAction()
        {
            // Validation is switched on before HasError is read. This class never sets HasError,
            // so its value comes from whatever binds to it.
            this.IsStartValidation = true;
            if (this.HasError)
                return;
            //当数据集已经存在时
            if (this.HasErrorViewObject())
                return;
            //判断是修改还是新增
            if (this.IsAddAction)
            {
                // The callback shows the returned text and then closes the window; the code runs
                // these two steps the same way for every message.
                this.melvinexIntercomSpreadService.Add(MelvinexIntercomSpread, (str) =>
                {
                    this.ErrorPrint(str);
                    this.CloseWindow?.Invoke();
                });
                // Returning here keeps an add from also running Modify.
                return;
            }
            this.melvinexIntercomSpreadService.Modify(MelvinexIntercomSpread, (str) =>
            {
                this.ErrorPrint(str);
                this.CloseWindow?.Invoke();
            });
        }
        #endregion
        #region 方法

        /// <summary>
        /// 错误输出
        /// </summary>
        /// <param name="message"></param>
        private void ErrorPrint(string message)
        {
            // All user-facing messages in this view model go through this method.
            HsMessageBox.Show(message);
        }

        /// <summary>
        /// 检测当前已经存在的优惠类别，以及规则编号是否已经存在
        /// </summary>
        /// <returns></returns>
        private bool HasErrorViewObject()
        {
            // Checking stops at the first clash. Example: a selected type with Value "A" and a
            // different rule 3 whose EnFutucodeType is "A,B" produce a message naming rule 3, and
            // the method returns true.
            foreach (var item in MelvinexIntercomSpread.EnFutucodeTypeSelected)
            {
                // On modify, the rule being edited is skipped so its own types don't count as a
                // clash; on add, every rule counts, because the new rule's number may match an
                // existing one. Each rule's EnFutucodeType is split and compared code by code.
                if (this.filterList.Exists(p =>(p.RuleNo != this.MelvinexIntercomSpread.RuleNo || this.IsAddAction)&& p.EnFutucodeType.Split(',').Contains(item.Value)))
                {
                    // The same predicate as the Exists check is run again to find the clashing
                    // rule's number. Exists has just matched, so FirstOrDefault returns an item
                    // here and not null.
                    ErrorPrint(string.Format("优惠类别{0}已经存在于第{1}条规则！", item.Name, this.filterList.FirstOrDefault(p =>(p.RuleNo != this.MelvinexIntercomSpread.RuleNo || this.IsAddAction) && p.EnFutucodeType.Split(',').Contains(item.Value)).RuleNo));
                    return true;
                }
            }
            // Only an add can hit this case; while modifying, IsAddAction is false, so an equal
            // rule number never counts as a duplicate.
            if(this.filterList.Exists(p=> p.RuleNo == this.MelvinexIntercomSpread.RuleNo && IsAddAction))
            {
                ErrorPrint("优惠规则已经存在！");
                return true;
            }
            // Returning false lets BtnOkAction go on to save.
            return false;
        }
        #endregion
    }
}
