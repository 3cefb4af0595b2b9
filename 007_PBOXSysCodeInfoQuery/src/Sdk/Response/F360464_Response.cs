/*
 * Turns conversion rule rows from a T2 reply into F360464_Info items in one observable list. Each
 * unpacker call reads four fields and appends one item, and the Object overload appends a prebuilt
 * item.
 */
using System;
using HSUF.Wpf.Core.Sdk;
using HSUCF.Communication;
using System.Collections.ObjectModel;
using PBOX.SysCodeInfoQuery.Sdk.Model;

namespace PBOX.SysCodeInfoQuery.Sdk.Response
{
    /// <summary>
    /// T2 输出类
    /// </summary>
    public class F360464_Response : IResponse
    {
        private ObservableCollection<F360464_Info> _f360464_InfoList;

        /// <summary>
        /// 转换规则代码表
        /// </summary>
        public ObservableCollection<F360464_Info> F360464_InfoList
        {
            get { return _f360464_InfoList; }
            set { _f360464_InfoList = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public F360464_Response()
        {
            F360464_InfoList = new ObservableCollection<F360464_Info>();
        }

        /// <summary>
        /// T2 输出解析
        /// </summary>
        /// <param name="unpacker"></param>
        public void Parser(IT2UnPacker unpacker)
        {
            F360464_Info item = new F360464_Info();
            // The fields use three different getters, GetChar, GetInt and GetStr, which must match
            // the types of the model's properties.
            item.EnableStatus = unpacker.GetChar("enable_status");
            item.RuleNo = unpacker.GetInt("rule_no");
            item.ExchangeType = unpacker.GetStr("exchange_type");
            item.EnFutucodeType = unpacker.GetStr("en_futucode_type");

            F360464_InfoList.Add(item);
        }

        public void Parser(Object info)
        {
            // The cast throws unless info is an F360464_Info.
            F360464_InfoList.Add((F360464_Info)info);
        }
    }
}
