using System;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using PBOX.SysCodeInfoQuery.Sdk.Model;

namespace PBOX.SysCodeInfoQuery.Sdk.Response
{
    /// <summary>
    /// T2 输出类
    /// </summary>
    public class F360465_Response : IResponse
    {
        /// <summary>
        /// This response holds a single record rather than a list. Each parse replaces it.
        /// </summary>
        private F360465_Info _f360465;

        /// <summary>
        /// 现金替代代码表
        /// </summary>
        public F360465_Info F360465_Info
        {
            get { return _f360465; }
            set { _f360465 = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public F360465_Response()
        {
            // Starts with an empty record, so the property is non-null until it is assigned.
            F360465_Info = new F360465_Info();
        }

        /// <summary>
        /// T2 输出解析
        /// </summary>
        /// <param name="unpacker"></param>
        public void Parser(IT2UnPacker unpacker)
        {
        }

        /// <summary>
        /// 本地表解析
        /// </summary>
        /// <param name="info"></param>
        public void Parser(Object info)
        {
            // Replaces the held record with the given object. A wrong type throws
            // InvalidCastException, and null leaves the property null.
            F360465_Info = (F360465_Info)info;
        }
    }
}
