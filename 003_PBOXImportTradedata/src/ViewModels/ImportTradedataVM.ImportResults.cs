/*
 * Imports one selected file by reading it several ways and sending each non-empty list to an
 * import service, then reports the outcome on the file's ImportFileList entry and in the log. Each
 * reader gets a callback that takes the parsed list. A null or empty list marks the entry "转入失败"
 * at once, and a non-empty list is logged and handed to a service whose result callback sets the
 * status and logs errors. All callbacks in a run write the same DealStatus, found by FileNo, so
 * the order in which they finish decides the final status.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using HSUF.Framework.Core.Plugin;
using PBOX.ImportTradedata.Models;
using PBOX.ImportTradedata.ViewModels;

namespace PBOX.ImportTradedata.ViewModels
{
    public partial class ImportTradedataVM : UfcViewModel
    {

        /// <summary>
        /// Starts six independent lookups for the same file, and each one runs its own import.
        /// Every callback writes the same DealStatus entry, so the status that stays on screen is
        /// whichever callback sets it last, except that a failure is never replaced by a later success.
        /// </summary>
        public void PreImportData3(ImportFile item)
        {
            // The six reads are started one after another here, and none of them waits on
            // another's result.
            ImportAssureInfoFile(item, list =>
            {
                // A null list and an empty list take the same branch, which logs nothing and never
                // reaches ShowImportResult.
                if (list != null && list.Count > 0)
                {
                    LogPrint(string.Format("准备导入编号为{0}文件,条目数:", item.FileNo) + list.Count, false);
                    // The credit data service gets 700 as its second argument, while the calls to
                    // importTradedataService below pass 1000.
                    importCreditdataService.ImportCreditData(list, 700, (sign, strList) => ShowImportResult(item, sign, strList));
                }
                else
                {
                    //Excel文件中是空sheet，导入失败
                    this.ImportFileList.First(p => p.FileNo == item.FileNo).DealStatus = "转入失败";
                }
            });

            // The second read goes to the same credit data service with the same 700 and the same
            // shared handler.
            ImportTargetInfoFile(item, list =>
            {
                if (list != null && list.Count > 0)
                {
                    LogPrint(string.Format("准备导入编号为{0}文件,条目数:", item.FileNo) + list.Count, false);
                    importCreditdataService.ImportCreditData(list, 700, (sign, strList) => ShowImportResult(item, sign, strList));
                }
                else
                {
                    //Excel文件中是空sheet，导入失败
                    this.ImportFileList.First(p => p.FileNo == item.FileNo).DealStatus = "转入失败";
                }
            });

            // From here the lists go to importTradedataService, each through its own import
            // method.
            ReadCpRatings(item, list =>
            {
                if (list != null && list.Count > 0)
                {
                    LogPrint(string.Format("准备导入编号为{0}文件,条目数:", item.FileNo) + list.Count, false);
                    importTradedataService.ImportCompanyRatingsInfoData(list, 1000, (sign, strList) => ShowImportResult(item, sign, strList));
                }
                else
                {
                    //Excel文件中是空sheet，导入失败
                    this.ImportFileList.First(p => p.FileNo == item.FileNo).DealStatus = "转入失败";
                }
            });

            ReadIndexComponent(item, list =>
            {
                if (list != null && list.Count > 0)
                {
                    LogPrint(string.Format("准备导入编号为{0}文件,条目数:", item.FileNo) + list.Count, false);
                    importTradedataService.ImportIndexComponentInfoData(list, 1000, (sign, strList) => ShowImportResult(item, sign, strList));
                }
                else
                {
                    //Excel文件中是空sheet，导入失败
                    this.ImportFileList.First(p => p.FileNo == item.FileNo).DealStatus = "转入失败";
                }
            });

            ReadOrgan(item, list =>
            {
                if (list != null && list.Count > 0)
                {
                    LogPrint(string.Format("准备导入编号为{0}文件,条目数:", item.FileNo) + list.Count, false);
                    importTradedataService.ImportOraganInfoData(list, 1000, (sign, strList) => ShowImportResult(item, sign, strList));
                }
                else
                {
                    //Excel文件中是空sheet，导入失败
                    this.ImportFileList.First(p => p.FileNo == item.FileNo).DealStatus = "转入失败";
                }
            });

            // The sixth read follows the same empty-list rule as the others.
            BeginImportMelvinexContractData(item, list =>
            {
                if (list != null && list.Count > 0)
                {
                    LogPrint(string.Format("准备导入编号为{0}文件,条目数:", item.FileNo) + list.Count, false);
                    importTradedataService.ImportMelvinexContractInfoData(list, 1000, (sign, strList) => ShowImportResult(item, sign, strList));
                }
                else
                {
                    //Excel文件中是空sheet，导入失败
                    this.ImportFileList.First(p => p.FileNo == item.FileNo).DealStatus = "转入失败";
                }
            });
        }

        /// <summary>
        /// Shared result handler for the PreImportData3 imports. A true sign marks the file "转入成功"
        /// unless it is already marked "转入失败", and logs one line. A false sign marks it "转入失败" and prefixes every message with the file
        /// number before logging the whole list.
        /// </summary>
        void ShowImportResult(ImportFile item, bool sign, List<string> strList)
        {
            // The sign comes from the service callback. Any messages it sends with a true sign are
            // not logged.
            if (sign)
            {
                // First throws InvalidOperationException if ImportFileList has no entry with this
                // FileNo, so the entry must still be in the list when the callback runs.
                var file = this.ImportFileList.First(p => p.FileNo == item.FileNo);
                // This check makes failure sticky. If one import fails and a later one succeeds,
                // the entry stays "转入失败". If the success comes first and the failure later, the
                // failure branch overwrites it, so either order ends in failure.
                if (file.DealStatus != "转入失败")
                    file.DealStatus = "转入成功";
                // The success line is logged even when the status was left at failure.
                LogPrint("序号：" + item.FileNo + "文件，转入成功！", sign);
            }
            else
            {
                this.ImportFileList.First(p => p.FileNo == item.FileNo).DealStatus = "转入失败";
                // When strList is null, strList?.Count is null and the comparison is false, so the
                // loop does not run. Otherwise the list is changed in place, so the service's list
                // object now holds the prefixed text.
                for (int i = 0; i < strList?.Count; i++)
                {
                    // For example, with FileNo 3, the message "x" becomes "序号：3文件，转入失败！报错信息:x".
                    strList[i] = "序号：" + item.FileNo + "文件，转入失败！报错信息:" + strList[i];
                }
                LogPrint(strList, sign);
            }
        }

        #region 证监会自定义格式部分导入
        /// <summary>
        /// AssetType is passed to ReadBaseInfo and to every CommonImFunc call, but not to
        /// BeginImportBondRatingData.
        /// </summary>
        void PreImportData4(ImportFile item, int AssetType)
        {
            #region 处理债券基本信息表
            ReadBaseInfo(item, list =>
            {
                if (list != null && list.Count>0)
                {
                    LogPrint(string.Format("准备导入编号为{0}文件,条目数:", item.FileNo) + list.Count, false);
                    importTradedataService.ImportBondBasicInfoData(list, 1000, (sign, strList) =>
                    {
                        // Unlike ShowImportResult, a success here overwrites an earlier "转入失败", so
                        // whichever of the two callbacks finishes last decides the status.
                        if (sign)
                        {
                            this.ImportFileList.First(p => p.FileNo == item.FileNo).DealStatus = "转入成功";
                            LogPrint("序号：" + item.FileNo + "文件，转入到债券基本信息表成功！", sign);
                        }
                        else
                        {
                            this.ImportFileList.First(p => p.FileNo == item.FileNo).DealStatus = "转入失败";
                            for (int i = 0; i < strList?.Count; i++)
                            {
                                strList[i] = "序号：" + item.FileNo + "文件，转入失败！报错信息:" + strList[i];
                            }
                            LogPrint(strList, sign);
                        }

                        // CommonImFunc runs after every service result, success or failure. An
                        // empty sheet skips it, because that branch never calls the service.
                        CommonImFunc(item, AssetType);
                    }
                    );
                }
                else
                {
                    //Excel文件中是空sheet，导入失败
                    this.ImportFileList.First(p => p.FileNo == item.FileNo).DealStatus = "转入失败";
                }
            }, AssetType);
            #endregion

            #region 处理债券评级信息表
            // The rating read runs alongside the basic-info read, and neither waits for the other.
            BeginImportBondRatingData(item, list =>
            {
                if (list != null && list.Count >0)
                {
                    LogPrint(string.Format("准备导入编号为{0}文件,条目数:", item.FileNo) + list.Count, false);
                    importTradedataService.ImportBondRatingInfoData(list, 1000, (sign, strList) =>
                    {
                        if (sign)
                        {
                            this.ImportFileList.First(p => p.FileNo == item.FileNo).DealStatus = "转入成功";
                            LogPrint("序号：" + item.FileNo + "文件，转入债券评级信息表成功！", sign);
                        }
                        else
                        {
                            this.ImportFileList.First(p => p.FileNo == item.FileNo).DealStatus = "转入失败";
                            for (int i = 0; i < strList?.Count; i++)
                            {
                                strList[i] = "序号：" + item.FileNo + "文件，转入失败！报错信息:" + strList[i];
                            }
                            LogPrint(strList, sign);
                        }

                        // CommonImFunc is called here as well. With both sheets non-empty it runs
                        // twice for the same item, once per finished import.
                        CommonImFunc(item, AssetType);
                    }
                    );
                }
                else
                {
                    //Excel文件中是空sheet，导入失败
                    this.ImportFileList.First(p => p.FileNo == item.FileNo).DealStatus = "转入失败";
                }
            });
            #endregion
        }

        #endregion
    }


}
