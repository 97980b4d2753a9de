using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Xml.Serialization;

using PrilaRio.XML;

namespace PrilaRio.Common
{
    /// <summary>
    /// Base for data objects that raise changing and changed notifications. It answers
    /// IDataErrorInfo by checking the DataAnnotations validation attributes on its public
    /// properties.
    /// </summary>
    public abstract class NotifyPropertyChanged : IDataErrorInfo, INotifyPropertyChanged, INotifyPropertyChanging
    {
        private const string ERROR_MSG = "{0} is not a public property of {1}";

        public NotifyPropertyChanged()
        {
            // This goes through the property setter, so the changing and changed hooks fire during
            // construction. Overrides of BeforePropertyChanged and AfterPropertyChanged run before
            // the derived constructor body.
            this.IsValidationRuleActive = true;
        }

        [field: NonSerialized]
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// STATIC PropertyChangedEventArgs lookup to prevent multiple allocations.
        /// </summary>
        private static readonly Dictionary<string, PropertyChangedEventArgs> eventArgCache = new Dictionary<string, PropertyChangedEventArgs>();
        /// <summary>
        /// STATIC PropertyChangedEventArgs lookup to prevent multiple allocations.
        /// </summary>
        private static readonly Dictionary<string, PropertyChangingEventArgs> eventChangingArgCache = new Dictionary<string, PropertyChangingEventArgs>();
        /// <summary>
        /// Return a cached PropertyChangedEvent argument.  This is thread safe.
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public static PropertyChangingEventArgs GetPropertyChangingEventArgs(string propertyName)
        {
            // Properties names can only be null or string-empty
            if (string.IsNullOrEmpty(propertyName))
                throw new ArgumentException("propertyName cannot be null or empty.");

            PropertyChangingEventArgs args;
            // The changing cache and the changed cache share the same type lock. One args object
            // per name is reused by every instance.
            lock (typeof(NotifyPropertyChanged))
            {
                // Only need to create new arguments if the dictionary doesn't already contain the argument
                if (!eventChangingArgCache.ContainsKey(propertyName))
                {
                    eventChangingArgCache.Add(propertyName, new PropertyChangingEventArgs(propertyName));
                }
                args = eventChangingArgCache[propertyName];
            }
            return args;
        }

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Return a cached PropertyChangedEvent argument.  This is thread safe.
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public static PropertyChangedEventArgs GetPropertyChangedEventArgs(string propertyName)
        {
            // Properties names can only be null or string-empty
            if (string.IsNullOrEmpty(propertyName))
                throw new ArgumentException("propertyName cannot be null or empty.");

            PropertyChangedEventArgs args;
            lock (typeof(NotifyPropertyChanged))
            {
                // Only need to create new arguments if the dictionary doesn't already contain the argument
                if (!eventArgCache.ContainsKey(propertyName))
                {
                    eventArgCache.Add(propertyName, new PropertyChangedEventArgs(propertyName));
                }
                args = eventArgCache[propertyName];
            }
            return args;
        }

        /// <summary>
        /// Virtual method called before a property has been changed.
        /// Inheritors can use this method to perform cache update actions
        /// </summary>
        /// <param name="propertyName"></param>
        protected virtual void BeforePropertyChanged(string propertyName) { }
        /// <summary>
        /// Virtual method called after a property has been changed.
        /// Inheritors can use this method to perform pre updating actions
        /// </summary>
        /// <param name="propertyName"></param>
        protected virtual void AfterPropertyChanged(string propertyName) { }


        /// <summary>
        /// Notify that property has been changing
        /// </summary>
        /// <param name="propertyName">name of property that is changing</param>
        public void RaisePropertyChanging(string propertyName)
        {
            // A null or empty name throws only when there is a subscriber. BeforePropertyChanged
            // runs whether or not anyone listens.
            if (this.PropertyChanging != null)
            {
                // Clients are allowed to subscribe to the PropertyChanging without specifiying
                // a property name ot the empty that equals all
                PropertyChangingEventArgs e = GetPropertyChangingEventArgs(propertyName);
                this.PropertyChanging(this, e);
            }

            // Indicate property changing
            this.BeforePropertyChanged(propertyName);
        }

        /// <summary>
        /// Notify the client that a property has been changed
        /// </summary>
        /// <param name="propertyName"></param>
        public void RaisePropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                // Clients are allowed to subscribe to the PropertyChanged without specifiying
                // a property name ot the empty that equals all
                PropertyChangedEventArgs e = GetPropertyChangedEventArgs(propertyName);
                this.PropertyChanged(this, e);
            }

            // Indicate property changed
            this.AfterPropertyChanged(propertyName);
        }

        #region VerifyProperty method.
        /// <summary>
        /// don't cover this method for now.
        /// </summary>
        /// <param name="propertyName"></param>
        [Conditional("DEBUG")]
        private void VerifyProperty(string propertyName)
        {
            Type type = this.GetType();
            PropertyInfo info = type.GetProperty(propertyName);
            if (info == null)
            {
                string.Format(ERROR_MSG, propertyName, type.FullName);
            }
        }
        #endregion

        #region IDataErrorInfo related

        private bool _IsValidationRuleActive;

        protected bool IsValidationRuleActive
        {
            get { return this._IsValidationRuleActive; }
            set
            {
                if (this._IsValidationRuleActive == value)
                    return;

                // Changing is raised before the field is written and Changed after it, so
                // listeners see the old value first and then the new one.
                this.RaisePropertyChanging("IsValidationRuleActive");

                this._IsValidationRuleActive = value;

                this.RaisePropertyChanged("IsValidationRuleActive");
            }
        }

        string IDataErrorInfo.Error
        {
            // No object-level error is ever reported; only per-property messages come from the
            // indexer.
            get { return null; }
        }

        string IDataErrorInfo.this[string columnName]
        {
            get
            {
                // WPF bindings call this indexer with a bound property's name.
                return this.ValidateProperty(columnName);
            }
        }

        protected virtual string ValidateProperty(string columnName)
        {
            // While inactive, every property reports no error, which bindings treat as valid.
            if (!IsValidationRuleActive)
                return string.Empty;

            var propertyLookup = GetPropertyGetterLookups(this.GetType());
            // The lookup holds only properties that carry at least one ValidationAttribute. Any
            // other name, including unknown names, gets an empty string.
            if (!propertyLookup.ContainsKey(columnName))
                return string.Empty;

            var value = propertyLookup[columnName](this);

            var validationResults = new System.Collections.Generic.List<ValidationResult>();
            // Setting MemberName lets the validator find the attributes of that one property.
            var ctx = new ValidationContext(this, null, null)
            {
                MemberName = columnName
            };

            // Failures are collected in the list rather than thrown.
            Validator.TryValidateProperty(value, ctx, validationResults);

            var messages = Array.ConvertAll(validationResults.ToArray(), o => { return o.ErrorMessage; });
            // Messages are joined one per line. For example, two failing attributes give two
            // messages separated by Environment.NewLine, and no failures gives an empty string.
            return String.Join(Environment.NewLine, messages);

        }


        /// <summary>
        /// Get all property getters for a given class type
        /// </summary>
        /// <param name="objType"></param>
        /// <returns></returns>
        private static Dictionary<string, Func<object, object>> GetPropertyGetterLookups(Type objType)
        {
            // A type with a null full name uses the empty key, so all such types share a single
            // cache entry.
            var key = objType.FullName ?? "";// safely support anonymous types

            // The lookup is built on the first validation of a type and reused for every later
            // instance of that type.
            var lookups = PropertyLookupCache.ContainsKey(key) ?
                ((Dictionary<string, Func<object, object>>)PropertyLookupCache[key]) :
                null;
            if (lookups == null)
            {
                // Only public properties with a ValidationAttribute get a compiled getter.
                lookups = objType.GetProperties()
                    .Where(p => GetValidations(p).Length > 0)
                    .ToDictionary(p => p.Name, p => CreatePropertyGetter(p));
                PropertyLookupCache[key] = lookups;
                return lookups;
            }

            return lookups;
        }

        /// <summary>
        /// Create the property get
        /// </summary>
        /// <param name="propertyInfo"></param>
        /// <returns></returns>
        private static Func<object, object> CreatePropertyGetter(PropertyInfo propertyInfo)
        {
            var arg = Expression.Parameter(typeof(object), "instance");
            // Compiles instance => (object)((DeclaringType)instance).Property. Each validation
            // then reads the value through a delegate instead of reflection, and the outer
            // conversion boxes value types.
            return Expression
                .Lambda<Func<object, object>>(
                    Expression.ConvertChecked(
                    Expression.MakeMemberAccess(
                        Expression.ConvertChecked(
                        arg, propertyInfo.DeclaringType), propertyInfo), typeof(object)), arg)
                .Compile();
        }

        /// <summary>
        /// Represents the cache that stores lookups for properties.
        /// </summary>
        private static readonly Dictionary<string, object> PropertyLookupCache = new Dictionary<string, object>();

        /// <summary>
        /// Return all the attributes on a property.
        /// </summary>
        /// <param name="property"></param>
        /// <returns></returns>
        private static ValidationAttribute[] GetValidations(PropertyInfo property)
        {
            return (ValidationAttribute[])property.GetCustomAttributes(typeof(ValidationAttribute), true);
        }
        #endregion
    }
}
