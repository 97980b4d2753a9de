// Stand-in for CommandLine (the Command Line Parser Library, its old 1.9 verb API), written from
// this project's calls only: a verb followed by -x value, --name value or --name=value options,
// each parsed into the verb's options object.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace CommandLine
{
    public class ParserSettings
    {
        public bool CaseSensitive { get; set; }
        public bool MutuallyExclusive { get; set; }
        public TextWriter HelpWriter { get; set; }
        public CultureInfo ParsingCulture { get; set; } = CultureInfo.InvariantCulture;
    }

    public class Parser
    {
        private readonly ParserSettings _settings = new ParserSettings();

        public Parser(Action<ParserSettings> configuration)
        {
            configuration(_settings);
        }

        /// <summary>
        /// Fills the options object of the verb named by the first argument and hands the verb and
        /// that object to onVerbCommand. An unknown verb or option writes the help and returns false.
        /// </summary>
        public bool ParseArguments(string[] args, object options, Action<string, object> onVerbCommand)
        {
            var comparison = _settings.CaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            var verb = args.Length > 0 ? args[0] : string.Empty;
            var verbProperty = options.GetType().GetProperties()
                .FirstOrDefault(p => p.GetCustomAttribute<VerbOptionAttribute>() is VerbOptionAttribute v && string.Equals(v.LongName, verb, comparison));

            if (verbProperty == null || !ParseOptions(args.Skip(1).ToArray(), GetOrCreate(verbProperty, options), comparison))
            {
                _settings.HelpWriter?.WriteLine(Text.HelpText.AutoBuild(options, verbProperty == null ? null : verb));
                return false;
            }

            onVerbCommand(verb, verbProperty.GetValue(options));
            return true;
        }

        private static object GetOrCreate(PropertyInfo property, object owner)
        {
            var value = property.GetValue(owner);
            if (value == null)
            {
                value = Activator.CreateInstance(property.PropertyType);
                property.SetValue(owner, value);
            }

            return value;
        }

        private bool ParseOptions(string[] args, object target, StringComparison comparison)
        {
            for (var i = 0; i < args.Length; i++)
            {
                var arg = args[i];
                string name, value = null;
                if (arg.StartsWith("--"))
                {
                    name = arg.Substring(2);
                    var equals = name.IndexOf('=');
                    if (equals >= 0)
                    {
                        value = name.Substring(equals + 1);
                        name = name.Substring(0, equals);
                    }
                }
                else if (arg.StartsWith("-") && arg.Length == 2)
                {
                    name = arg.Substring(1);
                }
                else
                {
                    return false;
                }

                var property = target.GetType().GetProperties().FirstOrDefault(p => p.GetCustomAttribute<OptionAttribute>() is OptionAttribute o
                    && (string.Equals(o.LongName, name, comparison) || (name.Length == 1 && o.ShortName.HasValue && string.Equals(o.ShortName.ToString(), name, comparison))));
                if (property == null) return false;

                if (property.PropertyType == typeof(bool) && value == null)
                {
                    property.SetValue(target, true);
                    continue;
                }

                if (value == null)
                {
                    if (++i >= args.Length) return false;
                    value = args[i];
                }

                property.SetValue(target, Convert.ChangeType(value, property.PropertyType, _settings.ParsingCulture));
            }

            return true;
        }
    }

    public abstract class BaseOptionAttribute : Attribute
    {
        public char? ShortName { get; protected set; }
        public string LongName { get; protected set; }
        public string HelpText { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class OptionAttribute : BaseOptionAttribute
    {
        public OptionAttribute(string longName)
        {
            LongName = longName;
        }

        public OptionAttribute(char shortName, string longName)
        {
            ShortName = shortName;
            LongName = longName;
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class VerbOptionAttribute : BaseOptionAttribute
    {
        public VerbOptionAttribute(string longName)
        {
            LongName = longName;
        }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class HelpOptionAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class HelpVerbOptionAttribute : Attribute
    {
    }
}

namespace CommandLine.Text
{
    public class HelpText
    {
        private readonly StringBuilder _text = new StringBuilder();

        /// <summary>
        /// Lists the verbs of an options object, or the options of one verb's object.
        /// </summary>
        public static HelpText AutoBuild(object options, string verb = null)
        {
            var help = new HelpText();
            var target = options;
            if (verb != null)
            {
                var verbProperty = options.GetType().GetProperties().FirstOrDefault(p =>
                    string.Equals(p.GetCustomAttribute<VerbOptionAttribute>()?.LongName, verb, StringComparison.OrdinalIgnoreCase));
                target = verbProperty?.GetValue(options) ?? options;
            }

            foreach (var property in target.GetType().GetProperties())
            {
                if (property.GetCustomAttribute<BaseOptionAttribute>() is BaseOptionAttribute option)
                {
                    var names = option is VerbOptionAttribute ? option.LongName
                        : (option.ShortName.HasValue ? "-" + option.ShortName + ", " : string.Empty) + "--" + option.LongName;
                    help._text.AppendLine("  " + names.PadRight(24) + " " + option.HelpText);
                }
            }

            return help;
        }

        public override string ToString()
        {
            return _text.ToString();
        }

        public static implicit operator string(HelpText help)
        {
            return help.ToString();
        }
    }
}
