// Stand-in for Gurock.SmartInspect, the commercial logging library, written from this project's
// calls only. It does the real work of the "file(filename=..., append=...)" connection: each entry
// at or above the session's level becomes one text line in that file. Other connection kinds
// (pipe, tcp, memory) are passed over.
using System;
using System.Collections;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace Gurock.SmartInspect
{
    public enum Level
    {
        Debug,
        Verbose,
        Message,
        Warning,
        Error,
        Fatal,
        Control
    }

    public class SmartInspect
    {
        private readonly object _lock = new object();
        private string _connections;
        private string _fileName;
        private bool _append = true;
        private Level _fileLevel = Level.Debug;

        public SmartInspect(string appName)
        {
            AppName = appName;
            Level = Level.Debug;
        }

        public string AppName { get; set; }
        public Level Level { get; set; }
        public bool Enabled { get; set; }

        /// <summary>
        /// Only the file connection is kept: its filename, append and level options.
        /// </summary>
        public string Connections
        {
            get { return _connections; }
            set
            {
                _connections = value;
                _fileName = null;
                var file = Regex.Match(value ?? string.Empty, @"file\(((?:[^()""]|""[^""]*"")*)\)", RegexOptions.IgnoreCase);
                if (!file.Success) return;

                foreach (Match option in Regex.Matches(file.Groups[1].Value, @"([\w.]+)\s*=\s*(""[^""]*""|[^,]*)"))
                {
                    var optionValue = option.Groups[2].Value.Trim().Trim('"');
                    switch (option.Groups[1].Value.ToLowerInvariant())
                    {
                        case "filename": _fileName = optionValue; break;
                        case "append": _append = optionValue.Equals("true", StringComparison.OrdinalIgnoreCase); break;
                        case "level": Enum.TryParse(optionValue, true, out _fileLevel); break;
                    }
                }

                if (_fileName == null) return;
                var folder = Path.GetDirectoryName(_fileName);
                if (!string.IsNullOrEmpty(folder)) Directory.CreateDirectory(folder);
                if (!_append) File.WriteAllText(_fileName, string.Empty);
            }
        }

        internal void Write(Level level, string session, string title)
        {
            if (!Enabled || level < Level || level < _fileLevel || _fileName == null) return;

            var line = string.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd HH:mm:ss.fff}\t{1}\t{2}\t{3}\t{4}{5}",
                DateTime.Now, AppName, level, session, title, Environment.NewLine);
            lock (_lock)
            {
                File.AppendAllText(_fileName, line, Encoding.UTF8);
            }
        }
    }

    public class Session
    {
        private readonly SmartInspect _parent;

        public Session(SmartInspect parent, string name)
        {
            _parent = parent;
            Name = name;
            Level = Level.Debug;
        }

        public string Name { get; set; }
        public Level Level { get; set; }

        private void Write(Level level, string title)
        {
            if (level >= Level) _parent.Write(level, Name, title);
        }

        public void EnterProcess(string processName) { Write(Level.Message, "Enter process: " + processName); }
        public void LeaveProcess(string processName) { Write(Level.Message, "Leave process: " + processName); }
        public void EnterMethod(string methodName) { EnterMethod(Level.Message, null, methodName); }
        public void LeaveMethod(string methodName) { LeaveMethod(Level.Message, null, methodName); }

        public void EnterMethod(Level level, object instance, string methodName)
        {
            Write(level, "Enter: " + (instance == null ? string.Empty : instance.GetType().Name + ".") + methodName);
        }

        public void LeaveMethod(Level level, object instance, string methodName)
        {
            Write(level, "Leave: " + (instance == null ? string.Empty : instance.GetType().Name + ".") + methodName);
        }

        public void LogMessage(string title) { Write(Level.Message, title); }
        public void LogWarning(string title) { Write(Level.Warning, title); }
        public void LogError(string title) { Write(Level.Error, title); }
        public void LogDebug(string title, params object[] args) { Write(Level.Debug, args.Length == 0 ? title : string.Format(title, args)); }
        public void LogSeparator() { Write(Level.Message, new string('-', 40)); }
        public void LogException(Exception ex) { LogException(null, ex); }

        public void LogException(string title, Exception ex)
        {
            Write(Level.Error, (title == null ? string.Empty : title + ": ") + ex);
        }

        public void LogString(Level level, string name, string value) { Write(level, name + " = \"" + value + "\""); }
        public void LogInt(string name, int value) { Write(Level.Message, name + " = " + value); }
        public void LogDateTime(string name, DateTime value) { Write(Level.Message, name + " = " + value.ToString("o")); }
        public void LogSql(string title, string sql) { Write(Level.Message, title + ": " + sql); }
        public void LogObject(string title, object instance) { LogObject(Level.Message, title, instance); }

        /// <summary>
        /// Writes the object's public properties, or its items when it is a list.
        /// </summary>
        public void LogObject(Level level, string title, object instance)
        {
            var text = new StringBuilder(title).Append(": ");
            if (instance is IEnumerable items && !(instance is string))
            {
                foreach (var item in items) text.Append(item).Append("; ");
            }
            else if (instance != null)
            {
                foreach (var property in instance.GetType().GetProperties())
                {
                    if (property.GetIndexParameters().Length == 0) text.Append(property.Name).Append('=').Append(property.GetValue(instance)).Append("; ");
                }
            }

            Write(level, text.ToString());
        }
    }

    public static class SiAuto
    {
        public static readonly SmartInspect Si = new SmartInspect("Auto");
        public static readonly Session Main = new Session(Si, "Main");
    }

    /// <summary>
    /// Reloads a SmartInspect configuration file; the code declares one and never starts it.
    /// </summary>
    public class ConfigurationTimer
    {
    }
}

namespace Gurock.SmartInspect.DebugTrace
{
    /// <summary>
    /// Hands every Trace message to a session.
    /// </summary>
    public class SmartInspectTraceListener : TraceListener
    {
        private readonly Session _session;

        public SmartInspectTraceListener(Session session)
        {
            _session = session;
        }

        public override void Write(string message) { _session.LogMessage(message); }
        public override void WriteLine(string message) { _session.LogMessage(message); }
    }
}
