using System;
using System.Linq;

namespace PrilaRio.dnaFusion.Operators
{
    /// <summary>
    /// A DNA Fusion operator, from its DNAOperators row, as it signs in.
    /// </summary>
    public class DNAOperator
    {
        private readonly string _password;

        /// <summary>
        /// Reads the operator with this user name; an unknown one has no Id and can't log in.
        /// </summary>
        public DNAOperator(string userName)
        {
            using (var context = DNAFusion.DbContext())
            {
                var row = context.DNAOperators.FirstOrDefault(p => p.OperatorUserName == userName);
                if (row == null)
                    return;
                Id = row.OperatorUserName;
                Profile = new OperatorProfile { Name = row.OperatorProfileName };
                Enabled = row.OperatorEnabled != 0;
                AllowWebUse = row.OperatorAllowWebUse != 0;
                LockedOut = row.OperatorLockedOut == true;
                _password = row.OperatorPassword;
            }
        }

        /// <summary>
        /// The operator's key, its user name.
        /// </summary>
        public string Id { get; private set; }

        public OperatorProfile Profile { get; private set; }

        public bool Enabled { get; private set; }

        public bool AllowWebUse { get; private set; }

        public bool LockedOut { get; private set; }

        /// <summary>
        /// True when the operator exists, is enabled and not locked out, and the password is the
        /// one stored for it; otherwise message says why not.
        /// </summary>
        public bool Login(string userName, string password, out string message)
        {
            message = string.Empty;
            if (Id == null || !string.Equals(Id, userName, StringComparison.OrdinalIgnoreCase))
                message = "Operator doesn't exist";
            else if (!Enabled)
                message = "Operator has been disabled";
            else if (LockedOut)
                message = "Operator is locked out";
            else if (_password != password)
                message = "Password is not valid";
            return message.Length == 0;
        }
    }

    /// <summary>
    /// The operator profile an operator belongs to.
    /// </summary>
    public class OperatorProfile
    {
        public string Name { get; set; }
    }
}
