/*
 * Dispatch table from message type to a handler, with an optional version per type. Register
 * stores the handler under typeof(T), replacing any earlier one. Execute looks up a Message by its
 * BodyType and passes its Params, and looks up an IMessage by its runtime type and passes the
 * message itself. A message with no registered handler is ignored, and null does nothing.
 */
using System;
using System.Collections.Concurrent;
using PrilaRio.Interfaces;
using PrilaRio.Messaging.Specification;

namespace PrilaRio.dnaFusion.Engage
{
    public class MessageHandler
    {
        public void Register<T>(Handler<T> handler) where T : IMessage
        {
            // The typed handler is wrapped into one that takes object, so handlers of different T
            // share one dictionary. The cast throws InvalidCastException if dispatch hands it a
            // value of another type.
            Handler newHandler = p => handler((T) p);

            Type key = typeof (T);

            // Registering a type twice replaces the earlier handler, so only the last one runs.
            if (_handlers.ContainsKey(key))
                _handlers[key] = newHandler;
            else _handlers.TryAdd(key, newHandler);
        }

        public void Register<T>(Handler<T> handler, Version version) where T : IMessage
        {
            Type key = typeof (T);

            if (version != null)
            {
                if (_versions.ContainsKey(key))
                    _versions[key] = version;
                else _versions.TryAdd(key, version);
            }

            Handler newHandler = p => handler((T) p);

            if (_handlers.ContainsKey(key))
                _handlers[key] = newHandler;
            else _handlers.TryAdd(key, newHandler);
        }

        /// <summary>
        /// A string that Version.TryParse rejects, such as null or "abc", registers the handler
        /// with no version; "1.2" stores version 1.2.
        /// </summary>
        public void Register<T>(Handler<T> handler, string version) where T : IMessage
        {
            Version version1;

            if (Version.TryParse(version, out version1))
                Register(handler, version1);

            else Register(handler);
        }


        /// <summary>
        /// Only the handler is removed. A version stored for the type stays, and GetVersion still
        /// returns it.
        /// </summary>
        public void Unregister<T>()
        {
            Handler handler;
            _handlers.TryRemove(typeof (T), out handler);
        }

        public void Execute(Message message)
        {
            if (message == null) return;

            Handler handler;
            if (_handlers.TryGetValue(message.BodyType, out handler))
                handler(message.Params);
        }

        public void Execute(IMessage message)
        {
            if (message == null) return;

            // The lookup is by exact type, so a handler registered for a base type or an interface
            // is not found for a derived message.
            Handler handler;
            if (_handlers.TryGetValue(message.GetType(), out handler))
                handler(message);
        }

        public Version GetVersion(Message message)
        {
            if (message == null) return null;

            Version value;

            if (!_versions.TryGetValue(message.BodyType, out value))
                return null;

            return value;
        }

        public Version GetVersion(IMessage message)
        {
            if (message == null) return null;

            Version value;

            if (!_versions.TryGetValue(message.GetType(), out value))
                return null;

            return value;
        }

        private readonly ConcurrentDictionary<Type, Handler> _handlers = new ConcurrentDictionary<Type, Handler>();
        private readonly ConcurrentDictionary<Type, Version> _versions = new ConcurrentDictionary<Type, Version>();

        private delegate void Handler(object val);
        public delegate void Handler<in T>(T val);
    }
}
