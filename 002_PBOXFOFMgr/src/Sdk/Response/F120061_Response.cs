/*
 * Collects the rows of response 120061 into an observable list: each call to either Parser
 * overload appends exactly one F120061_Info, and nothing in the class removes items, so the list
 * grows by one entry per call.
 */
using HSUCF.Communication;
using HSUF.Wpf.Core.Sdk;
using PBOX.FOFMgr.Sdk.Model;
using System.Collections.ObjectModel;

namespace PBOX.FOFMgr.Sdk.Response
{
    /// <summary>
    /// 基金份额查询响应
    /// 请求functionid:120061
    /// </summary>
    public class F120061_Response : IResponse
    {
        private  ObservableCollection<F120061_Info> _f120061_InfoList;

        public F120061_Response()
        {
            this._f120061_InfoList = new ObservableCollection<F120061_Info>();
        }

        #region Property

        /// <summary>
        /// 对应Business.F120061
        /// </summary>
        public ObservableCollection<F120061_Info> F120061_InfoList
        {
            get { return _f120061_InfoList; }
            // Later Parser calls add to whichever collection was assigned last; items added before
            // the assignment stay in the old collection.
            set { _f120061_InfoList = value; }
        }



        #endregion

        #region Method


        //--后台接口对应输出字段：
        //--oajustid
        //--oversion
        //--paudate
        //--opaudate

        /// <summary>
        /// 解包函数，对于需要从报文中获取数核的数据，需要重写该方法
        /// </summary>
        /// <param name="unpacker">报文</param>
        public void Parser(IT2UnPacker unpacker)
        {

            F120061_Info info = new F120061_Info();

            this._f120061_InfoList.Add(info);
        }

        public void Parser(object info)
        {
            // Appends a row that is already built; an argument of any other type makes the cast
            // throw InvalidCastException before the list changes.
            this._f120061_InfoList.Add((F120061_Info)info);
        }

        #endregion

    }
}
