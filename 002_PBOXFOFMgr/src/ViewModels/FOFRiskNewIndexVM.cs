/*
 * Drives a dialog that adds or edits one FOF indicator warning rule, made of an indicator, a
 * comparison operator, a red and a yellow threshold and a formula text. The first constructor
 * starts an add and preselects the first dictionary items. The second loads an existing
 * F363509_Info, shows its thresholds multiplied by 100 and selects the matching dictionary items.
 * The confirm command reruns the threshold check and sends an F363508 request with the thresholds
 * divided back by 100. On success it publishes a refresh event and closes the window.
 */
using HSUCF.WPF.Controls;
using HSUCF.WPF.Core;
using HSUF.Framework;
using HSUF.Framework.Core.Plugin;
using HSUF.Framework.Models.LocalStorage;
using HSUF.Wpf.Core.Threading;
using PBOX.Domain;
using PBOX.FOFMgr.Sdk.Model;
using PBOX.FOFMgr.Sdk.Request;
using PBOX.UI;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Input;

namespace PBOX.FOFMgr.ViewModels
{
    /// <summary>
    /// FOF指标预警设置新增指标ViewModel
    /// </summary>
    class FOFRiskNewIndexVM : UfcViewModel
    {
        /// <summary>
        /// 是否新增或修改模式
        /// </summary>
        private bool IsAddElseMod = true;

        #region 页面属性
        /// <summary>
        /// Sent unchanged as MenuId in the save request.
        /// </summary>
        private int ParentMenuId = -1;//本页面网格顶层菜单MenuId

        /// <summary>
        /// Host window, closed after a successful save.
        /// </summary>
        private HsWindow HsWin;

        /// <summary>
        /// 修改指标信息
        /// </summary>
        public F363509_Info F363509Info
        {
            get { return GetValue(() => F363509Info); }
            set { SetValue(() => F363509Info, value); }
        }

        /// <summary>
        /// F363509Info的指标名称
        /// </summary>
        public ObservableCollection<UfcDictionaryItem> FOFIndexNameList
        {
            get { return GetValue(() => FOFIndexNameList); }
            set { SetValue(() => FOFIndexNameList, value); }
        }

        /// <summary>
        /// 比较操作符
        /// </summary>
        public ObservableCollection<UfcDictionaryItem> ComparisonOperatorList
        {
            get { return GetValue(() => ComparisonOperatorList); }
            set { SetValue(() => ComparisonOperatorList, value); }
        }

        /// <summary>
        /// 选中的指标名称
        /// </summary>
        public UfcDictionaryItem FoFIndexName
        {
            get { return GetValue(() => FoFIndexName); }
            set { SetValue(() => FoFIndexName, value); }
        }

        /// <summary>
        /// 选中的比较符成
        /// </summary>
        public UfcDictionaryItem ComparisonOperator
        {
            get { return GetValue(() => ComparisonOperator); }
            set { SetValue(() => ComparisonOperator, value); }
        }

        /// <summary>
        /// 红灯阈值
        /// </summary>
        public double ThresholdValue
        {
            // Edited as a percentage and divided by 100 before sending, so an entry of 5 is saved
            // as 0.05.
            get { return GetValue(() => ThresholdValue); }
            set { SetValue(() => ThresholdValue, value); }
        }

        /// <summary>
        /// 黄灯阈值
        /// </summary>
        public double PtThresholdValue
        {
            // Uses the same percentage scaling as ThresholdValue, and is reset to 0 whenever the
            // red/yellow check fails.
            get { return GetValue(() => PtThresholdValue); }
            set { SetValue(() => PtThresholdValue, value); }
        }

        /// <summary>
        /// 计算公式
        /// </summary>
        public string FormulaIntroduction { get => GetValue(() => FormulaIntroduction); set => SetValue(() => FormulaIntroduction, value); }

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="HsWin">窗体对象</param>
        /// <param name="MenuId">父菜单ID</param>
        public FOFRiskNewIndexVM(HsWindow HsWin, int MenuId, int riskId)
        {
            this.HsWin = HsWin;
            IsAddElseMod = true;
            // Read only in add mode. Modify mode takes the id from F363509Info instead.
            NewRiskId = riskId;
            this.ParentMenuId = MenuId;
            this.F363509Info = new F363509_Info();
            // Indicator choices come from a system dictionary, and each item's SubEntry is parsed
            // into the indicator number sent as PtFofriskNo.
            this.FOFIndexNameList = new ObservableCollection<UfcDictionaryItem>(
            HsufContext.UfcDic.GetSysDictionaryByDictEntry("37064").ToList());

            // Only operator items with SubEntry "1" to "4" are offered, which are the four codes
            // lostFocusCommand checks.
            this.ComparisonOperatorList = new ObservableCollection<UfcDictionaryItem>(
                HsufContext.UfcDic.GetSysDictionaryByDictEntry("37020")
                .Where(o => o.SubEntry == "1" || o.SubEntry == "2" ||
                                                        o.SubEntry == "3" || o.SubEntry == "4").ToList());
            // Preselects the first entries so the save path has an indicator and an operator to
            // read. This is skipped when a dictionary returns no items.
            if (this.FOFIndexNameList.Count() > 0)
            {
                this.FoFIndexName = this.FOFIndexNameList[0];
            }
            if (this.ComparisonOperatorList.Count() > 0)
            {
                this.ComparisonOperator = this.ComparisonOperatorList[0];
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="HsWin">窗体对象</param>
        /// <param name="MenuId">父菜单ID</param>
        /// <param name="IsAddElseMod">是否新增或修改模式</param>
        public FOFRiskNewIndexVM(HsWindow HsWin, int MenuId, bool IsAddElseMod, object obj)
        {
            this.HsWin = HsWin;
            this.IsAddElseMod = IsAddElseMod;
            this.ParentMenuId = MenuId;
            // obj must be an F363509_Info or the cast throws. It becomes the edited record and
            // supplies RiskIndexId and BranchNo when saving in modify mode.
            this.F363509Info = (F363509_Info)obj;
            // Stored thresholds are fractions, and multiplying by 100 shows them as percentages,
            // so 0.05 becomes 5.
            this.ThresholdValue=(F363509Info.ThresholdValue*100);
            this.FormulaIntroduction = F363509Info.FormulaIntroduction;
            this.PtThresholdValue = (F363509Info.PtThresholdValue*100);
            this.FOFIndexNameList = new ObservableCollection<UfcDictionaryItem>(
            HsufContext.UfcDic.GetSysDictionaryByDictEntry("37064").ToList());

            this.ComparisonOperatorList = new ObservableCollection<UfcDictionaryItem>(
                HsufContext.UfcDic.GetSysDictionaryByDictEntry("37020")
                .Where(o => o.SubEntry == "1" || o.SubEntry == "2" ||
                                                        o.SubEntry == "3" || o.SubEntry == "4").ToList());
            // Matches each dictionary SubEntry against the record's number as a string, so
            // PtFofRiskNo 12 selects the item whose SubEntry is "12".
            this.FoFIndexName = this.FOFIndexNameList.Where(o => o.SubEntry.Equals(this.F363509Info.PtFofRiskNo.ToString())).ToList()[0];
            this.ComparisonOperator = this.ComparisonOperatorList.Where(o => o.SubEntry.Equals(F363509Info.ComparisonOperator.ToString())).ToList()[0];

        }


        #endregion

        #region 命令

        /// <summary>
        /// Holds the result of the last lostFocusCommand check, and btnConfigCommandExecute saves
        /// only while it is true. It keeps its previous value when the operator code is outside "1"
        /// to "4".
        /// </summary>
        private bool boo = true;
        public ICommand PtThredValue_LostFocusCommand
        {
            // Builds a new RelayCommand on each read of the property.
            get { return new RelayCommand(lostFocusCommand); }
        }

        /// <summary>
        /// 失去焦点
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lostFocusCommand()
        {
            // Operators "1" and "3" need red above yellow, while "2" and "4" need red below
            // yellow, so equal values fail either way. With operator "1", red 10 and yellow 12,
            // the check shows a warning, resets yellow to 0 and sets boo to false.
            var redTmp = this.ThresholdValue;
            var yellowTmp = this.PtThresholdValue;
            var typeTmp = this.ComparisonOperator.SubEntry;
            //红灯大于小于黄灯
            if (typeTmp == "1" || typeTmp == "3")
            {
                if (redTmp <= yellowTmp)
                {
                    HsMessageBox.Show("红灯阈值应该大于黄灯阈值");
                    this.PtThresholdValue = 0;
                    boo = false;
                }
                else
                    boo = true;
            }
            //红灯小于大于黄灯
            if (typeTmp == "2" || typeTmp == "4")
            {
                if (redTmp >= yellowTmp)
                {
                    HsMessageBox.Show("红灯阈值应该小于黄灯阈值");
                    this.PtThresholdValue = 0;
                    boo = false;
                }
                else
                    boo = true;
            }
        }
        public ICommand btnConfigCommand
        {
            get { return new RelayCommand(btnConfigCommandExecute); }
        }


        #endregion

        #region 自定义函数

        /// <summary>
        /// 执行
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnConfigCommandExecute()
        {
            // Runs the check again so that a confirm without a preceding lost-focus event is still
            // validated.
            lostFocusCommand();
            if (!boo) return;
            var menuId = this.ParentMenuId;
            var RiskindexIdTmp = this.NewRiskId;
            var branchNoTmp = HsufContext.CurrOpeartor.OperatorBranch;
            // In modify mode the rule keeps its own id and branch instead of NewRiskId and the
            // current operator's branch.
            if (!IsAddElseMod)
            {
                RiskindexIdTmp = this.F363509Info.RiskIndexId;
                branchNoTmp = this.F363509Info.BranchNo;
            }
            // Thresholds are divided by 100 back to fractions. The operator goes out as the first
            // character of its SubEntry, so "3" is sent as '3'.
            _Context.Command.F363508_Command.Execute(new F363508_Request()
            {
                MenuId = menuId,
                BranchNo = branchNoTmp,
                ActionIn = IsAddElseMod ? 1 : 2,
                PtFofriskNo = int.Parse(FoFIndexName?.SubEntry),
                RiskindexId = RiskindexIdTmp,
                ThresholdValue = this.ThresholdValue / 100,
                ComparisonOperator = this.ComparisonOperator.SubEntry.ToCharArray()[0],
                PtThresholdValue = this.PtThresholdValue / 100,
                FormulaIntroduction = this.FormulaIntroduction
            }, wr =>
            {
                // Runs when the F363508 call completes, with wr carrying the outcome.
                if (!wr.IsError)
                {
                    var msg = this.IsAddElseMod ? "保存成功！" : "修改成功！";
                    // Subscribers to FOFRISK_NEW_REFRESH receive a record holding only the saved
                    // rule's id, branch and indicator number.
                    UcfContext.EventAggregator.Publish<object>(                       new F363509_Info(){RiskIndexId = RiskindexIdTmp,BranchNo = branchNoTmp,
                        PtFofRiskNo = int.Parse(this.FoFIndexName?.SubEntry)}, false, _Context.FOFRISK_NEW_REFRESH);
                    HsMessageBox.Show(msg);
                    this.HsWin.Close();
                }
                else
                {
                    // On failure the window stays open with the user's entries intact.
                    Utils.ShowCommunicationExceptionMessageBox(wr);
                }
            });
        }
        /// <summary>
        /// Set only by the add constructor, and left at 0 in modify mode, where it is not read.
        /// </summary>
        private int NewRiskId;
        #endregion
    }
}
