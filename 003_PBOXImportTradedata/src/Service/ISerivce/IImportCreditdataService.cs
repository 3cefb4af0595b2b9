/*
 * Credit data import contract with overloads for assure and target records. For each record type,
 * one method takes a list, a char flag and a callback with a success flag and message. The other
 * takes the full list, a count and a callback with a success flag and a list of messages.
 */
using HSUCF.Communication;
using PBOX.ImportTradedata.Models;
using System;
using System.Collections.Generic;

namespace PBOX.ImportTradedata.Service.ISerivce
{
    internal interface IImportCreditdataService
    {
        void ImportCreditAssistantData(IList<AssureData> fadList, char flag, Action<bool, string> fuc);

        void ImportCreditData(List<AssureData> listAll, int count,Action<bool, List<string>> errorCallBack);

        void ImportCreditAssistantData(IList<TargetData> fadList, char flag, Action<bool, string> fuc);

        void ImportCreditData(List<TargetData> listAll, int count,Action<bool, List<string>> errorCallBack);

      }
}
