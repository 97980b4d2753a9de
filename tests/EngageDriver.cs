using System;
using System.Collections.Concurrent;
using System.Configuration;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using PrilaRio.dnaFusion.Engage;
using PrilaRio.dnaFusion.Engage.WebSockets;
using PrilaRio.Messaging;
using PrilaRio.Messaging.Specification;

namespace BackEnd.Tests
{
    /// <summary>
    /// Starts the Engage driver as Service1 does, but behind its licence check (there is no licence
    /// here): the manager is made without its constructor, the constructor's steps before the
    /// check are done as it does them, then the steps after it, in its order, and Start().
    /// </summary>
    internal static class EngageDriver
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public static readonly string WebHost = ConfigurationManager.AppSettings["WebHostAddress"];
        public static readonly string PortalAddress = ConfigurationManager.AppSettings["PortalAddress"];

        public static async Task<EngageManager> Start()
        {
            // A process that starts the driver again: the web socket service the last one closed
            // (a singleton) is made anew, as in a new process.
            typeof(WebSocketService).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);

            // The constructor up to the licence check.
            var manager = (EngageManager)FormatterServices.GetUninitializedObject(typeof(EngageManager));
            typeof(EngageManager).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, manager);
            Set(manager, "_messageHandler", new MessageHandler());
            MessageQueueFactory.EnsureQueuesExists();
            foreach (var field in new[] { "_gateways", "_sites", "_auditMap", "_cardFormats", "_doorDownloads", "_keycardDownloads" })
                Set(manager, field, Activator.CreateInstance(typeof(EngageManager).GetField(field, Private).FieldType));
            var tokenSource = new CancellationTokenSource();
            Set(manager, "_cancellationTokenSource", tokenSource);
            Set(manager, "_cancelToken", tokenSource.Token);
            Set(manager, "_ooEncrypt", new OoEncryption());
            var client = (IHttpHandler)Activator.CreateInstance(
                typeof(EngageManager).Assembly.GetType("PrilaRio.dnaFusion.Engage.EngageHttpHandler"),
                new HttpClient(new HttpClientHandler { AllowAutoRedirect = false }), tokenSource.Token, "Manager");
            client.BaseAddress = new Uri(PortalAddress);
            client.Timeout = TimeSpan.FromSeconds(45);
            Set(manager, "_client", client);

            // After the check, in the constructor's order, then Start().
            Call(manager, "InitializeDatabase");
            AppSettings.LoadSettings();
            Call(manager, "LoadCardFormats");
            ((Task)Call(manager, "LoadSites")).Wait();
            Set(manager, "_wsService", Call(manager, "WebSocketServiceStartup"));
            Call(manager, "BuildCommands");
            await manager.Start();
            return manager;
        }

        public static object Call(EngageManager manager, string method, params object[] args) =>
            typeof(EngageManager).GetMethods(Private).Single(m => m.Name == method && m.GetParameters().Length == args.Length)
                .Invoke(manager, args);

        private static void Set(EngageManager manager, string field, object value) =>
            typeof(EngageManager).GetField(field, Private).SetValue(manager, value);

        public static T Get<T>(EngageManager manager, string field) =>
            (T)typeof(EngageManager).GetField(field, Private).GetValue(manager);

        /// <summary>
        /// Sends a command to the driver's queue as another program does.
        /// </summary>
        public static void Send(string queue, Command.Message command) =>
            MessageQueueFactory.CreateOutbound(queue, MessagePattern.PointToPoint).Send(new Message { Params = command });

        /// <summary>
        /// Polls until probe gives a value (not null, not false), for at most the given seconds.
        /// </summary>
        public static T Eventually<T>(Func<T> probe, string what, int seconds = 30)
        {
            var until = DateTime.Now.AddSeconds(seconds);
            while (true)
            {
                T value;
                try
                {
                    value = probe();
                }
                catch (Exception) when (DateTime.Now < until)
                {
                    value = default;
                }
                if (value != null && !Equals(value, false))
                    return value;
                if (DateTime.Now > until)
                    throw new TimeoutException("Not seen in " + seconds + " s: " + what);
                Thread.Sleep(200);
            }
        }
    }

    /// <summary>
    /// What arrives on a queue while it is watched (the Params of each message; arrays are taken
    /// apart).
    /// </summary>
    public sealed class QueueWatch : IDisposable
    {
        private readonly CancellationTokenSource _listening = new CancellationTokenSource();
        private readonly ConcurrentQueue<object> _received = new ConcurrentQueue<object>();

        public QueueWatch(string name)
        {
            MessageQueueFactory.CreateInbound(name, MessagePattern.PointToPoint).Listen(m =>
            {
                foreach (var item in m.Params is Array list ? list.Cast<object>() : new[] { m.Params })
                    _received.Enqueue(item);
                return Task.CompletedTask;
            }, _listening.Token);
        }

        public T WaitFor<T>(Func<T, bool> match, string what) =>
            EngageDriver.Eventually(() => _received.OfType<T>().FirstOrDefault(match), what);

        public void Dispose() => _listening.Cancel();
    }
}
