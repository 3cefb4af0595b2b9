/*
 * Turns the target function's reply into either an exception or a recorded page. On failure it
 * builds an error number and message and throws. On success it copies CurrQryNum into SuccessNum,
 * sets the status text, passes the record to mn.InitAndFineshed with 2 and false, and then zeroes
 * both counters.
 */
using HSUCF.Communication;
using System;

namespace PBOX.ImportTradedata.Imp
{
    internal partial class FuncReqDataEnterSub
    {
        /// <summary>
        /// 目标功能的应答：成功则计入本页条数，DealBussiness 再按新的定位串取本批下一页；
        /// 失败则抛出错误信息（读法同 BaseProxyResponse.On_CallBack），由 DealQryUpacker 记为转入失败。
        /// </summary>
        private void callback_ReceivedCallBackHandler(IT2DataHandler sender, IT2ESBMessage esbmsg)
        {
            if (0 != esbmsg.ReturnCode)
            {
                string errorNo = esbmsg.ReturnCode.ToString();
                string errorInfo = esbmsg.ErrorInfo;
                // Return codes -1 and 1 keep the raw code and ErrorInfo. Any other nonzero code is
                // treated as a business error: its number comes from ErrorNo, and the error_info
                // field of the message body is appended to the message.
                if (-1 != esbmsg.ReturnCode && 1 != esbmsg.ReturnCode)
                {
                    //业务级的错误
                    ICommunicationHelper communicationHelper = new CommunicationHelper();
                    IT2UnPacker unPacker = communicationHelper.GetT2UnPacker(esbmsg.MsgBody);
                    errorNo = esbmsg.ErrorNo.ToString();
                    errorInfo = esbmsg.ErrorInfo + " " + unPacker.GetStr("error_info", "");
                    communicationHelper.ReleaseT2UnPacker(unPacker);
                }
                throw new Exception("错误号：" + errorNo + "　错误信息：" + errorInfo);
            }
            this.secuModelSub.SuccessNum = this.secuModelSub.CurrQryNum;
            this.secuModelSub.DealStatus = "转入成功";
            this.mn.InitAndFineshed(this.secuModelSub, 2, false);
            // 已计入的条数清零，结束时不再重复累计
            this.secuModelSub.SuccessNum = 0;
            this.secuModelSub.CurrQryNum = 0;
        }
    }
}
