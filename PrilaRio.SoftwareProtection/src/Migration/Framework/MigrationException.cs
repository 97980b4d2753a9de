/*
 * Exception for migration failures, optionally wrapping the cause.
 */
using System;

namespace PrilaRio.SoftwareProtection.Migration.Framework
{
    class MigrationException : Exception
    {
        public MigrationException(string message)
            : base(message)
        {
        }

        public MigrationException(string message, Exception cause)
            : base(message, cause)
        {
        }

        /// <summary>
        /// Builds the message from name and version, for example "Exception in migration Add users
        /// (#3)".
        /// </summary>
        public MigrationException(string migration, int version, Exception innerException)
            : base(string.Format("Exception in migration {0} (#{1})", migration, version), innerException)
        {
        }
    }
}
