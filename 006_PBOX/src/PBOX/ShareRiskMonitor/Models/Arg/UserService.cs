/*
 * Works out which branch numbers the logged-in operator may query and hands them to a callback. An
 * operator whose kind is the char '6' gets only their own branch, returned synchronously. Any
 * other operator triggers an asynchronous branch-list command, whose result is reduced to branch
 * numbers. Command errors and an empty list go to errorCallback instead. Both callbacks may be
 * null, in which case the matching outcome is silently dropped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HSUCF.WPF.Core;
using HSUF.Framework;
using PBOX.Domain.Sdk.Model;
using PBOX.Domain.Sdk.Request;
using _Context = PBOX.ShareRiskMonitor._Context;

namespace PBOX.ShareRiskMonitor.Models.Arg
{
    public class UserService : IUserService
    {
        /// <summary>
        /// 获取用户营业部
        /// </summary>
        public void GetBracnNo(Action<IList<int>> callback, Action<string> errorCallback)
        {

            var branchNo = new List<int>();
            //根据当前登录的操作员的等级（大小写敏感） 
            //如果是6级  只能查自己的营业部
            if (HsufContext.CurrOpeartor.OperatorKind.Equals('6'))
            {
                branchNo.Add(HsufContext.CurrOpeartor.OperatorBranch);

                //回调
                if (callback != null)
                {
                    callback(branchNo);
                }

                return;
            }

            var request = new F120061_Request() { 
                ActionIn =0
            };

            _Context.CommonCmd.GetOperatorBranchListCommand.Execute(request,r=>{
                //如果处理有错则回调失败
                if (r.IsError)
                {
                    if (errorCallback != null)
                    {
                        errorCallback(r.CustErrorMessage);
                    }
                    return;
                }

                // An empty list is treated as a failure and also logged, so callback is never
                // invoked with an empty list.
                if (r.Result.Count == 0)
                {
                    if (errorCallback != null)
                    {
                        errorCallback("没有可操作营业部");
                    }
                    UcfContext.LogError("没有可操作营业部", "GetBracnNo");
                    return;
                }

                // Only BranchNo is kept from each entry, in the returned order, and duplicates
                // pass through unchanged.
                var currUserDeptList = r.Result.Select(s => s.BranchNo).ToList();

                //回调
                if (callback != null)
                {
                    callback(currUserDeptList);
                }
            });
        }
    }

}
