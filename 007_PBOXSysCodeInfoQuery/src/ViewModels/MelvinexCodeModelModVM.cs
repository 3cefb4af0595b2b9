/*
 * View model for the window that edits an existing contract code template. The constructor keeps
 * the close callback and menu id and binds the passed F360469_Info as F360469_InfoShow, which the
 * form edits. BtnOkAction follows the same steps as the add window: it raises the validation flag,
 * checks HasErrors, builds the request from F360469_InfoShow and sends it through the F360469
 * command. The callback then closes the window and shows either a success message with a prefix
 * event or an error box.
 */
using System;
using HSUCF.WPF.Controls;
using HSUCF.WPF.Core;
using HSUF.Framework.Core.Plugin;
using HSUF.Wpf.Core.Threading;
using PBOX.Domain;
using System.Windows.Input;
using PBOX.SysCodeInfoQuery.Sdk.Model;
using PBOX.SysCodeInfoQuery.Sdk.Request;
using HSUF.Framework;

namespace PBOX.SysCodeInfoQuery.ViewModels
{
    public class MelvinexCodeModelModVM : UfcViewModel
    {
        /// <summary>
        /// 关闭事件
        /// </summary>
        private Action closeAct;

        /// <summary>
        /// 菜单的ID
        /// </summary>
        private int _menuId;

        /// <summary>
        /// 修改合约模板方法
        /// </summary>
        /// <param name="close">关闭方法</param>
        /// <param name="menuId">菜单ID</param>
        /// <param name="_info">传入的模板对象</param>
        public MelvinexCodeModelModVM(Action close, int menuId,F360469_Info _info)
        {
            closeAct = close;
            _menuId = menuId;
            // Unlike the add view model, nothing is initialised beyond storing the passed object.
            F360469_InfoShow = _info;
        }

        #region 属性区
        /// <summary>
        /// 验证是否通过
        /// </summary>
        /// <returns></returns>
        public bool HasErrors
        {
            // Checked by BtnOkAction right after IsStartValidation is set; true stops the submit
            // before any request is built.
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
        /// 修改合约对象
        /// </summary>
        public F360469_Info F360469_InfoShow
        {
            get { return GetValue<F360469_Info>(() => F360469_InfoShow); }
            set
            {
                SetValue(() => F360469_InfoShow, value);
            }

        }

        /// <summary>
        /// "确定"按钮的命令对象
        /// </summary>
        public ICommand BtnOkCommand
        {
            get
            {
                // Each read returns a new RelayCommand instance.
                return new RelayCommand<object>(o => BtnOkAction());
            }
           
        }
        #endregion

        #region 方法区
        /// <summary>
        /// 初始化窗体
        /// </summary>
        /// <param name="info">传入的模板对象</param>
        private void InitMelvinexCodeModWnd(F360469_Info info)
        {
            //修改合约模板的初始化
            F360469_InfoShow.Exchange_Type.Name = info.ExchangeType;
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

            F360469_Request request = new F360469_Request();
            request.MenuId = _menuId;
            // The branch number is taken from the current operator.
            request.BranchNo = HsufContext.CurrOpeartor.OperatorBranch;
            // Reads the ExchangeType property directly, whereas the add window sends
            // Exchange_Type.Value.
            request.ExchangeType = F360469_InfoShow.ExchangeType;
            request.FutucodeType = F360469_InfoShow.FutucodeType;
            request.Prefix = F360469_InfoShow.Prefix;
            request.MelvinexNamePrefix = F360469_InfoShow.MelvinexNamePrefix;
            // Same one-character rule as in the add window: anything but a single character in
            // Value makes Convert.ToChar throw.
            request.MelvinexReportUnit = Convert.ToChar(F360469_InfoShow.MelvinexReport_Unit.Value);
            request.PriceUnit = Convert.ToChar(F360469_InfoShow.Price_Unit.Value);
            request.OpenUnit = F360469_InfoShow.OpenUnit;
            request.DropUnit = F360469_InfoShow.DropUnit;
            request.MaxMarketAmount = F360469_InfoShow.MaxMarketAmount;
            request.MaxLimitedAmount = F360469_InfoShow.MaxLimitedAmount;
            request.MinMarketAmount = F360469_InfoShow.MinMarketAmount;
            request.MinLimitedAmount = F360469_InfoShow.MinLimitedAmount;


            // The IsError flag on the response chooses the branch.
            _Context.CmdManger.F360469_Command.Execute(request, wr =>
            {
                if (wr.IsError == false)
                {
                    // Closes before the message box, so the confirmation appears after the edit
                    // window is gone.
                    this.closeAct();
                    HsMessageBox.Show("修改合约代码模板成功");
                    // Publishes the Prefix as edited, with this type's name as the token that
                    // tells it apart from the add window's event.
                    UcfContext.EventAggregator.Publish<string>(F360469_InfoShow.Prefix, false, this.GetType().Name);//向主界面传值，关闭修改窗口
                }
                else
                {
                    // On failure the window still closes, and then the error box is shown.
                    this.closeAct();
                    Utils.ShowCommunicationExceptionMessageBox(wr);////主界面接收到值后关闭并显示异常信息
                }
            });
        }
        #endregion
    }
}
