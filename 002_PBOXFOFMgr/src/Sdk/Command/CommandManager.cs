/*
 * Exposes backend functions as typed work commands. Each property builds a WorkCommand whose
 * delegate sends its request through HsufContext.ApiHandler.Execute with the matching response
 * type, then hands back one member of that response, either a single info object or a list. The
 * class keeps no fields, so any shared state sits behind the static HsufContext.ApiHandler, and
 * the properties need no particular call order. Only the batch property works differently: it
 * routes a list of requests through a private helper that sends them one at a time and logs
 * failures instead of rethrowing them. Failures from Execute in the other commands are not caught
 * here and reach whatever runs the command.
 */
using HSUCF.WPF.Core;
using HSUF.Framework;
using HSUF.Wpf.Core;
using HSUF.Wpf.Core.Sdk;
using HSUF.Wpf.Core.Threading;
using PBOX.FOFMgr.Sdk.Model;
using PBOX.FOFMgr.Sdk.Request;
using PBOX.FOFMgr.Sdk.Response;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
namespace PBOX.FOFMgr.Sdk.Command
{
    public class CommandManager
    {
        /// <summary>
        /// This command and the other IList-typed ones declare an IList result, so callers cannot
        /// count on collection change notifications the way they can with the
        /// ObservableCollection-typed commands.
        /// </summary>
        public IWorkCommand<F363503_Request, IList<F363503_Info>> F363503Command
        {
            // The getter runs on every read and returns a new WorkCommand each time, so two reads
            // give two distinct objects; keep a reference if one instance must be reused.
            get
            { return new WorkCommand<F363503_Request, IList<F363503_Info>>(o => HsufContext.ApiHandler.Execute<F363503_Response>(o).F363003_InfoList); }
        }
        /// <summary>
        ///  读取所有邮件数据
        /// </summary>
        public IWorkCommand<F361832_Request, ObservableCollection<F361832_Info>> F361832_Command
        {
            // The getter only wraps the delegate and sends nothing itself; o is the request handed
            // to the delegate when it is invoked, and it is passed to Execute as is.
            get
            { return new WorkCommand<F361832_Request, ObservableCollection<F361832_Info>>(o => HsufContext.ApiHandler.Execute<F361832_Response>(o).F361832_InfoList); }
        }

        public IWorkCommand<F361833_Request, ObservableCollection<F361833_Info>> F361833_Command
        {
            get
            { return new WorkCommand<F361833_Request, ObservableCollection<F361833_Info>>(o => HsufContext.ApiHandler.Execute<F361833_Response>(o).F361833_InfoList); }
        }
        /// <summary>
        ///  读取所有公告数据
        /// </summary>
        public IWorkCommand<F361816_Request, ObservableCollection<F361816_Info>> F361816_Command
        {
            get
            { return new WorkCommand<F361816_Request, ObservableCollection<F361816_Info>>(o => HsufContext.ApiHandler.Execute<F361816_Response>(o).F361816_InfoList); }
        }
        /// <summary>
        ///  读取单条公告数据
        /// </summary>
        public IWorkCommand<F361950_Request, ObservableCollection<F361950_Info>> F361950_Command
        {
            get
            { return new WorkCommand<F361950_Request, ObservableCollection<F361950_Info>>(o => HsufContext.ApiHandler.Execute<F361950_Response>(o).F361950_InfoList); }
        }
        /// <summary>
        /// 获取公告type
        /// </summary>
        public IWorkCommand<F361951_Request, ObservableCollection<F361951_Info>> F361951_Command
        {
            get
            { return new WorkCommand<F361951_Request, ObservableCollection<F361951_Info>>(o => HsufContext.ApiHandler.Execute<F361951_Response>(o).F361951_InfoList); }
        }







        /// <summary>
        /// 通过id获取底层数据
        /// </summary>
        public IWorkCommand<F363500_Request, F363500_Info> F363500_Command
        {
            // Single-object commands return the response's Info property rather than a list;
            // nothing here checks that value, so whatever the response holds is returned
            // unchanged.
            get
            { return new WorkCommand<F363500_Request, F363500_Info>(o => HsufContext.ApiHandler.Execute<F363500_Response>(o).F363500_Info); }
        }




        /// <summary>
        /// 添加底层数据
        /// </summary>
        public IWorkCommand<F363504_Request, F363504_Info> F363504_Command
        {
            get
            { return new WorkCommand<F363504_Request, F363504_Info>(o => HsufContext.ApiHandler.Execute<F363504_Response>(o).F363504_Info); }
        }
        /// <summary>
        /// 修改底层数据
        /// </summary>
        public IWorkCommand<F363505_Request, F363505_Info> F363505_Command
        {
            get
            { return new WorkCommand<F363505_Request, F363505_Info>(o => HsufContext.ApiHandler.Execute<F363505_Response>(o).F363505_Info); }
        }
        public IWorkCommand<F363508_Request, F363508_Info> F363508_Command
        {
            get
            { return new WorkCommand<F363508_Request, F363508_Info>(o => HsufContext.ApiHandler.Execute<F363508_Response>(o).F363508_Info); }
        }
        public IWorkCommand<F363509_Request, IList<F363509_Info>> F363509_Command
        {
            get
            { return new WorkCommand<F363509_Request, IList<F363509_Info>>(o => HsufContext.ApiHandler.Execute<F363509_Response>(o).F363509_InfoList); }
        }



        /// <summary>
        /// 通过id获取底层数据
        /// </summary>
        public IWorkCommand<F363507_Request, F363507_Info> F363507_Command
        {
            get
            { return new WorkCommand<F363507_Request, F363507_Info>(o => HsufContext.ApiHandler.Execute<F363507_Response>(o).F363507_Info); }
        }





        public IWorkCommand<F363506_Request, F363506_Info> F363506_Command
        {
            get
            { return new WorkCommand<F363506_Request, F363506_Info>(o => HsufContext.ApiHandler.Execute<F363506_Response>(o).F363506_Info); }
        }




        /// <summary>
        /// 添加底层数据
        /// </summary>
        public IWorkCommand<F360516_Request, ObservableCollection<F360516_Info>> F360516_Command
        {
            get
            { return new WorkCommand<F360516_Request, ObservableCollection<F360516_Info>>(o => HsufContext.ApiHandler.Execute<F360516_Response>(o).F360516_InfoList); }
        }

        public IWorkCommand<F120061_Request, ObservableCollection<F120061_Info>> F120061_Command
        {
            get
            { return new WorkCommand<F120061_Request, ObservableCollection<F120061_Info>>(o => HsufContext.ApiHandler.Execute<F120061_Response>(o).F120061_InfoList); }
        }


        /// <summary>
        /// 1.登录
        /// </summary>
        public IWorkCommand<F360012_Request, ObservableCollection<F360012_Info>> F360012_Command
        {
            // The login result comes back as a list, like the query commands; this class stores
            // nothing, so a caller that needs the result later must keep it.
            get
            { return new WorkCommand<F360012_Request, ObservableCollection<F360012_Info>>(o => HsufContext.ApiHandler.Execute<F360012_Response>(o).F360012_InfoList); }
        }

        /// <summary>
        /// 委托
        /// </summary>
        public IWorkCommand<F361872_Request, ObservableCollection<F361872_Info>> F361872_Command
        {
            get
            { return new WorkCommand<F361872_Request, ObservableCollection<F361872_Info>>(o => HsufContext.ApiHandler.Execute<F361872_Response>(o).F361872_InfoList); }
        }

        /// <summary>
        /// 查询当日委托
        /// </summary>
        public IWorkCommand<F361873_Request, ObservableCollection<Entrust_Info>> F361873_Command
        {
            // Entrust_Info is also the item type of F361574_Command, so both commands yield the
            // same kind of item and can feed the same consuming code.
            get
            { return new WorkCommand<F361873_Request, ObservableCollection<Entrust_Info>>(o => HsufContext.ApiHandler.Execute<F361873_Response>(o).F361873_InfoList); }
        }
        /// <summary>
        /// 查询当日成交
        /// </summary>
        public IWorkCommand<F361874_Request, ObservableCollection<Deal_Info>> F361874_Command
        {
            get
            { return new WorkCommand<F361874_Request, ObservableCollection<Deal_Info>>(o => HsufContext.ApiHandler.Execute<F361874_Response>(o).F361874_InfoList); }
        }
        /// <summary>
        /// 查询个股持仓
        /// </summary>
        public IWorkCommand<F361875_Request, ObservableCollection<Position_Info>> F361875_Command
        {
            get
            { return new WorkCommand<F361875_Request, ObservableCollection<Position_Info>>(o => HsufContext.ApiHandler.Execute<F361875_Response>(o).F361875_InfoList); }
        }

        /// <summary>
        /// 查询指定委托（未登录）
        /// </summary>
        public IWorkCommand<F361574_Request, ObservableCollection<Entrust_Info>> F361574_Command
        {
            // The list is read from Entrust_InfoList rather than from a property named after the
            // function number as in most commands; a new command must use whichever list property
            // its response type defines.
            get
            { return new WorkCommand<F361574_Request, ObservableCollection<Entrust_Info>>(o => HsufContext.ApiHandler.Execute<F361574_Response>(o).Entrust_InfoList); }
        }

        /// <summary>
        /// 查询指定成交（未登录）
        /// </summary>
        public IWorkCommand<F361575_Request, ObservableCollection<Deal_Info>> F361575_Command
        {
            get
            { return new WorkCommand<F361575_Request, ObservableCollection<Deal_Info>>(o => HsufContext.ApiHandler.Execute<F361575_Response>(o).Deal_InfoList); }
        }
        /// <summary>
        /// 查询指定持仓（未登录）
        /// </summary>
        public IWorkCommand<F361576_Request, ObservableCollection<Position_Info>> F361576_Command
        {
            get
            { return new WorkCommand<F361576_Request, ObservableCollection<Position_Info>>(o => HsufContext.ApiHandler.Execute<F361576_Response>(o).Position_InfoList); }
        }
        /// <summary>
        /// 查询总持仓（未登录）
        /// </summary>
        public IWorkCommand<F361580_Request, ObservableCollection<PositionTotal_Info>> F361580_Command
        {
            // PositionTotal_Info is the item type for both this command and F361876_Command.
            get
            { return new WorkCommand<F361580_Request, ObservableCollection<PositionTotal_Info>>(o => HsufContext.ApiHandler.Execute<F361580_Response>(o).F361580_InfoList); }
        }
        /// <summary>
        /// 查询总持仓
        /// </summary>
        public IWorkCommand<F361876_Request, ObservableCollection<PositionTotal_Info>> F361876_Command
        {
            get
            { return new WorkCommand<F361876_Request, ObservableCollection<PositionTotal_Info>>(o => HsufContext.ApiHandler.Execute<F361876_Response>(o).F361876_InfoList); }
        }
        /// <summary>
        /// 查询个股可操作数量
        /// </summary>
        public IWorkCommand<F361877_Request, F361877_Info> F361877_Command
        {
            // This command sends one request and lets any exception from Execute escape, while
            // F361877_CommandBatch sends many requests through SendF361877Request and catches
            // failures per request.
            get
            { return new WorkCommand<F361877_Request, F361877_Info>(o => HsufContext.ApiHandler.Execute<F361877_Response>(o).F361877_Info); }
        }

        /// <summary>
        /// 查询个股可操作数量(多股票)
        /// </summary>
        public IWorkCommand<IList<F361877_Request>, IList<F361877_Info>> F361877_CommandBatch
        { get { return new WorkCommand<IList<F361877_Request>, IList<F361877_Info>>(SendF361877Request); } }

        /// <summary>
        /// 计算委托费用
        /// </summary>
        public IWorkCommand<F360041_Request, F360041_Info> F360041_Command
        {
            get
            { return new WorkCommand<F360041_Request, F360041_Info>(o => HsufContext.ApiHandler.Execute<F360041_Response>(o).F360041_Info); }
        }
        /// <summary>
        /// 添加风控表
        /// </summary>
        public IWorkCommand<F363510_Request, F363510_Info> F363510_Command
        {
            get
            { return new WorkCommand<F363510_Request, F363510_Info>(o => HsufContext.ApiHandler.Execute<F363510_Response>(o).F363510_Info); }
        }

        /// <summary>
        /// 获取底层净值信息
        /// </summary>
        public IWorkCommand<F363511_Request, IList<F363511_Info>> F363511_Command
        {
            get
            { return new WorkCommand<F363511_Request, IList<F363511_Info>>(o => HsufContext.ApiHandler.Execute<F363511_Response>(o).F363511_InfoList); }
        }


        /// <summary>
        /// 获取底层风控信息
        /// </summary>
        public IWorkCommand<F363512_Request, IList<RiskInfo>> F363512_Command
        {
            // RiskInfo is shared with F361892_Command, so results from both can be handled by the
            // same code.
            get
            { return new WorkCommand<F363512_Request, IList<RiskInfo>>(o => HsufContext.ApiHandler.Execute<F363512_Response>(o).RiskInfoList); }
        }


        /// <summary>
        /// 底层合约超过合同要求的最近两个月风控指标
        /// </summary>
        public IWorkCommand<F361892_Request, IList<RiskInfo>> F361892_Command
        {
            get
            { return new WorkCommand<F361892_Request, IList<RiskInfo>>(o => HsufContext.ApiHandler.Execute<F361892_Response>(o).F361892_InfoList); }
        }




        #region private方法
        /// <summary>
        /// Sends each request in list order and collects the Info of every response that returns. A
        /// request that throws is logged and skipped, so the result can be shorter than the input,
        /// and an index in it need not match the request at the same index. For example, with
        /// requests A, B, C where B throws, the result holds A's and C's infos at positions 0 and
        /// 1. An empty list gives an empty result, and a null list makes the foreach throw before
        /// any request is sent.
        /// </summary>
        private IList<F361877_Info> SendF361877Request(IList<F361877_Request> f361877_Request)
        {
            // Created fresh on each call, so results from separate batch runs never mix.
            List<F361877_Info> result = new List<F361877_Info>();

            foreach (F361877_Request or in f361877_Request)
            {
                // The try wraps each request on its own, so one failure does not stop the rest of
                // the batch.
                try
                {
                    result.Add(HsufContext.ApiHandler.Execute<F361877_Response>(or).F361877_Info);
                }
                catch (Exception exc)
                {
                    // The log text is the command name followed directly by the exception message.
                    // Which request failed is not recorded, so matching results back to requests
                    // has to rely on the infos' own contents.
                    UcfContext.LogError("F361877_CommandBatch" + exc?.Message);
                }
            }

            // Returned even when every request failed, in which case it is empty rather than null.
            return result;
        }

        #endregion

        #region 兼容V4
        /// <summary>
        /// Takes no arguments and sets nothing up, since the class holds no state; separate
        /// instances behave the same.
        /// </summary>
        public CommandManager()
        {
        }
        #endregion
    }
}
