/*
 * Declares an attribute that tags a class or method with a PermissionType, an audit flag, the
 * names it depends on and the UserRights it requires. Only one can be applied per target, and
 * subclasses inherit it. Every constructor chains down to the parameterless one, so any property a
 * constructor does not set keeps its default: auditing on and empty arrays.
 */
using System;
using PrilaRio.dnaFusion.Operators;

namespace PrilaRio.dnaFusion.Flex.Common
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public class PermissionAttribute : Attribute
    {
        public PermissionAttribute()
        {
            // These defaults hold for any overload that omits the value, so an omitted list reads
            // as an empty array rather than null.
            Audit = true;
            DependsOn = new string[] { };
            UserRights = new UserRights[] { };
        }

        public PermissionAttribute(PermissionType type)
            : this()
        {
            Type = type;
        }

        public PermissionAttribute(PermissionType type, params UserRights[] userRights)
            : this(type)
        {
            UserRights = userRights;
        }

        public PermissionAttribute(PermissionType type, bool audit)
            : this(type)
        {
            Audit = audit;
        }

        public PermissionAttribute(PermissionType type, bool audit, params UserRights[] userRights)
            : this(type, audit)
        {
            UserRights = userRights;
        }

        public PermissionAttribute(PermissionType type, params string[] dependsOn)
            : this(type)
        {
            DependsOn = dependsOn;
        }

        /// <summary>
        /// Runs the dependsOn chain first, then wraps the single right, so (type, r, "A", "B")
        /// gives UserRights [r] and DependsOn ["A", "B"].
        /// </summary>
        public PermissionAttribute(PermissionType type, UserRights userRight, params string[] dependsOn)
            : this(type, dependsOn)
        {
            UserRights = new UserRights[] { userRight };
        }

        /// <summary>
        /// Mirrors the overload above: the rights come through the chain, and the single dependency
        /// is wrapped in a one-element array.
        /// </summary>
        public PermissionAttribute(PermissionType type, string dependsOn, params UserRights[] userRights)
            : this(type, userRights)
        {
            DependsOn = new string[] { dependsOn };
        }

        public PermissionAttribute(PermissionType type, bool audit, params string[] dependsOn)
            : this(type, dependsOn)
        {
            Audit = audit;
        }

        public PermissionAttribute(PermissionType type, bool audit, UserRights userRight, params string[] dependsOn)
            : this(type, audit, dependsOn)
        {
            UserRights = new UserRights[] { userRight };
        }

        public PermissionAttribute(PermissionType type, bool audit, string dependsOn, params UserRights[] userRights)
            : this(type, audit, userRights)
        {
            DependsOn = new string[] { dependsOn };
        }

        public PermissionType Type { get; set; }
        public bool Audit { get; set; }
        public string[] DependsOn { get; set; }
        public UserRights[] UserRights { get; set; }
    }
}
