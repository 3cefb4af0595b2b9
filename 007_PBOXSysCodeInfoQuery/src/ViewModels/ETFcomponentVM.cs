/*
 * Loads the component rows for the code held by the F112123_Info the view model is built from. The
 * constructor stores that object and at once sends an F112127 request through the context's
 * command manager. The request's callback fills both bound collections with the same result.
 */
using HSUCF.WPF.Controls;
using HSUCF.WPF.Core;
using HSUF.Framework;
using HSUF.Framework.Models.LocalStorage;
using HSUF.Wpf.Core.Threading;
using PBOX.Domain;
using PBOX.SysCodeInfoQuery.Models;
using PBOX.SysCodeInfoQuery.Sdk.Request;
using PBOX.SysCodeInfoQuery.Sdk.Model;
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;

namespace PBOX.SysCodeInfoQuery.ViewModels
{
    public class ETFcomponentVM : ViewModelBase
    {
        /// <summary>
        /// Kept from the constructor; only its Stock_code is read, to start the query.
        /// </summary>
        private F112123_Info obj;
        private string _ExchangeType;
        private int _MenuId;

        /// <summary>
        /// 构造函数
        /// </summary>
        public ETFcomponentVM(F112123_Info obj)
        {
            this.obj = obj;
            // The query is started during construction, and results are written by the request's
            // callback rather than returned.
            ETF_Component_Query(obj.Stock_code);

        }

        /// <summary>
        /// 交易所类型
        /// </summary>
        public string ExchangeType
        {
            // This is a plain field with no change notification, unlike the GetValue/SetValue
            // properties.
            get { return _ExchangeType; }
            set { _ExchangeType = value; }
        }

        /// <summary>
        /// 插件主窗体加载命令
        /// </summary>
        public ICommand WindowsLoadedCommand
        {
            // Each read returns a new command, and WindowsLoaded does nothing.
            get { return new RelayCommand(WindowsLoaded); }
        }
        private void WindowsLoaded()
        {
        }

        /// <summary>
        /// 查询组成结果集
        /// </summary>
        public ObservableCollection<F112127_Info> F112127_InfoList
        {
            get { return GetValue(() => F112127_InfoList); }
            set { SetValue(() => F112127_InfoList, value); }
        }

        /// <summary>
        /// 查询组成结果集
        /// </summary>
        public ObservableCollection<F112127_Info> F112127_InfoShow
        {
            get { return GetValue(() => F112127_InfoShow); }
            set { SetValue(() => F112127_InfoShow, value); }
        }

        /// <summary>
        /// MenuId is backed by a plain field and has no change notification; only this assembly can
        /// set it.
        /// </summary>
        public int MenuId
        {
            get { return _MenuId; }
            internal set { _MenuId = value; }
        }


        /// <summary>
        /// 查询ETF成分信息
        /// </summary>
        /// <param name="stock_code">股票代码</param>
        public void ETF_Component_Query(string stock_code)
        {
            try
            {

                // The request carries the fixed menu id 361321, not the MenuId property.
                _Context.CmdManger.F112127_Command.Execute(
                    new F112127_Request()
                    {
                        MenuId = 361321,
                        StockCode = stock_code
                    }
                          , wr =>
                          {
                              if (!wr.IsError)
                              {
                                  // A successful response with a null result leaves both
                                  // collections unchanged.
                                  if (wr.Result != null)
                                  {
                                      F112127_InfoList = new ObservableCollection<F112127_Info>(wr.Result);
                                      // F112127_InfoShow references the same collection as
                                      // F112127_InfoList, so item changes are seen through both.
                                      F112127_InfoShow = F112127_InfoList;
                                  }
                              }
                              else
                              {
                                  // On a communication error a message box is shown and nothing is
                                  // assigned.
                                  Utils.ShowCommunicationExceptionMessageBox(wr);
                              }
                          }
                          );
            }
            catch (Exception ex)
            {
                // Exceptions thrown while issuing the request are shown and logged by their
                // message only.
                HsMessageBox.Show(ex.Message);
                UcfContext.LogError(ex.Message);
            }
        }

    }
}
