/*
 * Holds component-wide static state: dictionary lists from the system dictionary service,
 * AutoMapper helpers, a lazily created CommandManager and a branch number derived from the current
 * operator. Initialize must run before the dictionary properties are read, or they stay null;
 * TradeBehaviorControlView calls it in its constructor. The mapping helpers use
 * AutoMapping.Mapper, whose type pairs come from AutoMapping.CreateMapping in Initialize.
 */
namespace PBOX.TradeBehaviorControl
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using PBOX.TradeBehaviorControl.Models;
    using AutoMapper;
    using HSUCF.WPF.Core;
    using PBOX.TradeBehaviorControl.Sdk.Command;
    using HSUCF.WPF.Controls;
    using HSUF.Framework;
    using HSUF.Framework.Core.Plugin;
    using HSUF.Wpf.Core.Threading;
    using PBOX.TradeBehaviorControl.Sdk.Model;
    using HSUF.Framework.Models;
    using PBOX.Domain.Models;
    using PBOX.TradeBehaviorControl.Sdk.Request;

    /// <summary>
    /// 组件内部环境上下文
    /// </summary>
    static class _Context
    {
        #region 私有变量

        /// <summary>
        /// Each dict_ field backs the matching public property, and only Initialize assigns them.
        /// </summary>
        private static ObservableCollection<NameValue> dict_37054;
        /// <summary>
        /// 控制类型字典
        /// </summary>
        public static ObservableCollection<NameValue> Dict37054 { get { return dict_37054; } private set { dict_37054 = value; } }

        private static ObservableCollection<NameValue> dict_37088;
        /// <summary>
        /// 组合控制方式
        /// </summary>
        public static ObservableCollection<NameValue> Dict37088 { get { return dict_37088; } private set { dict_37088 = value; } }

        private static ObservableCollection<NameValue> dict_37087;
        /// <summary>
        /// 指数类型
        /// </summary>
        public static ObservableCollection<NameValue> Dict37087 { get { return dict_37087; } private set { dict_37087 = value; } }

        private static ObservableCollection<NameValue> dict_37020;
        /// <summary>
        /// 产品状态字典
        /// </summary>
        public static ObservableCollection<NameValue> Dict37020 { get { return dict_37020; } private set { dict_37020 = value; } }

        private static ObservableCollection<NameValue> dict_37027;
        /// <summary>
        /// 资产子类型字典
        /// </summary>
        public static ObservableCollection<NameValue> Dict37027 { get { return dict_37027; } private set { dict_37027 = value; } }

        private static ObservableCollection<NameValue> dict_37044;
        /// <summary>
        /// 产品子类型字典
        /// </summary>
        public static ObservableCollection<NameValue> Dict37044 { get { return dict_37044; } private set { dict_37044 = value; } }

        private static ObservableCollection<NameValue> dict_37052;
        /// <summary>
        /// 公募产品子类型字典
        /// </summary>
        public static ObservableCollection<NameValue> Dict37052 { get { return dict_37052; } private set { dict_37052 = value; } }

        #endregion

        /// <summary>
        /// 初始化
        /// </summary>
        public static void Initialize()
        {
            UcfContext.LogWarn(string.Format("初始化AutoMapper"));
            // Mapping errors are logged and swallowed, so dictionary loading still runs after a
            // failed CreateMapping.
            try
            {
                AutoMapping.CreateMapping();
            }
            catch (Exception ex)
            {
                UcfContext.LogError(ex?.Message);
            }
            try
            {
                // All seven loads share one try block: if one throws, the message is logged and
                // every later dictionary stays null. The entry code and the extra arguments are
                // passed through as given and differ per dictionary.
                Dict37054 = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("37054", "!", "\uff01", "1", "2");
                Dict37088 = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("37088", "!", "\uff01");
                Dict37087 = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("37087", "!", "\uff01");
                Dict37020 = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("37020", "!", "\uff01", "0", "2", "4", "5", "6", "7");
                Dict37027 = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("37027", "!", "\uff01", "0", "1", "2", "3", "a", "b");
                Dict37044 = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("37044", "!", "\uff01", "3", "4", "5", "6", "7", "8");
                Dict37052 = HsufContext.UfcDic.GetLightSysDictionaryByDictEntry("37052", "!", "\uff01");
            }
            catch (Exception ex)
            {
                UcfContext.LogError(ex?.Message);
            }
        }

        #region UtilityMethod

        /// <summary>
        /// Returns -1 when there is no current operator, 0 when the operator's branch is the main
        /// branch, and otherwise the operator's branch. For example, main branch 1 and operator
        /// branch 5 gives 5, while both 1 gives 0.
        /// </summary>
        public static int BranchNo { get { UfcOperator UfcOperator = HsufContext.CurrOpeartor; return UfcOperator == null ? -1 : ((UfcOperator.MainBranchNo != UfcOperator.OperatorBranch) ? UfcOperator.OperatorBranch : 0); } }

        #region AutoMapper

        /// <summary>
        /// model映射
        /// </summary>
        public static TDes ToModel<TSrc, TDes>(this TSrc src)
        {
            // Maps one object through the shared AutoMapping.Mapper; the TSrc to TDes pair must be
            // configured by CreateMapping.
            return AutoMapping.Mapper.Map<TSrc, TDes>(src);
        }

        /// <summary>
        /// model集合映射
        /// </summary>
        public static IList<TDes> ToModels<TSrc, TDes>(this IEnumerable<TSrc> src)
        {
            // Maps each element in order into a new list. An empty source gives an empty list, and
            // a null source throws at the foreach.
            var dess = new List<TDes>();
            foreach (var item in src)
            {
                dess.Add(AutoMapping.Mapper.Map<TSrc, TDes>(item));
            }
            return dess;
        }

        #endregion

        #region command_manager

        /// <summary>
        /// 所有接口集合
        /// </summary>
        private static CommandManager cmdManger;

        /// <summary>
        /// 数据源对象
        /// </summary>
        public static CommandManager CmdManger
        {
            get
            {
                // Created on first read from HsufContext.ApiHandler as it is at that moment, then
                // reused for every later call.
                if (cmdManger == null)
                    cmdManger = new CommandManager(HsufContext.ApiHandler);

                return cmdManger;
            }
        }

        #endregion
        #endregion
    }
}
