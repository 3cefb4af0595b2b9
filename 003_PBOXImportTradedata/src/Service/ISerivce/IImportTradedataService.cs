using HSUCF.Communication;
using PBOX.ImportTradedata.Models;
using PBOX.ImportTradedata.Sdk.Model;
using System.Collections.Generic;
using System;

namespace PBOX.ImportTradedata.Service.ISerivce {
    internal interface IImportTradedataService {
        /// <summary>
        /// Loads the configured import file list; failures go to errorCallBack as text.
        /// </summary>
        void GetDataList(Action<List<ImportFile>> func, Action<string> errorCallBack);
        /// <summary>
        /// Loads the configured data paths for each import file.
        /// </summary>
        void GetDataPathList(Action<List<F308007_Info>> func, Action<string> errorCallBack);
        /// <summary>
        /// 同步期权辅助表功能
        /// </summary>
        /// <param name="fadList">数据用户写入附属表里</param>
        /// <param name="flag">期权全量或增量的标志</param>
        /// <param name="fuc">回调函数</param>
        void ImportMelvinexAssistantData( IList<MelvinexAssistantData> fadList, char flag, Action<bool, string> fuc);

        /// <summary>
        /// 期权IMPORT信息
        /// </summary>
        /// <param name="listAll">期权数据集合</param>
        /// <param name="count">总笔行数</param>
        void ImportMelvinexData( List<MelvinexAssistantData> listAll, int count, Action<bool, List<string>> errorCallBack);

        /// <summary>
        /// 资产基本信息同步转入（365088），返回是否成功及失败信息
        /// </summary>
        Tuple<bool, string> ImF120100(List<MelvinexAssistantData> listAll);

        /// <summary>
        /// 导入指数成份或权重信息
        /// </summary>
        /// <param name="fadList"></param>
        /// <param name="flag"></param>
        /// <param name="fuc"></param>
        void ImportIndexInfoAssistantData(IList<IndexInfoData> fadList, char flag, Action<bool, string> fuc);

        /// <summary>
        /// 导入指数成份或权重信息IMPORT完成后回调函数
        /// </summary>
        /// <param name="listAll">指数数据集合</param>
        /// <param name="count">总笔数</param>
        /// <param name="errorCallBack">失败回掉函数</param>
        void ImportIndexInfoData(List<IndexInfoData> listAll, int count, Action<bool, List<string>> errorCallBack);

        /// <summary>
        /// 导入公司评级信息
        /// </summary>
        /// <param name="fadList"></param>
        /// <param name="flag"></param>
        /// <param name="fuc"></param>
        void ImportCompanyRatingsInfoAssistantData(IList<CompanyRatingsInfo> fadList, char flag, Action<bool, string> fuc);

        /// <summary>
        /// 导入公司评级信息IMPORT完成后回调函数
        /// </summary>
        /// <param name="listAll">公司评级数据集合</param>
        /// <param name="count">总笔数</param>
        /// <param name="errorCallBack">公司评级失败回掉函数</param>
        void ImportCompanyRatingsInfoData(List<CompanyRatingsInfo> listAll, int count, Action<bool, List<string>> errorCallBack);

        /// <summary>
        /// 指数成份股IMPORT信息
        /// </summary>
        /// <param name="listAll">指数成份股数据集合</param>
        /// <param name="count">总笔行数</param>
        void ImportIndexComponentInfoData(List<IndexComponentInfo> listAll, int count, Action<bool, List<string>> errorCallBack);

        /// <summary>
        /// 指数成份股辅助表功能
        /// </summary>
        /// <param name="fadList">数据用户写入附属表里</param>
        /// <param name="flag">全量或增量的标志</param>
        /// <param name="fuc">回调函数</param>
        void ImportIndexComponentInfoAssistantData(IList<IndexComponentInfo> fadList, char flag, Action<bool, string> fuc);

        /// <summary>
        /// 同步机构信息功能
        /// </summary>
        /// <param name="fadList">数据用户写入附属表里</param>
        /// <param name="flag">全量或增量的标志</param>
        /// <param name="fuc">回调函数</param>
        void ImportOraganInfoAssistantData(IList<OraganInfo> fadList, char flag, Action<bool, string> fuc);

        /// <summary>
        /// 机构信息IMPORT信息
        /// </summary>
        /// <param name="listAll">机构信息集合</param>
        /// <param name="count">总笔行数</param>
        void ImportOraganInfoData(List<OraganInfo> listAll, int count, Action<bool, List<string>> errorCallBack);

        /// <summary>
        /// 导入债券基本信息
        /// </summary>
        /// <param name="fadList"></param>
        /// <param name="flag"></param>
        /// <param name="fuc"></param>
        void ImportBondBasicInfoAssistantData(IList<BondBasicInfo> fadList, char flag, Action<bool, string> fuc);

        /// <summary>
        /// 导入债券基本信息IMPORT完成后回调函数
        /// </summary>
        /// <param name="listAll">债券基本信息集合</param>
        /// <param name="count">总笔数</param>
        /// <param name="errorCallBack">债券基本信息失败回掉函数</param>
        void ImportBondBasicInfoData(List<BondBasicInfo> listAll, int count, Action<bool, List<string>> errorCallBack);

        /// <summary>
        /// 导入债券评级基本信息
        /// </summary>
        /// <param name="fadList"></param>
        /// <param name="flag"></param>
        /// <param name="fuc"></param>
        void ImportBondRatingInfoAssistantData(IList<BondRatingInfo> fadList, char flag, Action<bool, string> fuc);

        /// <summary>
        /// 导入债券评级基本信息IMPORT完成后回调函数
        /// </summary>
        /// <param name="listAll">债券评级信息集合</param>
        /// <param name="count">总笔数</param>
        /// <param name="errorCallBack">债券评级基本信息失败回掉函数</param>
        void ImportBondRatingInfoData(List<BondRatingInfo> listAll, int count, Action<bool, List<string>> errorCallBack);

        /// <summary>
        /// 导入期权合约信息
        /// </summary>
        /// <param name="fadList"></param>
        /// <param name="flag"></param>
        /// <param name="fuc"></param>
        void ImportMelvinexContractInfoAssistantData(IList<MelvinexContractInfo> fadList, char flag, Action<bool, string> fuc);

        /// <summary>
        /// 导入导入期权合约信息IMPORT完成后回调函数
        /// </summary>
        /// <param name="listAll">期权合约信息集合</param>
        /// <param name="count">总笔数</param>
        /// <param name="errorCallBack">期权合约信息失败回掉函数</param>
        void ImportMelvinexContractInfoData(List<MelvinexContractInfo> listAll, int count, Action<bool, List<string>> errorCallBack);

        /// <summary>
        /// 产品分类信息查询
        /// </summary>
        /// <param name="AssetType">资产大类 (系统中的value/meaning)</param>
        /// <param name="stock_code">证券代码</param>
        /// <param name="exchange_type">交易类型</param>
        /// <param name="STOCK_BZ">证券标志</param>
        /// <param name="ZQLB">证券类别</param>
        /// <param name="FUND_TYPE">基金类型</param>
        /// <param name="FUND_STYLE">基金风格</param>
        /// <param name="FUND_FJSX">基金份价属性</param>
        /// <param name="ptasset_type">返回产品分类</param>
        /// <param name="ptasset_type_detail">返回产品分类细分</param>
        void getAssetTypeDetail(int AssetType, string stock_code, string exchange_type, char STOCK_BZ, char ZQLB, char FUND_TYPE, char FUND_STYLE, char FUND_FJSX, out string ptasset_type, out string ptasset_type_detail);

        /// <summary>
        /// 日期初始化
        /// </summary>
        /// <param name="func">函数前回调</param>
        void GetInitDate(Action<int> func, Action<string> errorCallBack);


        /// <summary>
        /// 同步申万行业信息功能
        /// </summary>
        /// <param name="fadList">数据用户写入附属表里</param>
        /// <param name="flag">全量或增量的标志</param>
        /// <param name="fuc">回调函数</param>
        void ImportIndustryInfoAssistantData(IList<IndustryInfoData> fadList, char flag, Action<bool, string> fuc);

        /// <summary>
        /// 申万行业信息IMPORT信息
        /// </summary>
        /// <param name="listAll">行业信息集合</param>
        /// <param name="count">总笔行数</param>
        void ImportIndustryInfoData(List<IndustryInfoData> listAll, int count, Action<bool, List<string>> errorCallBack);
        #region shouxinObj Only    
        /// <summary>
        /// 更新投资特征维度
        /// </summary>
        /// <param name="fuc">执行回调</param>
        void DimensionUpdate( Action<bool, string> fuc);

        /// <summary>
        /// 重建关联关系
        /// </summary>
        /// <param name="fuc">执行回调</param>
        void RiskRelationshipRebuild(Action<bool, string> fuc);

        #endregion
    }
}
