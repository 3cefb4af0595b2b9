/*
 * Imports the data for one parameter string. DealBussiness splits the trade-account list into
 * groups of 100 and pages through the source function for each group by position string. It
 * forwards every non-empty page to the destination function through DealQryUpacker. Each instance
 * owns its own SecuDataEnterModel, so position, counts and status are kept per sub. Outcomes go
 * back to FuncReqDataEnterMain.InitAndFineshed as step 3 reports.
 */
using HSUCF.Communication;
using HSUCF.WPF.Core;
using HSUF.Framework;
using HSUF.Wpf.Core;
using HSUF.Wpf.Core.Threading;
using PBOX.ImportTradedata.Models;
using PBOX.ImportTradedata.Sdk;
using PBOX.ImportTradedata.Sdk.Model;
using PBOX.ImportTradedata.Sdk.Request;
using PBOX.ImportTradedata.Sdk.Response;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace PBOX.ImportTradedata.Imp
{
    /// <summary>
    /// 功能转入子功能
    /// </summary>
    internal partial class FuncReqDataEnterSub
    {
        SecuDataEnterModel secuModelSub;

        private IT2DataHandler t2;

        private FuncReqDataEnterMain mn;
        /// <summary>
        /// Copies only the fields the query and forward steps use, and counts start at the model
        /// defaults. ParamStr comes from the argument because the main model's ParamStr is
        /// overwritten as more subs start.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FuncReqDataEnterSub(SecuDataEnterModel secuDataEnterModel, string paramStr, FuncReqDataEnterMain mn)
        {
            this.secuModelSub = new SecuDataEnterModel();
            this.t2 = UcfContext.T2;
            this.mn = mn;
            this.secuModelSub.FileName = secuDataEnterModel.FileName;
            this.secuModelSub.DealStatus = secuDataEnterModel.DealStatus;
            this.secuModelSub.RequestNum = secuDataEnterModel.RequestNum;
            this.secuModelSub.PositionStr = secuDataEnterModel.PositionStr;
            this.secuModelSub.SrcFunctionNo = secuDataEnterModel.SrcFunctionNo;
            this.secuModelSub.DestFunctionNo = secuDataEnterModel.DestFunctionNo;
            this.secuModelSub.DelFunctionNo = secuDataEnterModel.DelFunctionNo;
            this.secuModelSub.SqlStr = secuDataEnterModel.SqlStr;
            this.secuModelSub.IsPaged = secuDataEnterModel.IsPaged;
            this.secuModelSub.ParamStr = paramStr;

        }

        /// <summary>
        /// 工作命令
        /// </summary>
        private IWorkCommand<List<F360217_Info>,int> ImportWorkCommand=> new WorkCommand<List<F360217_Info>, int>(DealBussiness);
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ExeAsy()
        {
            // Each access to ImportWorkCommand builds a new WorkCommand. That command runs
            // DealBussiness over the shared _Context.tradeaccuntList.
            ImportWorkCommand.Execute(_Context.tradeaccuntList);
        } 

        /// <summary>
        /// 处理数据转入
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DealQryUpacker(IT2UnPacker unpacker)
        {
            // The packer is released on both paths: the catch releases it before throwing, and the
            // normal path releases it once its buffer is on the message.
            IT2Packer packer = this.t2.GetT2Packer(2);

            //数据打包
            try
            {
                packer.CopyFrom(unpacker);
            }
            catch (T2PackerException ex)
            {
                // A packing failure is reported as a failed step 3 and then thrown as a plain
                // Exception. DealBussiness's HsufException handler does not catch that exception.
                this.secuModelSub.DealStatus = "转入失败";
                this.secuModelSub.ErrorInfo = this.secuModelSub.FileName + "数据转入失败:" + ex.Message;
                this.mn.InitAndFineshed(this.secuModelSub, 3, true);
                this.t2.ReleaseT2Packer(packer);
                throw new Exception(ex.Message);
            }

            // Builds a request addressed to DestFunctionNo whose body is the repacked rows.
            IT2ESBMessage msg = this.t2.GetT2Esbmsg(ESBMessageType.REQUEST, -1, -1, -1, -1);
            msg.FunctionID = this.secuModelSub.DestFunctionNo;
            msg.MsgBody = packer.PackerBuffer;
            this.t2.ReleaseT2Packer(packer);

            try
            {
                // The reply comes back in msg itself through the ref argument and is passed to
                // callback_ReceivedCallBackHandler.
                this.t2.SyncSend(ref msg, 10000);//t2 sendrecv
                this.callback_ReceivedCallBackHandler(this.t2, msg);
            }
            catch (Exception ex2)
            {
                // A send or callback failure is reported as a failed step 3 and rethrown. The
                // finally releases the message on every path.
                this.secuModelSub.DealStatus = "转入失败";
                this.secuModelSub.ErrorInfo = this.secuModelSub.FileName + "数据转入失败" + ex2.Message;
                this.mn.InitAndFineshed(this.secuModelSub, 3, true);
                throw new Exception(ex2.Message);
            }
            finally
            {
                t2.ReleaseT2Esbmsg(msg);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int DealBussiness(List<F360217_Info> tradeaccuntList)
        {
            // i counts groups whose paging ended on an empty page. This sub reports success when i
            // reaches num.
            int i = 0;
            string sqlStr =string.Empty;
            if (tradeaccuntList!=null && tradeaccuntList.Count>0)
            {
                string infoStr = "";
                // 每批都从起始定位串取起
                string firstPositionStr = this.secuModelSub.PositionStr;
                //以100条为单位，分批次请求
                int num = tradeaccuntList.Count % 100 == 0 ? tradeaccuntList.Count / 100 : tradeaccuntList.Count / 100 + 1;
                // num is the group count rounded up. 250 accounts give 250 / 100 + 1 = 3 groups of
                // 100, 100 and 50, while 200 accounts give exactly 2.
                for (int j = 0; j < num; j++)
                {
                    List<F360217_Info> tradeAccount = new List<F360217_Info>();
                    for (int z = 0; z < 100; z++)
                    {
                        int index = j * 100 + z;
                        // Stops the last, shorter group at the end of the list.
                        if (index > tradeaccuntList.Count - 1)
                        {
                            break;
                        }
                        tradeAccount.Add(tradeaccuntList[index]);

                    }
                    // Joins the group's TradeAccount values into a parenthesised, comma-separated
                    // list for @tradeaccount.
                    infoStr = "(" + string.Join(",",tradeAccount.Select(s=>s.TradeAccount)) + ")";

                
                     sqlStr = this.secuModelSub.PagedSqlStr.Replace("@request_num", this.secuModelSub.RequestNum.ToString());
                    // The position string is wrapped in single quotes with inner quotes doubled,
                    // and null becomes an empty quoted value.
                    sqlStr = sqlStr.Replace("@position_str", "'" + (this.secuModelSub.PositionStr ?? "").Replace("'", "''") + "'");   
                    sqlStr = sqlStr.Replace("@tradeaccount", infoStr);

                    // For an unpaged source whose status already reads success, completion is
                    // reported before the query runs.
                    if (!this.secuModelSub.IsPaged && "转入成功".Equals(this.secuModelSub.DealStatus))
                    {
                        this.secuModelSub.CurrQryNum = 0;
                        this.secuModelSub.DealStatus = "转入成功";
                        this.mn.InitAndFineshed(this.secuModelSub, 3, false);
                    }

                    try
                    {
                        var result = HsufContext.ApiHandler.Execute<SecuAsyResponse>(new SecuAsyRequest
                        {
                            FunctionNo = this.secuModelSub.SrcFunctionNo,
                            SqlStr = sqlStr,
                            RequestNum = this.secuModelSub.RequestNum,
                            PositionStr = this.secuModelSub.PositionStr,
                            ParamStr = this.secuModelSub.ParamStr,
                            IsRePack = true
                        }, 300000, -1, -1, -1, -1, 1);

                        // When rows come back, the last row's position_str becomes the next page's
                        // position. If reading it throws T2UnPackerException, the position becomes
                        // "0".
                        if (result.Unpacker != null && result.Unpacker.RowCount > 0)
                        {
                            result.Unpacker.Last();
                            try
                            {
                                this.secuModelSub.PositionStr = result.Unpacker.GetStr("position_str");
                            }
                            catch (T2UnPackerException)
                            {
                                this.secuModelSub.PositionStr = "0";
                            }

                            // CurrQryNum holds this page's row count. First rewinds the unpacker
                            // so forwarding starts from the first row.
                            this.secuModelSub.CurrQryNum = result.Unpacker.RowCount;
                            result.Unpacker.First();
                            try
                            {
                                this.DealQryUpacker(result.Unpacker);
                                // 本批已转入一页：按新的定位串再取本批下一页，取空后才到下一批
                                j--;
                            }
                            finally
                            {
                                // The unpacker is disposed even if forwarding throws. That
                                // exception is not an HsufException, so it leaves this method
                                // after the finally.
                                result.Unpacker.Dispose();
                                result.Unpacker = null;
                            }
                        }
                        else
                        {
                            // An empty page ends the current group. The group is counted, and the
                            // position is reset to the starting value for the next group.
                            i++;
                            this.secuModelSub.PositionStr = firstPositionStr;
                        }
                        // For 2 groups: group 0's first page has rows, so j-- repeats the group;
                        // its next page is empty, so i = 1. Group 1's page is empty, so i = 2 =
                        // num and success is reported.
                        if (i == num)
                        {
                            this.secuModelSub.DealStatus = "转入成功";
                            this.mn.InitAndFineshed(this.secuModelSub, 3, false);
                            this.secuModelSub.CurrQryNum = 0;
                        }
                    }
                    catch (HsufException ex)
                    {
                        // An HsufException fails only this group. It is reported as a failed step
                        // 3, the position is reset, and the loop moves on without raising i, so i
                        // can no longer reach num.
                        this.secuModelSub.CurrQryNum = 0;
                        this.secuModelSub.DealStatus = "转入失败";
                        this.secuModelSub.ErrorInfo = this.secuModelSub.FileName + " 请求失败:" + ex.Message + "  " + (ex.InnerException != null ? ex.InnerException.Message : "");
                        this.secuModelSub.PositionStr = firstPositionStr;
                        this.mn.InitAndFineshed(this.secuModelSub, 3, true);
                    }
                }

            }
            else
            {
                // A null or empty account list reports success at once with zero rows.
                this.secuModelSub.CurrQryNum = 0;
                this.secuModelSub.DealStatus = "转入成功";
                this.mn.InitAndFineshed(this.secuModelSub, 3, false);
            }

            // Always returns 1 and carries no outcome; results travel only through
            // InitAndFineshed.
            return 1;
        }
    }
}
