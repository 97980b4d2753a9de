// Stand-in for the RemObjects SDK for .NET (remoting framework), written from this project's calls
// only. The Flex server channel and its HTTP dispatchers are the project's own code (002); what they
// and the Flex services' proxies, invokers and activators take from the SDK is here: a binary
// message, the client proxy bases with an HTTP client channel, the server side that runs a message
// through a service's invoker on an instance from its activator, the remotable exception, the
// client-access-policy choice, and the SDK's assembly with its icon resource.
// The message's bytes are this stand-in's own form (see BinMessage), not the SDK's wire format.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using RemObjects.SDK.Server;
using RemObjects.SDK.Types;

namespace RemObjects.SDK
{
    /// <summary>How a value is written: strings as ANSI text (AnsiString) or as UTF-8 (Default).</summary>
    public enum StreamingFormat
    {
        Default,
        AnsiString
    }

    /// <summary>
    /// A request or response: the library, interface and message (operation) it names and its
    /// values, read back in the order they were written.
    /// </summary>
    public interface IMessage
    {
        string InterfaceName { get; }
        string MessageName { get; }

        void InitializeRequestMessage(IClientChannel clientChannel, string libraryName, string interfaceName, string messageName);
        void InitializeResponseMessage(IServerChannelInfo serverChannelInfo, string libraryName, string interfaceName, string messageName);
        /// <summary>Turns the message into the answer that the operation failed with the exception.</summary>
        void InitializeExceptionMessage(Exception exception);
        void FinalizeMessage();
        void Clear();

        void WriteAnsiString(string name, string value);
        string ReadAnsiString(string name);
        void Write(string name, object value, Type type, StreamingFormat format);
        object Read(string name, Type type, StreamingFormat format);

        void WriteToStream(Stream stream);
        /// <summary>Reads a message; one that carries an exception raises it.</summary>
        void ReadFromStream(Stream stream);
    }

    /// <summary>A message format that can turn the service description into its own form.</summary>
    public interface IRodlConverter
    {
        Stream Convert(Stream rodl, string targetServiceName, out string contentType);
    }

    /// <summary>
    /// Binary message. On the wire: a kind byte (0 message, 1 exception), library, interface and
    /// message names, then either the exception's class name and text, or each value as its name
    /// and data. Strings are a 32-bit byte count (-1 for null) and their bytes; arrays a 32-bit
    /// count (-1 for null) and their items; nullable values and structs (ComplexType) a presence
    /// byte, then the value or the struct's public properties in declaration order.
    /// </summary>
    public class BinMessage : IMessage
    {
        private string _libraryName;
        private MemoryStream _body = new MemoryStream();
        private Exception _exception;

        public string InterfaceName { get; private set; }
        public string MessageName { get; private set; }

        public void InitializeRequestMessage(IClientChannel clientChannel, string libraryName, string interfaceName, string messageName)
        {
            Initialize(libraryName, interfaceName, messageName);
        }

        public void InitializeResponseMessage(IServerChannelInfo serverChannelInfo, string libraryName, string interfaceName, string messageName)
        {
            Initialize(libraryName, interfaceName, messageName);
        }

        public void InitializeExceptionMessage(Exception exception)
        {
            Initialize(_libraryName, InterfaceName, MessageName);
            _exception = exception;
        }

        private void Initialize(string libraryName, string interfaceName, string messageName)
        {
            Clear();
            _libraryName = libraryName;
            InterfaceName = interfaceName;
            MessageName = messageName;
        }

        public void FinalizeMessage()
        {
            _body.Seek(0, SeekOrigin.Begin);
        }

        public void Clear()
        {
            _body = new MemoryStream();
            _exception = null;
        }

        public void WriteAnsiString(string name, string value)
        {
            Write(name, value, typeof(string), StreamingFormat.AnsiString);
        }

        public string ReadAnsiString(string name)
        {
            return (string)Read(name, typeof(string), StreamingFormat.AnsiString);
        }

        public void Write(string name, object value, Type type, StreamingFormat format)
        {
            var writer = new BinaryWriter(_body);
            writer.Write(name);
            WriteValue(writer, value, type, format);
        }

        public object Read(string name, Type type, StreamingFormat format)
        {
            var reader = new BinaryReader(_body);
            string written = reader.ReadString();
            if (written != name)
                throw new InvalidDataException(string.Format("Expected value '{0}' in message {1}, found '{2}'.", name, MessageName, written));
            return ReadValue(reader, type, format);
        }

        private static void WriteValue(BinaryWriter writer, object value, Type type, StreamingFormat format)
        {
            if (type == typeof(string))
            {
                if (value == null)
                {
                    writer.Write(-1);
                    return;
                }
                byte[] bytes = Encoding(format).GetBytes((string)value);
                writer.Write(bytes.Length);
                writer.Write(bytes);
            }
            else if (type.IsArray)
            {
                var array = (Array)value;
                writer.Write(array == null ? -1 : array.Length);
                if (array != null)
                    foreach (object item in array)
                        WriteValue(writer, item, type.GetElementType(), format);
            }
            else if (type == typeof(bool))
            {
                writer.Write((bool)value);
            }
            else if (Nullable.GetUnderlyingType(type) != null || typeof(ComplexType).IsAssignableFrom(type))
            {
                writer.Write(value != null);
                if (value == null)
                    return;
                if (Nullable.GetUnderlyingType(type) != null)
                    WriteValue(writer, value, Nullable.GetUnderlyingType(type), format);
                else
                    foreach (PropertyInfo property in ComplexType.Fields(type))
                        WriteValue(writer, property.GetValue(value, null), property.PropertyType, StreamingFormat.Default);
            }
            else
            {
                throw new NotSupportedException("Type " + type.FullName + " can't be written to a message.");
            }
        }

        private static object ReadValue(BinaryReader reader, Type type, StreamingFormat format)
        {
            if (type == typeof(string))
            {
                int length = reader.ReadInt32();
                return length < 0 ? null : Encoding(format).GetString(reader.ReadBytes(length));
            }
            if (type.IsArray)
            {
                int length = reader.ReadInt32();
                if (length < 0)
                    return null;
                Array array = Array.CreateInstance(type.GetElementType(), length);
                for (int i = 0; i < length; i++)
                    array.SetValue(ReadValue(reader, type.GetElementType(), format), i);
                return array;
            }
            if (type == typeof(bool))
                return reader.ReadBoolean();
            if (Nullable.GetUnderlyingType(type) != null || typeof(ComplexType).IsAssignableFrom(type))
            {
                if (!reader.ReadBoolean())
                    return null;
                if (Nullable.GetUnderlyingType(type) != null)
                    return ReadValue(reader, Nullable.GetUnderlyingType(type), format);
                object value = ComplexType.Create(type);
                foreach (PropertyInfo property in ComplexType.Fields(type))
                    property.SetValue(value, ReadValue(reader, property.PropertyType, StreamingFormat.Default), null);
                return value;
            }
            throw new NotSupportedException("Type " + type.FullName + " can't be read from a message.");
        }

        private static Encoding Encoding(StreamingFormat format)
        {
            return format == StreamingFormat.AnsiString ? System.Text.Encoding.Default : System.Text.Encoding.UTF8;
        }

        public void WriteToStream(Stream stream)
        {
            var writer = new BinaryWriter(stream, System.Text.Encoding.UTF8);
            writer.Write((byte)(_exception == null ? 0 : 1));
            writer.Write(_libraryName ?? string.Empty);
            writer.Write(InterfaceName ?? string.Empty);
            writer.Write(MessageName ?? string.Empty);
            if (_exception != null)
            {
                writer.Write(_exception.GetType().Name);
                writer.Write(_exception.Message);
            }
            else
            {
                writer.Write(_body.ToArray());
            }
            writer.Flush();
        }

        public void ReadFromStream(Stream stream)
        {
            var reader = new BinaryReader(stream, System.Text.Encoding.UTF8);
            byte kind = reader.ReadByte();
            Initialize(reader.ReadString(), reader.ReadString(), reader.ReadString());
            if (kind == 1)
                throw ServerException.Create(reader.ReadString(), reader.ReadString());

            stream.CopyTo(_body);
            _body.Seek(0, SeekOrigin.Begin);
        }
    }

    /// <summary>The way a proxy's messages reach the server.</summary>
    public interface IClientChannel
    {
        /// <summary>Sends the request and puts the answer into the same message.</summary>
        void Dispatch(IMessage message);

        IAsyncResult AsyncDispatch(IMessage message, AsyncCallback callback, object userData);
    }

    /// <summary>An asynchronous call; Message waits for the answer (or raises its error).</summary>
    public interface IClientAsyncResult : IAsyncResult
    {
        IMessage Message { get; }
    }

    /// <summary>The message, channel and service name a proxy may take from one object.</summary>
    public interface IRemoteService
    {
        IMessage Message { get; }
        IClientChannel Channel { get; }
        string ServiceName { get; }
    }

    /// <summary>A service, on the server (its implementation) or on the client (its proxy).</summary>
    public interface IROService
    {
    }

    public interface IROService_Async
    {
    }

    /// <summary>
    /// Base of the client proxies: the message and channel each call uses. Given a URL alone, the
    /// proxy sends binary messages over HTTP to it (the server's message path, e.g.
    /// http://127.0.0.1:8090/bin).
    /// </summary>
    public abstract class Proxy : IROService
    {
        private readonly IMessage _message;
        private readonly string _interfaceName;

        protected Proxy(IMessage message, IClientChannel clientChannel) : this(message, clientChannel, null)
        {
        }

        protected Proxy(IMessage message, IClientChannel clientChannel, string interfaceName)
        {
            _message = message;
            __ClientChannel = clientChannel;
            _interfaceName = interfaceName;
        }

        protected Proxy(IRemoteService remoteService) : this(remoteService, remoteService.ServiceName)
        {
        }

        protected Proxy(IRemoteService remoteService, string interfaceName) : this(remoteService.Message, remoteService.Channel, interfaceName)
        {
        }

        protected Proxy(Uri uri) : this(new BinMessage(), new Client.IpHttpClientChannel(uri))
        {
        }

        protected Proxy(string url) : this(new Uri(url))
        {
        }

        protected IClientChannel __ClientChannel { get; private set; }

        protected IMessage __GetMessage()
        {
            return _message;
        }

        /// <summary>The interface name given to the constructor, else the proxy's own.</summary>
        protected string __GetActiveInterfaceName()
        {
            return string.IsNullOrEmpty(_interfaceName) ? __GetInterfaceName() : _interfaceName;
        }

        protected abstract string __GetInterfaceName();
    }

    /// <summary>Base of the asynchronous client proxies; the same construction as Proxy.</summary>
    public abstract class AsyncProxy : Proxy, IROService_Async
    {
        protected AsyncProxy(IMessage message, IClientChannel clientChannel) : base(message, clientChannel)
        {
        }

        protected AsyncProxy(IMessage message, IClientChannel clientChannel, string interfaceName) : base(message, clientChannel, interfaceName)
        {
        }

        protected AsyncProxy(IRemoteService remoteService) : base(remoteService)
        {
        }

        protected AsyncProxy(IRemoteService remoteService, string interfaceName) : base(remoteService, interfaceName)
        {
        }

        protected AsyncProxy(Uri uri) : base(uri)
        {
        }

        protected AsyncProxy(string url) : base(url)
        {
        }
    }

    /// <summary>
    /// Disposes of what an invoker tracked (results, and each item of a result array) once the
    /// answer is written.
    /// </summary>
    public class ObjectDisposer : IDisposable
    {
        private readonly List<object> _objects;

        public ObjectDisposer(int capacity)
        {
            _objects = new List<object>(capacity);
        }

        public void Add(object value)
        {
            _objects.Add(value);
        }

        public void Dispose()
        {
            foreach (object value in _objects.SelectMany(o => o is Array ? ((Array)o).Cast<object>() : new[] { o }))
            {
                var disposable = value as IDisposable;
                if (disposable != null)
                    disposable.Dispose();
            }
            _objects.Clear();
        }
    }

    /// <summary>Marks an exception class the server may send to its clients.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class RemotableAttribute : Attribute
    {
    }

    /// <summary>
    /// An error of a service operation. On the client it is raised again as the server's
    /// exception class when that class is remotable and loaded, else as ServerException.
    /// </summary>
    public class ServerException : Exception
    {
        public ServerException(string message) : this(message, false)
        {
        }

        public ServerException(string message, bool fromServer) : base(message)
        {
            FromServer = fromServer;
        }

        public bool FromServer { get; private set; }

        internal static Exception Create(string className, string message)
        {
            Type type = Services.Types().FirstOrDefault(t => t.Name == className && typeof(ServerException).IsAssignableFrom(t)
                                                             && t.IsDefined(typeof(RemotableAttribute), false));
            return type == null ? new ServerException(message, true) : (Exception)Activator.CreateInstance(type, message, true);
        }
    }

    /// <summary>
    /// Binds a message format to a path of a server channel, and runs the messages that arrive on
    /// it: the service named by the message's interface is made by its activator
    /// (&lt;Interface&gt;_Activator) and called through its invoker (&lt;Interface&gt;_Invoker.Invoke_&lt;Message&gt;).
    /// </summary>
    public class MessageDispatcher
    {
        public IMessage Message { get; set; }

        /// <summary>
        /// Runs one request and writes its answer; false when the operation sends none (one-way).
        /// An operation that fails answers with its exception.
        /// </summary>
        public bool ProcessMessage(Stream request, Stream response, IServerChannelInfo serverChannelInfo)
        {
            var message = (IMessage)Activator.CreateInstance(Message.GetType());
            var options = ResponseOptions.roDefault;
            try
            {
                message.ReadFromStream(request);
                MethodInfo invoke = Services.Invoker(message.InterfaceName, message.MessageName);
                IROService service = Services.Activator(message.InterfaceName).CreateInstance();
                try
                {
                    var arguments = new object[] { service, message, serverChannelInfo, null };
                    invoke.Invoke(null, arguments);
                    options = (ResponseOptions)arguments[3];
                }
                finally
                {
                    var disposable = service as IDisposable;
                    if (disposable != null)
                        disposable.Dispose();
                }
            }
            catch (Exception e)
            {
                message.InitializeExceptionMessage(e is TargetInvocationException && e.InnerException != null ? e.InnerException : e);
            }

            if (options == ResponseOptions.roNoResponse)
                return false;
            message.WriteToStream(response);
            return true;
        }
    }

    /// <summary>The invokers, activators and remotable exceptions of the loaded assemblies.</summary>
    internal static class Services
    {
        private static readonly ConcurrentDictionary<string, MethodInfo> Invokers = new ConcurrentDictionary<string, MethodInfo>();
        private static readonly ConcurrentDictionary<string, Type> Activators = new ConcurrentDictionary<string, Type>();

        internal static IEnumerable<Type> Types()
        {
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic))
            {
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    types = e.Types.Where(t => t != null).ToArray();
                }
                foreach (Type type in types)
                    yield return type;
            }
        }

        internal static MethodInfo Invoker(string interfaceName, string messageName)
        {
            MethodInfo method = Invokers.GetOrAdd(interfaceName + "." + messageName, key =>
                Types().Where(t => t.Name == interfaceName + "_Invoker" && t.IsDefined(typeof(InvokerAttribute), false))
                       .Select(t => t.GetMethod("Invoke_" + messageName, BindingFlags.Public | BindingFlags.Static))
                       .FirstOrDefault(m => m != null));
            if (method == null)
                throw new ServerException(string.Format("Unknown operation {0}.{1}.", interfaceName, messageName));
            return method;
        }

        internal static IServiceActivator Activator(string interfaceName)
        {
            Type type = Activators.GetOrAdd(interfaceName, key =>
                Types().FirstOrDefault(t => t.Name == interfaceName + "_Activator" && typeof(IServiceActivator).IsAssignableFrom(t)
                                            && t.IsDefined(typeof(ActivatorAttribute), false)));
            if (type == null)
                throw new ServerException(string.Format("Unknown service {0}.", interfaceName));
            return (IServiceActivator)System.Activator.CreateInstance(type);
        }
    }
}

namespace RemObjects.SDK.Types
{
    /// <summary>
    /// Base of the service library's structs. A message carries a struct as its public read-write
    /// properties, in declaration order; reading one makes it through its type's activator
    /// (&lt;Struct&gt;_Activator) when there is one.
    /// </summary>
    public abstract class ComplexType
    {
        internal static IEnumerable<PropertyInfo> Fields(Type type)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                       .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0)
                       .OrderBy(p => p.MetadataToken);
        }

        internal static object Create(Type type)
        {
            Type activator = type.Assembly.GetTypes().FirstOrDefault(t => t.Name == type.Name + "_Activator"
                                                                          && typeof(ITypeActivator).IsAssignableFrom(t));
            return activator == null ? Activator.CreateInstance(type) : ((ITypeActivator)Activator.CreateInstance(activator)).CreateInstance();
        }
    }
}

namespace RemObjects.SDK.Exceptions
{
    /// <summary>The server is set up wrongly, e.g. an abstract service was asked for.</summary>
    public class ServerSetupException : ServerException
    {
        public ServerSetupException(string message) : base(message)
        {
        }
    }
}

namespace RemObjects.SDK.Client
{
    /// <summary>
    /// Sends each message as the body of an HTTP POST to the target URL and reads the answer from
    /// the response body; an empty body is the answer of a one-way operation.
    /// </summary>
    public class IpHttpClientChannel : IClientChannel
    {
        public IpHttpClientChannel(Uri targetUri)
        {
            TargetUri = targetUri;
        }

        public Uri TargetUri { get; private set; }

        public void Dispatch(IMessage message)
        {
            var request = WebRequest.CreateHttp(TargetUri);
            request.Method = "POST";
            request.ContentType = "application/octet-stream";
            using (Stream body = request.GetRequestStream())
                message.WriteToStream(body);

            using (var response = (HttpWebResponse)request.GetResponse())
            using (var answer = new MemoryStream())
            {
                response.GetResponseStream().CopyTo(answer);
                answer.Seek(0, SeekOrigin.Begin);
                if (answer.Length > 0)
                    message.ReadFromStream(answer);
            }
        }

        public IAsyncResult AsyncDispatch(IMessage message, AsyncCallback callback, object userData)
        {
            return new ClientAsyncResult(this, message, callback, userData);
        }

        private class ClientAsyncResult : IClientAsyncResult
        {
            private readonly Task _task;
            private readonly IMessage _message;
            private readonly object _state;

            public ClientAsyncResult(IClientChannel channel, IMessage message, AsyncCallback callback, object state)
            {
                _message = message;
                _state = state;
                _task = Task.Run(() => channel.Dispatch(message));
                if (callback != null)
                    _task.ContinueWith(t => callback(this));
            }

            public IMessage Message
            {
                get
                {
                    try
                    {
                        _task.Wait();
                    }
                    catch (AggregateException e)
                    {
                        throw e.InnerException;
                    }
                    return _message;
                }
            }

            public object AsyncState { get { return _state; } }
            public WaitHandle AsyncWaitHandle { get { return ((IAsyncResult)_task).AsyncWaitHandle; } }
            public bool CompletedSynchronously { get { return false; } }
            public bool IsCompleted { get { return _task.IsCompleted; } }
        }
    }
}

namespace RemObjects.SDK.Server
{
    /// <summary>What a server channel answers for the Silverlight and Flash access-policy files.</summary>
    public enum ClientAccessPolicyType
    {
        None,
        Permissive
    }

    /// <summary>The request a message came in with, as the server channel gives it to the invoker.</summary>
    public interface IServerChannelInfo
    {
    }

    /// <summary>roNoResponse: the operation is one-way and its answer is not sent.</summary>
    public enum ResponseOptions
    {
        roDefault,
        roNoResponse
    }

    /// <summary>Makes a service instance for each call.</summary>
    public interface IServiceActivator
    {
        IROService CreateInstance();
    }

    /// <summary>Makes a struct when a message is read.</summary>
    public interface ITypeActivator
    {
        object CreateInstance();
    }

    /// <summary>Marks a service's invoker class, whose Invoke_&lt;Operation&gt; methods run its calls.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class InvokerAttribute : Attribute
    {
    }

    /// <summary>Marks a service's or struct's activator class.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ActivatorAttribute : Attribute
    {
    }

    /// <summary>
    /// The SDK's plain HTTP server channel; this project only reads the SDK icon from its assembly
    /// (embedded as "RemObjects.SDK.Server.Resources.RemObjects.SDK.ico").
    /// </summary>
    public class IpHttpServerChannel
    {
    }
}
