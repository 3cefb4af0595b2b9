/*
 * View model for the window that adds a contract code template. The constructor keeps the close
 * callback and menu id, then fills F360468_InfoTemp with choice lists from the system dictionary
 * and picks the first entry of each as the default. When the OK command runs, BtnOkAction turns on
 * validation and stops if HasErrors is set. Otherwise it copies the form into an F360468_Request
 * and sends it through the F360468 command. The callback always closes the window first, then
 * either reports success and publishes the prefix as an event, or shows the failure.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using HSUCF.WPF.Controls;
using HSUCF.WPF.Core;
using HSUF.Framework;
using HSUF.Framework.Core.Plugin;
using HSUF.Framework.Models;
using HSUF.Wpf.Core.Threading;
using PBOX.Domain;
using System.Windows.Input;
using PBOX.SysCodeInfoQuery.Sdk.Model;
using PBOX.SysCodeInfoQuery.Sdk.Request;

namespace PBOX.SysCodeInfoQuery.ViewModels
{
    public class MelvinexCodeModelAddVM : UfcViewModel
    {
        /// <summary>
        /// 窗体的关闭事件
        /// </summary>
        private Action close;

        /// <summary>
        /// 菜单的ID
        /// </summary>
        private int _menuId;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="closeAct">关闭行为</param>
        /// <param name="menuId">菜单ID</param>
        public MelvinexCodeModelAddVM(Action closeAct, int menuId)
        {
            close = closeAct;
            _menuId = menuId;
            // Called from the constructor, so a dictionary failure during setup stops the view
            // model from being created.
            this.InitMelvinexCodeAddWnd();
        }

        #region 属性区域
        /// <summary>
        /// 验证是否通过
        /// </summary>
        /// <returns></returns>
        public bool HasErrors
        {
            // Only read by BtnOkAction, right after IsStartValidation is raised; true makes the
            // submit return without sending anything.
            get
            {
                return GetValue<bool>(() => HasErrors);
            }
            set
            {
                SetValue(() => HasErrors, value);
            }
        }

        /// <summary>
        /// 是否开始验证
        /// </summary>
        /// <returns></returns>
        public bool IsStartValidation
        {
            // BtnOkAction switches this on before it reads HasErrors, and nothing here switches it
            // off again.
            get
            {
                return GetValue<bool>(() => IsStartValidation);
            }
            set
            {
                SetValue(() => IsStartValidation, value);
            }
        }

        /// <summary>
        /// 新增窗体的临时对象
        /// </summary>
        public F360468_Info F360468_InfoTemp
        {
            // Holds both the entered values and the choice lists, and is replaced with a fresh
            // instance in InitMelvinexCodeAddWnd.
            get
            {
                return GetValue<F360468_Info>(() => F360468_InfoTemp);
            }
            set
            {
                SetValue(() => F360468_InfoTemp, value);
            }
        }

        /// <summary>
        /// "确定"按钮的命令
        /// </summary>
        public ICommand BtnOkCommand
        {

            get
            {
                // A new RelayCommand is built on every read of the property.
                return new RelayCommand<object>(o => BtnOkAction());
            }

        }
        #endregion

        #region 方法区域
        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void InitMelvinexCodeAddWnd()
        {
            try
            {
                // Created first because every step that follows writes into this object.
                F360468_InfoTemp = new F360468_Info();

                //交易所类型数据筛选
                string[] filter = new string[] { "F1", "F2", "F3", "F4" };
                // Keeps only entries whose Value is one of the four codes in filter, so an entry
                // with Value "F5" is dropped. The Where is deferred, so both ToList and
                // FirstOrDefault below run it again.
                IEnumerable<NameValue> list = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("1301").Where(p => filter.Contains(p.Value));
                F360468_InfoTemp.Exchange_TypeList = new ObservableCollection<NameValue>(list.ToList<NameValue>());
                // Defaults to the first kept entry and stays null if none matched; BtnOkAction
                // later reads its Value.
                F360468_InfoTemp.Exchange_Type = list.FirstOrDefault();

                //买卖手数单位数据
                ObservableCollection<NameValue> UnitList = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("250006");
                // Copies the dictionary result into a new collection, so the form's list is a
                // different collection object from the one the call returned.
                F360468_InfoTemp.MelvinexReport_UnitList = new ObservableCollection<NameValue>(UnitList.ToList<NameValue>());
                // Preselects the first unit; Price_Unit below gets the same first-entry default.
                F360468_InfoTemp.MelvinexReport_Unit = UnitList.FirstOrDefault();

                ////价格单位数据
                ObservableCollection<NameValue> Price_UnitList = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("250007");
                F360468_InfoTemp.Price_UnitList = new ObservableCollection<NameValue>(Price_UnitList.ToList<NameValue>());
                F360468_InfoTemp.Price_Unit = Price_UnitList.FirstOrDefault();




            }
            catch (Exception ex)
            {
                // Rethrows as a plain Exception that carries only the original message, so the
                // constructor fails with it.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// “确定”按钮的行为
        /// </summary>
        private void BtnOkAction()
        {
            // Set before the check, so HasErrors is read only after validation has been requested.
            this.IsStartValidation = true;
            if (this.HasErrors)
            {
                return;
            }

            F360468_Request request = new F360468_Request();
            request.MenuId = _menuId;
            // The branch comes from the logged-in operator, not from the form.
            request.BranchNo = HsufContext.CurrOpeartor.OperatorBranch;
            // Sends the Value of the selected entry, not its display name.
            request.ExchangeType = F360468_InfoTemp.Exchange_Type.Value;
            request.FutucodeType = F360468_InfoTemp.FutucodeType;
            request.Prefix = F360468_InfoTemp.Prefix;
            request.MelvinexNamePrefix = F360468_InfoTemp.MelvinexNamePrefix;
            // Convert.ToChar on a string needs exactly one character. For example, a Value of "1"
            // becomes '1', a longer or empty Value throws FormatException, and a null Value throws
            // ArgumentNullException.
            request.MelvinexReportUnit = Convert.ToChar(F360468_InfoTemp.MelvinexReport_Unit.Value);
            request.PriceUnit = Convert.ToChar(F360468_InfoTemp.Price_Unit.Value);
            request.OpenUnit = F360468_InfoTemp.OpenUnit;
            request.DropUnit = F360468_InfoTemp.DropUnit;
            request.MaxMarketAmount = F360468_InfoTemp.MaxMarketAmount;
            request.MaxLimitedAmount = F360468_InfoTemp.MaxLimitedAmount;
            request.MinMarketAmount = F360468_InfoTemp.MinMarketAmount;
            request.MinLimitedAmount = F360468_InfoTemp.MinLimitedAmount;

            // The callback receives the response, and its IsError flag chooses the branch.
            _Context.CmdManger.F360468_Command.Execute(request, wr =>
            {
                if (wr.IsError == false)
                {
                    // The window is closed before the message box in both branches.
                    this.close();
                    HsMessageBox.Show("新增合约代码模板成功");
                    // The token is this type's name, so it differs from the one the modify view
                    // model publishes with.
                    UcfContext.EventAggregator.Publish<string>(F360468_InfoTemp.Prefix, false, this.GetType().Name);//向主界面传值，关闭新增窗口
                }
                else
                {
                    this.close();
                    Utils.ShowCommunicationExceptionMessageBox(wr);////主界面接收到值后关闭并显示异常信息
                }
            });

        }
        #endregion

    }
}
