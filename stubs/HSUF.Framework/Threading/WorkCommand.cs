// Stand-in for the host framework: work commands that run a request off the calling thread and report back.
using System;
using System.Threading;
using System.Threading.Tasks;

namespace HSUF.Wpf.Core.Threading
{
    public interface IWorkResult
    {
        bool IsError { get; set; }
        bool IsComplete { get; set; }
        bool IsInterrupted { get; set; }
        string ErrorMessage { get; set; }
        string CustErrorMessage { get; set; }
        string ErrorPath { get; set; }
    }

    public interface IWorkResult<T> : IWorkResult
    {
        T Result { get; }
    }

    public class WorkResult : IWorkResult
    {
        public bool IsError { get; set; }
        public bool IsComplete { get; set; }
        public bool IsInterrupted { get; set; }
        public string ErrorMessage { get; set; }
        public string CustErrorMessage { get; set; }
        public string ErrorPath { get; set; }
    }

    public class WorkResult<T> : WorkResult, IWorkResult<T>
    {
        public T Result { get; set; }
    }

    public interface IWorkCommand<TRequest, TResult>
    {
        /// <summary>Runs the work off the calling thread; the callback is posted to the caller's SynchronizationContext.</summary>
        Task Execute(TRequest request, Action<IWorkResult<TResult>> callback = null);

        /// <summary>Runs the work inline; the callback has run when this returns.</summary>
        IWorkResult<TResult> ExecuteSync(TRequest request, Action<IWorkResult<TResult>> callback = null);
    }

    public class WorkCommand<TRequest, TResult> : IWorkCommand<TRequest, TResult>
    {
        readonly Func<TRequest, TResult> work;

        public WorkCommand(Func<TRequest, TResult> work)
        {
            this.work = work;
        }

        WorkResult<TResult> Run(TRequest request)
        {
            var result = new WorkResult<TResult>();
            try
            {
                result.Result = work(request);
            }
            catch (Exception ex)
            {
                result.IsError = true;
                result.ErrorMessage = ex.ToString();
                result.CustErrorMessage = ex.Message;
            }
            result.IsComplete = true;
            return result;
        }

        /// <summary>
        /// Requests are answered one after another in the order they were sent, as over one connection, so the
        /// callbacks come back in that order too.
        /// </summary>
        public Task Execute(TRequest request, Action<IWorkResult<TResult>> callback)
        {
            var context = SynchronizationContext.Current;
            lock (WorkQueue.Gate)
                return WorkQueue.Last = WorkQueue.Last.ContinueWith(_ =>
                {
                    var result = Run(request);
                    if (callback == null)
                        return;
                    if (context != null)
                        context.Post(__ => callback(result), null);
                    else
                        callback(result);
                }, TaskScheduler.Default);
        }

        public IWorkResult<TResult> ExecuteSync(TRequest request, Action<IWorkResult<TResult>> callback = null)
        {
            var result = Run(request);
            if (callback != null)
                callback(result);
            return result;
        }
    }

    /// <summary>The one connection every WorkCommand.Execute is queued on.</summary>
    static class WorkQueue
    {
        internal static readonly object Gate = new object();
        internal static Task Last = Task.FromResult(0);
    }
}
