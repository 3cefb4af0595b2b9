/*
 * Turns an asynchronous reply message into an IWorkResult and hands it to the AsyncWorkResult
 * callback on the synchronization context captured at construction. On_CallBack checks the return
 * code. On success it unpacks the body and calls the subclass's Parser once per row. On failure it
 * builds an error number and text. It then marks the result complete, releases any unpacker it
 * made and sends the result to UpdateUISafePost. AsyncWorkResult must be set before a reply
 * arrives.
 */
using System;
using System.Threading;
using HSUCF.Communication;
using HSUF.Wpf.Core;
using HSUF.Wpf.Core.Sdk;
using HSUF.Wpf.Core.Threading;
using HSUF.Wpf.Core.Utility;

namespace PBOX.ImportTradedata.Sdk.Response
{
    /// <summary>
    /// 业务类响应的基类
    /// </summary>
    public abstract class BaseProxyResponse : IAsyncResponse
    {
        ///<summary>
        /// 同步上下文
        ///</summary>
        private SynchronizationContext synchronizationContext;
        /// <summary>
        /// 异步工作的返回
        /// </summary>
        private Action<IWorkResult> asyncWorkResult;
        /// <summary>
        /// 异步工作的返回
        /// </summary>
        public Action<IWorkResult> AsyncWorkResult
        {
            get { return asyncWorkResult; }
            set { asyncWorkResult = value; }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public BaseProxyResponse()
        {
            // Create this object on the thread that should receive results, because On_CallBack
            // delivers through this context with Send, which blocks the reply thread until the
            // callback returns.
            synchronizationContext = SynchronizationContext.Current;
        }

        /// <summary>
        /// 接收数据回调
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="esbmsg"></param>
        public void On_CallBack(object sender, IT2ESBMessage esbmsg)
        {
            IT2UnPacker unPacker = null;
            ICommunicationHelper communicationHelper = new CommunicationHelper();
            IWorkResult workResult = new WorkResult();
            bool isError = false;
            string errorNo = "";
            string errorInfo = "";
            if (0 == esbmsg.ReturnCode)
            {
                unPacker = communicationHelper.GetT2UnPacker(esbmsg.MsgBody);
                while (!unPacker.IsEOF)
                {
                    Parser(unPacker);
                    unPacker.Next();
                }
            }
            else
            {
                //出现错误
                isError = true;
                // Codes -1 and 1 use only the message's ErrorInfo. Any other nonzero code also
                // unpacks the body and appends its error_info: ErrorNo 5, ErrorInfo "A" and body
                // error_info "B" give error number 5 and text "A B".
                if (-1 == esbmsg.ReturnCode || 1 == esbmsg.ReturnCode)
                {
                    //程序级的错误
                    errorNo = esbmsg.ReturnCode.ToString();
                    errorInfo = esbmsg.ErrorInfo;
                }
                else
                {
                    //业务级的错误，处理错误信息
                    unPacker = communicationHelper.GetT2UnPacker(esbmsg.MsgBody);
                    errorNo = esbmsg.ErrorNo.ToString();
                    errorInfo = esbmsg.ErrorInfo + " " + unPacker.GetStr("error_info", "");
                    string errorPathinfo = unPacker.GetStr("error_pathinfo", "");
                }
            }
            if (isError)
            {
                workResult.IsError = true;
                workResult.ErrorMessage = string.Format("　错误号：" + errorNo + "　错误信息：" + errorInfo);
            }
            //是否异常
            workResult.IsError = isError;
            //是否完成
            workResult.IsComplete = true;
            // An unpacker exists only on success or on a business error, and it is released before
            // the callback runs, so a Parser must not keep a reference to it.
            if (unPacker != null)
            {
                communicationHelper.ReleaseT2UnPacker(unPacker);
            }
            synchronizationContext.Send(new SendOrPostCallback(UpdateUISafePost), workResult);
        }

        private void UpdateUISafePost(object obj)
        {
            try
            {
                // If AsyncWorkResult is unset, this call throws; that failure, like any exception
                // thrown by the callback, is rethrown as HsufException carrying only the message.
                AsyncWorkResult(obj as IWorkResult);
            }
            catch (Exception ex)
            {
                throw new HsufException(ex.Message);
            }
        }


        /// <summary>
        /// 解析异步数据包
        /// </summary>
        /// <param name="unpacker">解包</param>
        public abstract void Parser(IT2UnPacker unpacker);
    }
}
