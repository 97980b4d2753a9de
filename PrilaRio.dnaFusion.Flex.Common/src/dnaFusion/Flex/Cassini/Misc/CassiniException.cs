/*
 * An exception that carries an ErrorField next to its message. The two-argument constructor passes
 * a null inner exception.
 */
using System;

namespace PrilaRio.dnaFusion.Flex.Cassini.Misc
{
    internal class CassiniException : Exception
    {
        public CassiniException(string message, ErrorField field, Exception innerException)
            : base(message, innerException)
        {
            Field = field;
        }

        public CassiniException(string message, ErrorField field)
            : this(message, field, null)
        { }

        public ErrorField Field { get; set; }
    }
}
