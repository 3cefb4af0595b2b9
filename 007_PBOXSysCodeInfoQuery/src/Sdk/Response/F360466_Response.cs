using System;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using PBOX.SysCodeInfoQuery.Sdk.Model;

namespace PBOX.SysCodeInfoQuery.Sdk.Response
{
    /// <summary>
    /// T2 输出类
    /// </summary>
    public class F360466_Response : IResponse
    {
        /// <summary>
        /// This response holds a single record rather than a list. Each parse replaces it.
        /// </summary>
        private F360466_Info _f360466;

        /// <summary>
        /// 替代规则感觉明细代码表
        /// </summary>
        public F360466_Info F360466_Info
        {
            get { return _f360466; }
            set { _f360466 = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public F360466_Response()
        {
            // Starts with an empty record, so the property is non-null until it is assigned.
            F360466_Info = new F360466_Info();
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
            F360466_Info = (F360466_Info)info;
        }
    }
}
