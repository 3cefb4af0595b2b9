using System;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using PBOX.SysCodeInfoQuery.Sdk.Model;

namespace PBOX.SysCodeInfoQuery.Sdk.Response
{
    /// <summary>
    /// T2 输出类
    /// </summary>
    public class F360467_Response : IResponse
    {
        /// <summary>
        /// This response holds a single record rather than a list. Each parse replaces it.
        /// </summary>
        private F360467_Info _f360467;

        /// <summary>
        /// 可替代证券代码表
        /// </summary>
        public F360467_Info F360467_Info
        {
            get { return _f360467; }
            set { _f360467 = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public F360467_Response()
        {
            // Starts with an empty record, so the property is non-null until it is assigned.
            F360467_Info = new F360467_Info();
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
            F360467_Info = (F360467_Info)info;
        }
    }
}
