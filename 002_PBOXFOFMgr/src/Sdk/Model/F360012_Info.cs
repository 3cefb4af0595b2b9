/*
 * A plain holder for a number and a name with no change notification, so a bound view is not told
 * when either is set after binding; each accessor only reads or writes its backing field.
 */
using HSUCF.Communication;
using System.Runtime.CompilerServices;
using PBOX.FOFMgr.Sdk;
namespace PBOX.FOFMgr.Sdk.Model
{
    public class F360012_Info
    {
        private int _BranchNo;
        public int BranchNo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{return _BranchNo;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{_BranchNo = value;}
        }
 
        private string _BranchName;
        /// <summary>
        /// 营业网点名称
        /// </summary>
        public string BranchName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get{return _BranchName;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set{_BranchName = value;}
        }
    }
}
