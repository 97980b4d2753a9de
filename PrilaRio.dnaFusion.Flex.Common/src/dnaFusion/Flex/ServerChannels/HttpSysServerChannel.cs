using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using RemObjects.SDK.Server;
using SiAuto = Gurock.SmartInspect.SiAuto;

namespace PrilaRio.dnaFusion.Flex.ServerChannels
{
    /// <summary>
    /// The Flex server's HTTP channel over System.Net.HttpListener. Every dispatcher of this assembly
    /// is registered; each request goes to the first one whose CanHandlePath takes its path, and a
    /// path nobody takes gets 404.
    /// </summary>
    public class HttpSysServerChannel
    {
        private HttpListener _listener;

        public HttpSysServerChannel()
        {
            Prefixes = new string[0];
            // The dispatchers are internal classes of this assembly. The web app dispatcher serves
            // any file of the Web folder, so it comes last and named paths go to their own dispatcher.
            Dispatchers = typeof(HttpSysServerChannel).Assembly.GetTypes()
                .Where(t => !t.IsAbstract && typeof(ACustomDispatcher).IsAssignableFrom(t))
                .OrderBy(t => t == typeof(WebHostingDispatcher)).ThenBy(t => t.FullName)
                .Select(t => (ACustomDispatcher)Activator.CreateInstance(t, true))
                .ToList();
        }

        /// <summary>
        /// HttpListener prefixes, e.g. "http://127.0.0.1:8090/".
        /// </summary>
        public string[] Prefixes { get; set; }

        public bool ServeInfoPage { get; set; }

        public bool ServeWebApp { get; set; }

        public ClientAccessPolicyType SendClientAccessPolicyXml { get; set; }

        public List<ACustomDispatcher> Dispatchers { get; private set; }

        public void Open()
        {
            var listener = new HttpListener();
            foreach (string prefix in Prefixes)
            {
                listener.Prefixes.Add(prefix);
            }

            listener.Start();
            _listener = listener;
            new Thread(() => Listen(listener)) { IsBackground = true, Name = "HttpSysServerChannel" }.Start();
        }

        public void Close()
        {
            if (_listener == null) return;
            _listener.Close();
            _listener = null;
        }

        private void Listen(HttpListener listener)
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    // Close stops GetContext.
                    return;
                }

                ThreadPool.QueueUserWorkItem(_ => Dispatch(context));
            }
        }

        private void Dispatch(HttpListenerContext context)
        {
            try
            {
                string dispatcher, subPath, virtualDir;
                HttpHelpers.SplitPath(Prefixes, context.Request.Url, out dispatcher, out subPath, out virtualDir);

                // A dispatcher may take a path of more than one segment ("oauth2/token"): the whole
                // path is offered when no dispatcher takes its first segment.
                ACustomDispatcher handler = FindDispatcher(context, dispatcher)
                    ?? (subPath == null ? null : FindDispatcher(context, dispatcher + "/" + subPath));
                if (handler == null)
                {
                    context.Response.StatusCode = 404;
                    return;
                }

                handler.Process(new HttpSysServerChannelInfo(this, context));
            }
            catch (Exception e)
            {
                SiAuto.Main.LogException(e);
                try
                {
                    context.Response.StatusCode = 500;
                }
                catch (Exception)
                {
                    // The dispatcher had already sent its headers or closed the response.
                }
            }
            finally
            {
                context.Response.Close();
            }
        }

        private ACustomDispatcher FindDispatcher(HttpListenerContext context, string dispatcher)
        {
            return Dispatchers.FirstOrDefault(d => d.CanHandlePath(this, context, dispatcher, Prefixes));
        }
    }
}
