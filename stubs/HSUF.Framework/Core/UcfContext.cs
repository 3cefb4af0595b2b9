// Stand-in for the host framework: UcfContext (logging, the Unity container, the event aggregator).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Unity;
using Unity.Lifetime;

namespace HSUCF.WPF.Core
{
    public enum EnumLifeTime
    {
        Singleton,
        Request,
        LifeTimeSingleton,
        LifeTimeTransient
    }

    public interface IHandle<T>
    {
        void MsgHandle(T value, string srcHandleID = null);
    }

    /// <summary>In-process publish/subscribe: a message goes to the IHandle&lt;T&gt; subscribers of its handle id.</summary>
    public class EventAggregator
    {
        readonly List<KeyValuePair<WeakReference, string>> subscribers = new List<KeyValuePair<WeakReference, string>>();

        /// <summary>Subscribes to one handle id; without one, to every message of the handled types.</summary>
        public void Subscribe(object subscriber, string handleId = null)
        {
            lock (subscribers)
                subscribers.Add(new KeyValuePair<WeakReference, string>(new WeakReference(subscriber), handleId));
        }

        public void Unsubscribe(object subscriber)
        {
            lock (subscribers)
                subscribers.RemoveAll(s => !s.Key.IsAlive || ReferenceEquals(s.Key.Target, subscriber));
        }

        public void Publish<T>(T message, bool isAsync, string handleId)
        {
            List<KeyValuePair<WeakReference, string>> current;
            lock (subscribers)
                current = subscribers.ToList();
            foreach (var s in current)
            {
                var handler = s.Key.Target as IHandle<T>;
                if (handler != null && (s.Value == null || s.Value == handleId))
                    handler.MsgHandle(message, handleId);
            }
        }

        public void Publish<T>(T message, bool isAsync, object sender, string handleId)
        {
            Publish(message, isAsync, handleId);
        }
    }

    public static partial class UcfContext
    {
        static IUnityContainer container = new UnityContainer();
        static readonly EventAggregator eventAggregator = new EventAggregator();
        static readonly List<string> log = new List<string>();

        public static IUnityContainer Container { get { return container; } }
        public static EventAggregator EventAggregator { get { return eventAggregator; } }

        /// <summary>The lines logged so far, newest last.</summary>
        public static IList<string> Log { get { lock (log) return log.ToList(); } }

        static void Write(string level, string message, string source)
        {
            string line = level + " " + (source == null ? "" : "[" + source + "] ") + message;
            lock (log) log.Add(line);
            Trace.WriteLine(line);
        }

        public static void LogError(string message, string source = null) { Write("ERROR", message, source); }
        public static void LogWarn(string message, string source = null) { Write("WARN", message, source); }
        public static void LogInfo(string message, string source = null) { Write("INFO", message, source); }

        static ITypeLifetimeManager Lifetime(EnumLifeTime lifeTime)
        {
            return lifeTime == EnumLifeTime.Singleton || lifeTime == EnumLifeTime.LifeTimeSingleton
                ? (ITypeLifetimeManager)new ContainerControlledLifetimeManager()
                : new TransientLifetimeManager();
        }

        public static void RegistObj<TService, TImpl>(EnumLifeTime lifeTime = EnumLifeTime.Request) where TImpl : TService
        {
            container.RegisterType<TService, TImpl>(Lifetime(lifeTime));
        }

        public static void RegistObj<T>(EnumLifeTime lifeTime = EnumLifeTime.Request)
        {
            container.RegisterType<T>(Lifetime(lifeTime));
        }

        public static T GetObj<T>(string name = null)
        {
            return container.Resolve<T>(name);
        }
    }
}
