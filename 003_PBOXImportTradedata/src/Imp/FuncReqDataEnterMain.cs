/*
 * Runs one data import job and keeps its totals and status in the shared SecuDataEnterModel.
 * DataEnterExe resets that model, can run a delete function first, and then starts either one
 * FuncReqDataEnterSub or one per dynamic parameter string. Dynamic parameters are pushed onto a
 * stack, and KeepPoolNum starts subs until MyConsts.MAX_FUNC_PARAMS_ENTER are running. Each sub
 * reports through InitAndFineshed, which works under a lock: it adds the sub's counts and starts
 * the next waiting parameter. When nothing is running or waiting, it tells the view model through
 * EnterOverDeal. After an error, no new sub starts, but subs already running still report.
 */
using HSUCF.Communication;
using HSUCF.WPF.Core;
using HSUF.Framework;
using HSUF.Wpf.Core;
using PBOX.ImportTradedata.Common;
using PBOX.ImportTradedata.Models;
using PBOX.ImportTradedata.Sdk;
using PBOX.ImportTradedata.Sdk.Model;
using PBOX.ImportTradedata.Sdk.Request;
using PBOX.ImportTradedata.Sdk.Response;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace PBOX.ImportTradedata.Imp
{
    /// <summary>
    /// 业务数据转入入口
    /// </summary>
    internal  class FuncReqDataEnterMain
    {
        /// <summary>
        /// Holds the totals and status for the whole job. Each sub's SuccessNum and CurrQryNum are
        /// added here, and KeepPoolNum writes each popped parameter into its ParamStr.
        /// </summary>
        private SecuDataEnterModel secuModelMain;

        private IT2DataHandler t2;

        private IDataEnterVm vm;

        /// <summary>
        /// Holds the parameter strings from DyaParamList, one sub per entry. It stays null on the
        /// non-dynamic path.
        /// </summary>
        private List<string> paramsList;

        /// <summary>
        /// Guards the waiting stack, currSubNum and hasError, because every sub reports back
        /// through InitAndFineshed.
        /// </summary>
        private object locker = new object();

        /// <summary>
        /// Holds the parameters waiting for a free slot. Because it is a stack, the last entry of
        /// paramsList starts first.
        /// </summary>
        private Stack<string> dataEnterSubStack = new Stack<string>();
        /// <summary>
        /// 子功能执行数
        /// </summary>
        private int allSubNum;
        /// <summary>
        /// 当前子功能执行数
        /// </summary>
        private int currSubNum;
        /// <summary>
        /// 子功能转入出错
        /// </summary>
        private bool hasError;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FuncReqDataEnterMain(SecuDataEnterModel secuDataEnterModel, IDataEnterVm vm)
        {
            this.vm = vm;
            this.secuModelMain = secuDataEnterModel;
            this.t2 = UcfContext.T2;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DataEnterExe()
        {
            //清除转入状态
            this.secuModelMain.EnterNum = 0;
            this.secuModelMain.QueryNum = 0;
            this.secuModelMain.PositionStr = "0";
            this.secuModelMain.DealStatus = "转入中";
            // In dynamic mode, a null or empty list ends the job at once as a success. It skips
            // the delete function and starts no sub.
            if (this.secuModelMain.IsDynaParams)
            {
                //这一步有可能有业务逻辑
                this.paramsList = this.secuModelMain.DyaParamList();

                if (this.paramsList == null || this.paramsList.Count == 0) 
                {
                    this.secuModelMain.CurrQryNum = 0;
                    this.secuModelMain.DealStatus = "转入成功";
                    this.vm.EnterOverDeal(false, "");
                    return;
                }
                // currSubNum counts running subs. It starts at 0 here and KeepPoolNum raises it as
                // subs start.
                this.currSubNum = 0;
                this.allSubNum = this.paramsList.Count;

            }
            else
            {
                // Exactly one sub runs in this mode, so the count is set to 1 before it starts.
                // Its step 3 report brings the count to 0 and ends the job.
                this.currSubNum = 1;
            }

            // A positive DelFunctionNo clears the target data first. ClearData goes on into
            // DynaParamsExe itself, which is why this method returns here.
            if (this.secuModelMain.DelFunctionNo > 0)
            {
                this.ClearData();
                return;
            }
            DynaParamsExe();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        //清除数据调用功能
        private void ClearData()
        {
            try
            {
                // DynaParamsExe is reached only if this call returns without an HsufException, so
                // a failed clear starts no sub.
                HsufContext.ApiHandler.Execute<SecuAsyResponse>(new SecuAsyRequest
                {
                    FunctionNo = this.secuModelMain.DelFunctionNo,
                    IsRePack = true
                }, 10000, -1, -1, -1, -1, 1);
                // This call is inside the try, so an HsufException escaping DynaParamsExe is also
                // reported with the clear-failure message.
                DynaParamsExe();
            }
            catch (HsufException ex)
            {
                //异常
                this.secuModelMain.CurrQryNum = 0;
                this.secuModelMain.DealStatus = "转入失败";
                vm.EnterOverDeal(true, this.secuModelMain.FileName + "数据清除失败:" + ex.Message + "  " + (ex.InnerException != null ? ex.InnerException.Message : ""));
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DynaParamsExe()
        {
            //有动态参数
            if (this.secuModelMain.IsDynaParams)
            {
                // Step 1 has no sub model. It pushes every parameter and starts the first subs.
                this.InitAndFineshed(null, 1, false);
            }
            else
            {
                //无动态参数
                FuncReqDataEnterSub sub = new FuncReqDataEnterSub(this.secuModelMain, this.secuModelMain.ParamStr, this);
                sub.ExeAsy();
            }
        }
        //保持线程池数量
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void KeepPoolNum()
        {
            // Callers hold locker. With a limit of 3 and 5 parameters, 3 subs start here, and each
            // later successful report frees a slot for one more.
            while (this.dataEnterSubStack.Count > 0)
            {
                if (currSubNum >= MyConsts.MAX_FUNC_PARAMS_ENTER)
                {
                    break;
                }
                // The sub keeps the value passed to its constructor, so later pops that overwrite
                // this shared field do not change it.
                this.secuModelMain.ParamStr = this.dataEnterSubStack.Pop();
                FuncReqDataEnterSub sub = new FuncReqDataEnterSub(this.secuModelMain, this.secuModelMain.ParamStr, this);
                sub.ExeAsy();
                currSubNum++;
            }
        }
        /// <param name="isError">true:标识发生错误，错误信息存储在secuModelSub.ErrorInfo中</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InitAndFineshed(SecuDataEnterModel secuModelSub, int iProcess, bool isError)
        {
            lock (this.locker)
            {
                // hasError is sticky: once a report sets it, later successful reports cannot clear
                // it.
                if (!this.hasError)
                {
                    this.hasError = isError;
                }
                // iProcess picks the step: 1 starts subs, 2 only adds counts, and 3 marks one sub
                // finished.
                if (iProcess == 1)
                {
                    //初始化
                    if (this.paramsList != null && this.paramsList.Count > 0)
                    {
                        foreach (var item in this.paramsList)
                        {
                            dataEnterSubStack.Push(item);
                        }
                        KeepPoolNum();
                    }
                }
                else if (iProcess == 2)
                {
                    // This adds partial counts without changing currSubNum. secuModelSub must be
                    // non-null here and in step 3.
                    this.secuModelMain.EnterNum += secuModelSub.SuccessNum;
                    this.secuModelMain.QueryNum += secuModelSub.CurrQryNum;
                }
                else if (iProcess == 3)
                {
                    //每个子线程执行完成调用
                    this.currSubNum--;
                    this.secuModelMain.EnterNum += secuModelSub.SuccessNum;
                    this.secuModelMain.QueryNum += secuModelSub.CurrQryNum;
                    if (isError)
                    {
                        // A failed report overwrites the job's error text with that sub's message.
                        this.secuModelMain.DealStatus = "转入失败";
                        this.secuModelMain.ErrorInfo = secuModelSub.ErrorInfo;
                    }
                    // With nothing running and nothing waiting, the job ends. On success the
                    // status is copied from the last reporting sub; on failure the stored
                    // ErrorInfo is passed on.
                    if (this.currSubNum == 0 && this.dataEnterSubStack.Count == 0)
                    {
                        //异步转入职责结束
                        if (!this.hasError)
                        {
                            this.secuModelMain.DealStatus = secuModelSub.DealStatus;
                            this.vm.EnterOverDeal(false, "");
                        }
                        else
                        {
                            vm.EnterOverDeal(true, this.secuModelMain.ErrorInfo);

                        }
                        return;
                    }
                    // After an error the waiting parameters are dropped, so no new sub starts.
                    // Subs already running still report and are counted down.
                    if (this.hasError)
                    {
                        this.dataEnterSubStack.Clear();
                        return;
                    }
                    else
                    {
                        if (isError)
                        {
                            this.hasError = true;
                            this.secuModelMain.DealStatus = secuModelSub.DealStatus;
                            this.dataEnterSubStack.Clear();
                        }
                        else
                        {
                            // A successful report fills the freed slot from the stack.
                            KeepPoolNum();
                        }
                    }
                }
            }
        }
       
    }
}
