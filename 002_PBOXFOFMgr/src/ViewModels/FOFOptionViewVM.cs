/*
 * View model for a dialog that registers a FOF record against a product. The constructor creates
 * an empty Fof_Info, then loads the product list through F360516. It groups that list by branch
 * into BranchSource and preselects the first branch and its first product. Choosing another branch
 * refilters the product list. Pressing OK starts validation, then chains two requests: F363506
 * returns a serial number, and F363500 saves the record under that number. IsOkEnabled is turned
 * off while the requests run and back on after any failure. A successful save calls CloseWin.
 */
using HSUCF.WPF.Core;
using HSUCF.WPF.Controls;
using HSUF.Framework;
using HSUF.Framework.Core.Plugin;
using HSUF.Framework.Models;
using HSUF.Wpf.Core.Threading;
using PBOX.FOFMgr.Sdk.Command;
using PBOX.FOFMgr.Sdk.Model;
using PBOX.FOFMgr.Sdk.Request;
using PBOX.FOFMgr.Sdk.Response;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using HSUCF.Communication;
using PBOX.Domain;

namespace PBOX.FOFMgr.ViewModels
{
    public class FOFOptionViewVM : UfcViewModel
    {
        /// <summary>
        /// Static, so every instance of this view model shares one CommandManager, created the
        /// first time it is read.
        /// </summary>
        public static CommandManager Cmd
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (cmd == null)
                    cmd = new CommandManager();

                return cmd;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FOFOptionViewVM()
        {
            // The record is created before the product query runs, so the form has an object to
            // bind to from the start.
            FOFRec = new Fof_Info();
            InitProdSource();
        }

        /// <summary>
        /// SaveFOFRec calls this right after a successful save, so it has to be assigned before OK
        /// can succeed.
        /// </summary>
        public Action CloseWin;
        private static CommandManager cmd;

        public Fof_Info FOFRec
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return GetValue(() => FOFRec);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetValue(() => FOFRec, value);
            }
        }

        public bool IsOkEnabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return GetValue(() => IsOkEnabled);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetValue(() => IsOkEnabled, value);
            }
        }

        public string ValidControls
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return GetValue(() => ValidControls);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetValue(() => ValidControls, value);
            }
        }

        #region Branch
        /// <summary>
        /// Each entry stands for one branch: Name is the branch number as text, and Value is the
        /// largest ProdManager among that branch's products.
        /// </summary>
        public ObservableCollection<NameValue> BranchSource
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return GetValue(() => BranchSource);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetValue(() => BranchSource, value);
            }
        }

        public NameValue CheckedBranch
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return GetValue(() => CheckedBranch);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetValue(() => CheckedBranch, value);
            }
        }
        #endregion

        #region ProdSource
        /// <summary>
        /// Holds the full query result, which BranchProdSource filters down to one branch.
        /// </summary>
        public ObservableCollection<F360516_Info> ProdSource
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return GetValue(() => ProdSource);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetValue(() => ProdSource, value);
            }
        }

        public ObservableCollection<F360516_Info> BranchProdSource
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return GetValue(() => BranchProdSource);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetValue(() => BranchProdSource, value);
            }
        }

        public F360516_Info CheckedProd
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return GetValue(() => CheckedProd);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetValue(() => CheckedProd, value);
            }
        }

        #endregion

        /// <summary>
        /// BtnOkAction sets IsStartValidation and then reads HasError; a true HasError stops the
        /// save before any request is sent.
        /// </summary>
        public bool IsStartValidation
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return GetValue(() => IsStartValidation);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetValue(() => IsStartValidation, value);
            }
        }

        public bool HasError
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return GetValue(() => HasError);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetValue(() => HasError, value);
            }
        }

        #region 加载执行
        /// <summary>
        /// Each getter returns a new RelayCommand on every read.
        /// </summary>
        public System.Windows.Input.ICommand LoadedCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new RelayCommand(LoadedCommandAction);
            }
        }

        public System.Windows.Input.ICommand BranchSelectedEvent
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new RelayCommand<object>(BranchSelected2);
            }
        }


        public System.Windows.Input.ICommand BtnOkCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return new RelayCommand<object>(BtnOkCommandCommand);
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadedCommandAction()
        {
            // Enables OK once the view has loaded; the button is then turned off only while a save
            // is running.
            IsOkEnabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitProdSource()
        {
            // The branch filter is 0 when the operator's branch equals the main branch, and the
            // operator's own branch otherwise; for example, branch 1 with main branch 1 sends 0,
            // and branch 8 with main branch 1 sends 8.
            Cmd.F360516_Command.ExecuteSync(new F360516_Request()
                {
                    MenuId = _Context.MenuId
                    ,
                    BranchNo = HSUF.Framework.HsufContext.CurrOpeartor.OperatorBranch ==
                               HSUF.Framework.HsufContext.CurrOpeartor.MainBranchNo
                                   ? 0
                                   : HSUF.Framework.HsufContext.CurrOpeartor.OperatorBranch
                    ,
                    PtprodSubType = '1'//基金（目前只有fof产品）
                    ,ActionIn = 1
                },
                                  wr =>
                                  {
                                      if (wr.IsError == false)
                                      {
                                          ProdSource = wr.Result;
                                          // Example: products with BranchNo 3, 3 and 5 give two
                                          // entries, "3" and "5", each holding the largest
                                          // ProdManager of its group. The groups follow the order
                                          // in which each branch first appears in ProdSource.
                                          BranchSource = new ObservableCollection<NameValue>
                                              (
                                              (from a in ProdSource
                                              group a by a.BranchNo into g
                                              select new NameValue()
                                                  {
                                                      Name = g.Key.ToString()
                                                  , Value = g.Max(item => item.ProdManager)
                                                  }
                                              )
                                              .ToList());

                                          // The first branch is selected only when the result was
                                          // non-empty; otherwise CheckedBranch keeps its previous
                                          // value.
                                          if (BranchSource.Count > 0)
                                          {
                                              CheckedBranch = BranchSource[0];
                                          }

                                          // With no branch selected, Name is null, no BranchNo
                                          // string equals it, and the list comes out empty.
                                          BranchProdSource = new ObservableCollection<F360516_Info>(ProdSource.Where(w => w.BranchNo.ToString() == CheckedBranch?.Name).
                                              ToList());

                                          if (BranchProdSource.Count > 0)
                                          {
                                              CheckedProd = BranchProdSource[0];
                                          }
                                      }
                                      else
                                      {
                                          // On a failed query the product collections are left as
                                          // they were.
                                          Utils.ShowCommunicationExceptionMessageBox(wr);
                                      }
                                  }
                );
        }
        #endregion

        #region 业务方法

        [MethodImpl(MethodImplOptions.NoInlining)]
        void SaveFOFRec(string GroupNo)
        {
            // BranchNo comes from the chosen product, not from CheckedBranch. Both ratios are
            // converted from percent, so an input of 5 is sent as 0.05. The balance, share and
            // interest-cycle values are only cast to double.
            Cmd.F363500_Command.Execute(new F363500_Request()
            {
                MenuId = _Context.MenuId,
                BranchNo = CheckedProd.BranchNo,
                AasbusinSource = '0',//为公司自有产品
                BenchmarkReturns = (double) FOFRec.BenchmarkReturns / 100,
                InterestCycleFloat = (double)FOFRec.InterestCycleFloat,
                MasterFeederFlag = '0',//子产品
                ProdAccount = CheckedProd.ProdAccount,
                ProdCode = CheckedProd.ProdCode,
                ProdgroupNo = GroupNo,
                RiskFreeRatio = (double) FOFRec.RiskFreeRatio / 100,
                StartBalance = (double)FOFRec.StartBalance,
                StartShare = (double)FOFRec.StartShare
            }
                , wr =>
                      {
                          if (wr.IsError == false)
                          {
                              var aa = wr.Result;

                              // Failures are checked at two levels: wr.IsError for the call itself
                              // and ErrorNo for the service's answer. Every failure path turns OK
                              // back on so the user can retry.
                              if (aa.ErrorNo != 0)
                              {
                                  HsMessageBox.Show(aa.ErrorInfo);
                                  IsOkEnabled = true;
                              }
                              else
                              {
                                  HsMessageBox.Show("保存成功！");
                                  // On success OK stays disabled, because the dialog is being
                                  // closed.
                                  CloseWin();
                              }
                          }
                          else
                          {
                              Utils.ShowCommunicationExceptionMessageBox(wr);
                              IsOkEnabled = true;
                          }
                      }
                );
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void AddFOFRec()
        {
            // Step one of the save: the serial number returned here becomes ProdgroupNo in
            // SaveFOFRec, so the save runs only after this call succeeds.
            Cmd.F363506_Command.Execute(new F363506_Request() { MenuId = _Context.MenuId, BranchNo = CheckedProd.BranchNo },
                wr =>
                    {
                        if (wr.IsError == false)
                        {
                            var currSerialNo = wr.Result.CurrSerialNo;
                            SaveFOFRec(currSerialNo);
                        }
                        else
                        {
                            Utils.ShowCommunicationExceptionMessageBox(wr);
                            IsOkEnabled = true;
                        }
                    }
                );
        }
        #endregion

        /// <summary>
        /// Handler for a branch selection, which rebuilds the product list for the chosen branch.
        /// </summary>
        void BranchSelected2(object o)
        {
            if (CheckedBranch != null)
            {
                // Cleared first so no product from the previous branch stays selected if the new
                // branch has none.
                CheckedProd = null;
                BranchProdSource = new ObservableCollection<F360516_Info>(ProdSource.Where(w => w.BranchNo.ToString() == CheckedBranch.Name).
                    ToList());

                if (BranchProdSource.Count > 0)
                {
                    CheckedProd = BranchProdSource[0];
                }
            }
            else
            {
                // With no branch selected, no product can be selected either.
                CheckedProd = null;
            }
        }
        void BtnOkCommandCommand(object o)
        {
            BtnOkAction();
        }

        void BtnOkAction()
        {
            // Turning validation on lets HasError reflect the current form before the check below
            // reads it.
            IsStartValidation = true;

            if (!HasError)
            {
                // A product is required, because both requests take their branch and product
                // fields from CheckedProd.
                if (CheckedProd == null)
                {
                    HsMessageBox.Show("请选择一个产品代码");
                    return;
                }
                // Disabled before the request chain starts, so a second click cannot submit twice.
                // It is turned back on only on a failure path.
                IsOkEnabled = false;
                AddFOFRec();
            }
        }
    }
}
