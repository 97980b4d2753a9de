using System;

#pragma warning disable 1591

namespace PrilaRio.SoftwareProtection
{
    /// <summary>Indicates the security application signature used for validation</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class SignatureAttribute : Attribute
    {
        /// <summary>Default value will be empty</summary>
        public static readonly SignatureAttribute Default = new SignatureAttribute();

        /// <summary>Signature that will be used for validation</summary>
        private string signature;

        /// <summary>Constructor for SignatureAttribute</summary>
        public SignatureAttribute()
        {
            // The parameterless form, which Default also uses, stores an empty string rather than
            // null, so GetHashCode works.
            signature = String.Empty;
        }

        /// <summary>Constructor for SignatureAttribute</summary>
        /// <param name="name">Texts value that will be used for validation</param>
        public SignatureAttribute(string name)
        {
            // A null name is stored as given, and GetHashCode then throws NullReferenceException.
            signature = name;
        }

        /// <summary>Signature that will be used for validation</summary>
        public virtual string Signature
        {
            get { return SignatureValue; }
        }

        /// <summary>Signature that will be used for validation</summary>
        protected string SignatureValue
        {
            get { return signature; }
            set { signature = value; }
        }

        public override bool Equals(object obj)
        {
            if (!(obj is SignatureAttribute))
            {
                return false;
            }

            if (obj == this)
            {
                return true;
            }

            // Equality depends only on the signature text, compared ordinally and
            // case-sensitively, not on the attribute's type.
            return ((SignatureAttribute)obj).Signature == signature;
        }

        public override int GetHashCode()
        {
            return signature.GetHashCode();
        }
    }
}
