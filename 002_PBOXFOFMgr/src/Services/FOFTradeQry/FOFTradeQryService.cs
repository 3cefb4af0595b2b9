/*
 * Runs five trade queries, each executing a command with an empty request and reporting the
 * outcome through callbacks. Every Query overload follows the same path: on an error result it
 * logs the message and passes it to the error callback, otherwise it copies the returned items
 * into a new ObservableCollection for the success callback. The collections held in fields and
 * exposed as properties are not filled or cleared by any code here. Callers pick an overload by
 * their callback's element type, so a bare null callback argument is ambiguous and does not
 * compile.
 */
using System;
using System.Collections.ObjectModel;
using HSUCF.WPF.Core;
using HSUF.Wpf.Core.Threading;
using PBOX.FOFMgr.Sdk.Request;
using PBOX.FOFMgr.Sdk.Model;

namespace PBOX.FOFMgr.Services.FOFTradeQry
{
    class FOFTradeQryService : IFOFTradeQryService
    {
        /// <summary>
        /// Each field is readonly and created once, so its property returns the same instance for
        /// the life of the service.
        /// </summary>
        readonly ObservableCollection<F361816_Info> pList = new ObservableCollection<F361816_Info>();
        readonly ObservableCollection<F361832_Info> enList = new ObservableCollection<F361832_Info>();
        readonly ObservableCollection<F361833_Info> dealList = new ObservableCollection<F361833_Info>();
        #region 期货
        /// <summary>
        /// Futures lists, matching the two overloads in the futures region below.
        /// </summary>
        readonly ObservableCollection<F361950_Info> fPList = new ObservableCollection<F361950_Info>();
        readonly ObservableCollection<F361951_Info> fDealsList = new ObservableCollection<F361951_Info>();//期货成交列表
        #endregion
        public ObservableCollection<F361816_Info> PositionList => pList;
        public ObservableCollection<F361832_Info> EntrustList => enList;
        public ObservableCollection<F361833_Info> DealList => dealList;
        public ObservableCollection<F361950_Info> EntrustListFu =>fPList;
        public ObservableCollection<F361951_Info> DealListFu => fDealsList;
        /// <summary>
        /// No request field is set, so whatever the command returns is passed on; either callback
        /// may be null and is then skipped.
        /// </summary>
        public void Query(Action<ObservableCollection<F361816_Info>> callback, Action<string> errorCallback)
        {
            _Context.Command.F361816_Command.Execute(new F361816_Request { },
                  wr =>
                  {
                      // The early return means that for one result exactly one of the two
                      // callbacks can run.
                      if (wr.IsError)
                      {
                          UcfContext.LogError(wr.ErrorMessage, null);
                          errorCallback?.Invoke(wr.ErrorMessage);
                          return;
                      }
                      // The items are copied into a fresh collection on each call, not into
                      // PositionList.
                      callback?.Invoke(new ObservableCollection<F361816_Info>(wr.Result));
                  });
        }
        /// <summary>
        /// Same flow as above, for the F361832 command.
        /// </summary>
        public void Query(Action<ObservableCollection<F361832_Info>> callback, Action<string> errorCallback)
        {
            _Context.Command.F361832_Command.Execute(new F361832_Request { },
                  wr =>
                  {
                      if (wr.IsError)
                      {
                          UcfContext.LogError(wr.ErrorMessage, null);
                          errorCallback?.Invoke(wr.ErrorMessage);
                          return;
                      }
                      callback?.Invoke(new ObservableCollection<F361832_Info>(wr.Result));
                  });
        }
        /// <summary>
        /// Same flow, for the F361833 command.
        /// </summary>
        public void Query(Action<ObservableCollection<F361833_Info>> callback, Action<string> errorCallback)
        {
            _Context.Command.F361833_Command.Execute(new F361833_Request { },
                  wr =>
                  {
                      if (wr.IsError)
                      {
                          UcfContext.LogError(wr.ErrorMessage, null);
                          errorCallback?.Invoke(wr.ErrorMessage);
                          return;
                      }
                      callback?.Invoke(new ObservableCollection<F361833_Info>(wr.Result));
                  });
        }
        #region 期货
        /// <summary>
        /// Futures counterpart of the queries above, sending the F361950 request.
        /// </summary>
        public void Query(Action<ObservableCollection<F361950_Info>> callback, Action<string> errorCallback)
        {
            _Context.Command.F361950_Command.Execute(new F361950_Request { },
                  wr =>
                  {
                      if (wr.IsError)
                      {
                          UcfContext.LogError(wr.ErrorMessage, null);
                          errorCallback?.Invoke(wr.ErrorMessage);
                          return;
                      }
                      callback?.Invoke(new ObservableCollection<F361950_Info>(wr.Result));
                  });
        }
        /// <summary>
        /// Same flow, for the F361951 command.
        /// </summary>
        public void Query(Action<ObservableCollection<F361951_Info>> callback, Action<string> errorCallback)
        {
            _Context.Command.F361951_Command.Execute(new F361951_Request { },
                  wr =>
                  {
                      if (wr.IsError)
                      {
                          UcfContext.LogError(wr.ErrorMessage, null);
                          errorCallback?.Invoke(wr.ErrorMessage);
                          return;
                      }
                      // As in every overload, a fresh collection is handed over; DealListFu stays
                      // untouched.
                      callback?.Invoke(new ObservableCollection<F361951_Info>(wr.Result));
                  });
        }
        #endregion
    }
}
