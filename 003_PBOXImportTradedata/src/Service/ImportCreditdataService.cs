/*
 * Sends AssureData and TargetData records to the F365200 command in pages. Each ImportCreditData
 * overload splits the full list into pages of count items and passes every page to the matching
 * ImportCreditAssistantData overload. The first page carries delete flag '0' and every later page
 * carries '1'. Each page builds an F365200_Request with the menu id, the operator's branch, a
 * control flag that selects which list is filled, and the mapped DTO list, then runs the command.
 * The per-page outcomes are gathered so that the caller's callback hears a single overall result.
 */
using PBOX.ImportTradedata.Core.AutoMapper;
using PBOX.ImportTradedata.Service.ISerivce;
using PBOX.ImportTradedata.Models;
using PBOX.ImportTradedata.Sdk.Model;
using PBOX.ImportTradedata.Sdk.Request;
using HSUCF.WPF.Core;
using HSUF.Framework;
using HSUF.Framework.Core.Page;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace PBOX.ImportTradedata.Service
{
    public class ImportCreditdataService : IImportCreditdataService
    {
        /// <summary>
        /// 导批量入信用担保数据 分片的方式提交
        /// </summary>
        /// <param name="callBack">true:成功，false:失败；失败的信息List</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ImportCreditData(List<AssureData> listAll, int count, Action<bool, List<string>> callBack)
        {
            // This page is used only to read TotalPages. Each pass of the loop builds its own page
            // from listAll.
            PagedList<AssureData> paged = new PagedList<AssureData>(listAll, 1, count);
            // Holds one entry per page that has reported back. Comparing its length with
            // TotalPages shows when all pages are done.
            var charArr = new List<bool>();
            var _errorMessageList = new List<string>();
            // With TotalPages of 3, page 1 is sent with '0' and pages 2 and 3 are sent with '1'.
            // If TotalPages is 0, no page is sent and callBack is never invoked.
            for (int i = 1; i <= paged.TotalPages; i++)
            {
                PagedList<AssureData> paged1 = new PagedList<AssureData>(listAll, i, count);
                //第一批传删除标志
                this.ImportCreditAssistantData(paged1, i == 1 ? '0' : '1', (sign, str) =>
                {
                    if (sign == true)
                    {
                        charArr.Add(true);
                        // Success is reported only when the number of true entries equals
                        // TotalPages, so every page must have succeeded.
                        if (charArr.Where(p => p == true).Count() == paged.TotalPages) { callBack?.Invoke(true, null); }
                    }
                    else
                    {
                        charArr.Add(false);
                        _errorMessageList.Add($"第{i}批数据，" + str);
                    }
                    // Failure is reported once, after all pages have reported. For example,
                    // results true, false, true give a count of 3 with one false, so callBack gets
                    // false and a list holding page 2's message.
                    if (charArr.Count == paged.TotalPages) { if (charArr.Any(p => p == false)) { callBack?.Invoke(false, _errorMessageList); } }
                });
            }
        }
        /// <summary>
        /// 导批量入信用担保数据
        /// </summary>   
        /// <param name="fadList"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ImportCreditAssistantData(IList<AssureData> fadList, char flag, Action<bool, string> fuc)
        {
            try
            {
                // ControlFlag '1' goes with AssureClobList, unlike the TargetData overload, which
                // uses '0' with TargetClobList.
                var context = new F365200_Request
                {
                    MenuId = _Context.MenuId,
                    BranchNo = HsufContext.CurrOpeartor.OperatorBranch,
                    ControlFlag = '1',
                    FlagDelete = flag,
                    AssureClobList = AutoMapping.ToModels<AssureData, AssureDataDTO>(fadList)
                };
                _Context.CmdManager.F365200_Command.ExecuteSync(context, wr =>
                {
                    if (!wr.IsError)
                    {
                        fuc?.Invoke(true, null);
                    }
                    else
                    {
                        fuc?.Invoke(false, wr.CustErrorMessage);
                        // The caller gets the custom message, while the log gets the raw
                        // ErrorMessage.
                        UcfContext.LogError(wr.ErrorMessage, "ImportCreditAssistantData");
                    }
                });
            }
            catch (Exception ex)
            {
                // A throw while mapping, building or running the request is turned into a failed
                // page with a fixed message asking the user to check each field in the file.
                fuc?.Invoke(false, "请检查文件中各个字段赋值!");
                UcfContext.LogError(ex.Message, "ImportCreditAssistantData");
            }
        }
        /// <summary>
        /// 导批量入信用担保数据
        /// </summary>   
        /// <param name="fadList"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ImportCreditAssistantData(IList<TargetData> fadList, char flag, Action<bool, string> fuc)
        {
            // This overload has no try/catch, so exceptions from mapping or the command reach the
            // caller instead of the callback.
            var context = new F365200_Request
            {
                MenuId = _Context.MenuId,
                BranchNo = HsufContext.CurrOpeartor.OperatorBranch,
                ControlFlag = '0',
                FlagDelete = flag,
                TargetClobList = AutoMapping.ToModels<TargetData, TargetDataDTO>(fadList)
            };
            _Context.CmdManager.F365200_Command.ExecuteSync(context, wr =>

            {
                if (!wr.IsError)
                {
                    fuc?.Invoke(true, null);
                }
                else
                {
                    fuc?.Invoke(false, wr.CustErrorMessage);
                    UcfContext.LogError(wr.ErrorMessage, "ImportCreditAssistantData");
                }
            });
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ImportCreditData(List<TargetData> listAll, int count, Action<bool, List<string>> callBack)
        {
            // This follows the same paging and result counting as the AssureData overload, but
            // sends TargetData pages.
            PagedList<TargetData> paged = new PagedList<TargetData>(listAll, 1, count);
            var charArr = new List<bool>();
            var _errorMessageList = new List<string>();
            for (int i = 1; i <= paged.TotalPages; i++)
            {
                PagedList<TargetData> paged1 = new PagedList<TargetData>(listAll, i, count);
                //第一批传删除标志
                this.ImportCreditAssistantData(paged1, i == 1 ? '0' : '1', (sign, str) =>
                {
                    if (sign == true)
                    {
                        charArr.Add(true);
                        if (charArr.Where(p => p == true).Count() == paged.TotalPages) { callBack?.Invoke(true, null); }
                    }
                    else
                    {
                        charArr.Add(false);
                        _errorMessageList.Add($"第{i}批数据，" + str);
                    }
                    // The failure callback fires only after every page has reported and at least
                    // one of them failed.
                    if (charArr.Count == paged.TotalPages)
                    {
                        if (charArr.Any(p => p == false)) { callBack?.Invoke(false, _errorMessageList); }
                    }
                });
            }
        }
    }
}
