/*
 * Builds one F360012_Info per unpacker call from the branch_no and branch_name fields and appends
 * it to an observable list, which the object overload also feeds with rows that are already built;
 * nothing in the class removes items.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.FOFMgr.Sdk.Model;
using System.Collections.ObjectModel;

namespace PBOX.FOFMgr.Sdk.Response
{
    /// <summary>
    /// 同名请求 
    /// 请求functionid:360012
    /// </summary>
    public class F360012_Response : IResponse
    {
        private ObservableCollection<F360012_Info> _f360012_InfoList;

        public F360012_Response()
        {
            this._f360012_InfoList = new ObservableCollection<F360012_Info>();
        }

        #region Property

        /// <summary>
        /// 对应Business.F360012
        /// </summary>
        public ObservableCollection<F360012_Info> F360012_InfoList
        {
            get { return _f360012_InfoList; }
            set { _f360012_InfoList = value; }
        }



        #endregion

        #region Method


        //--后台接口对应输出字段：
        //--branch_no
        //--branch_name

        /// <summary>
        /// 解包函数，对于需要从报文中获取数核的数据，需要重写该方法
        /// </summary>
        /// <param name="unpacker">报文</param>
        public void Parser(IT2UnPacker unpacker)
        {

            F360012_Info info = new F360012_Info();

            // branch_no is read with the integer getter and branch_name with the string getter; no
            // second argument is passed here, unlike the entrust and deal responses.
            info.BranchNo = unpacker.GetInt("branch_no");
            info.BranchName = unpacker.GetStr("branch_name");

            
            this._f360012_InfoList.Add(info);
        }

        public void Parser(object info)
        {
            this._f360012_InfoList.Add((F360012_Info)info);
        }

        #endregion
    }
}
