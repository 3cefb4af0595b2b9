/*
 * Holds account-operation-check results in an observable collection. The unpacker overload reads
 * no fields and adds nothing, so entries come only from Parser(object), which casts and appends
 * each F368015_Info the caller builds.
 */
using System.Collections.ObjectModel;
using HSUCF.Communication;
using PBOX.ShareRiskMonitor.Sdk.Model;

namespace PBOX.ShareRiskMonitor.Sdk.Response
{
    /// <summary>
    /// <F368015> 账户操作检查（实时）
    /// </summary>
    public class F368015_Response : HSUF.Wpf.Core.Sdk.IResponse
    {
        public ObservableCollection<F368015_Info> F368015_InfoList { get; set; }

        public F368015_Response()
        {
            this.F368015_InfoList = new ObservableCollection<F368015_Info>();
        }
        #region IResponse 成员

        public void Parser(IT2UnPacker unpacker)
        { 
        }
        #endregion


        public void Parser(object info)
        {
            this.F368015_InfoList.Add((PBOX.ShareRiskMonitor.Sdk.Model.F368015_Info)info);
        }
    }
}
