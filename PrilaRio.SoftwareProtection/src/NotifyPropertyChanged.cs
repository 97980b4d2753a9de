/*
 * Base for objects that raise change notifications and report validation errors through
 * IDataErrorInfo. Event argument objects are cached per property name in static dictionaries
 * shared by all instances and guarded by a lock. The Before/After hooks run after each event
 * whether or not anyone is listening. Per-column validation reads the property through a compiled
 * getter, cached per type for properties that carry a ValidationAttribute, and passes the value to
 * the DataAnnotations Validator.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Security.Permissions;

namespace PrilaRio.SoftwareProtection
{
    internal abstract class NotifyPropertyChanged : IDataErrorInfo, INotifyPropertyChanged, INotifyPropertyChanging
    {
        private const string ERROR_MSG = "{0} is not a public property of {1}";

        #region  Notify Property changed/Changing Related
        public NotifyPropertyChanged()
        {
            IsValidationRuleActive = true;
        }

        /// <summary>
        /// NonSerialized on the backing field keeps subscribers out of binary serialization of the
        /// object.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Keyed only by property name and shared by every instance and derived type; access goes
        /// through the lock in the getters below.
        /// </summary>
        private static readonly Dictionary<string, PropertyChangedEventArgs> eventArgCache = new Dictionary<string, PropertyChangedEventArgs>();
        private static readonly Dictionary<string, PropertyChangingEventArgs> eventChangingArgCache = new Dictionary<string, PropertyChangingEventArgs>();

        /// <summary>
        /// Throws ArgumentException for a null or empty name. Otherwise it returns the same args
        /// instance for every request with that name and creates it on first use.
        /// </summary>
        public static PropertyChangingEventArgs GetPropertyChangingEventArgs(string propertyName)
        {
            if (string.IsNullOrEmpty(propertyName))
                throw new ArgumentException("propertyName cannot be null or empty.");
            PropertyChangingEventArgs args;
            // The lookup and the insert run under one lock, so two threads cannot both add the
            // same key, which Dictionary.Add would reject.
            lock (typeof(NotifyPropertyChanged))
            {
                if (!eventChangingArgCache.ContainsKey(propertyName))
                    eventChangingArgCache.Add(propertyName, new PropertyChangingEventArgs(propertyName));
                args = eventChangingArgCache[propertyName];
            }
            return args;
        }

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        public static PropertyChangedEventArgs GetPropertyChangedEventArgs(string propertyName)
        {
            if (string.IsNullOrEmpty(propertyName))
                throw new ArgumentException("propertyName cannot be null or empty.");
            PropertyChangedEventArgs args;
            lock (typeof(NotifyPropertyChanged))
            {
                if (!eventArgCache.ContainsKey(propertyName))
                    eventArgCache.Add(propertyName, new PropertyChangedEventArgs(propertyName));
                args = eventArgCache[propertyName];
            }
            return args;
        }
        protected virtual void BeforePropertyChanged(string propertyName)
        {
        }

        protected virtual void AfterPropertyChanged(string propertyName)
        {
        }

        /// <summary>
        /// Args are built only when a handler exists, so an empty name throws only then; the hook
        /// runs either way.
        /// </summary>
        public void RaisePropertyChanging(string propertyName)
        {
            var handler = PropertyChanging;
            if (handler != null)
            {
                var e = GetPropertyChangingEventArgs(propertyName);
                handler(this, e);
            }
            BeforePropertyChanged(propertyName);
        }

        public void RaisePropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                var e = GetPropertyChangedEventArgs(propertyName);
                handler(this, e);
            }
            AfterPropertyChanged(propertyName);
        }

        #endregion

        private bool _IsValidationRuleActive;
        /// <summary>
        /// Setting the current value again raises no events; while this is false, ValidateProperty
        /// returns empty text.
        /// </summary>
        protected bool IsValidationRuleActive
        {
            get { return _IsValidationRuleActive; }
            set
            {
                if (_IsValidationRuleActive == value)
                    return;
                RaisePropertyChanging("IsValidationRuleActive");
                _IsValidationRuleActive = value;
                RaisePropertyChanged("IsValidationRuleActive");
            }
        }

        #region IDataErrorInfo Members

        /// <summary>
        /// Always null, because errors are reported only per property through the indexer.
        /// </summary>
        string IDataErrorInfo.Error
        {
            get { return null; }
        }

        string IDataErrorInfo.this[string columnName]
        {
            get
            {

                return ValidateProperty(columnName);
            }

        }

        #region Setup

        static readonly Dictionary<string, object> PropertyLookupCache = new Dictionary<string, object>();

        /// <summary>
        /// Returns empty text when validation is off, when the property has no ValidationAttribute,
        /// or when every attribute passes. Otherwise it joins the messages of the failed attributes
        /// with new lines. Example: a property with Required and StringLength(5) holding "abcdefg"
        /// fails only StringLength and yields that one message.
        /// </summary>
        protected virtual string ValidateProperty(string columnName)
        {
            if (!IsValidationRuleActive)
                return string.Empty;

            var propertyGetters = GetPropertyGetterLookups(GetType());

            if ((propertyGetters.ContainsKey(columnName)))
            {
                // get the property value via its 'getter' Func
                var propertyValue = propertyGetters[columnName](this);

                var validationResults = new List<ValidationResult>();

                // create a ValidationContext to simulate ValidationAttribute invokation
                var validationContext = new ValidationContext(this, null, null)
                {
                    MemberName = columnName
                };

                // validate
                Validator.TryValidateProperty(
                    propertyValue, validationContext, validationResults);

                // get results and convert to string array                
                var strResults = Array.ConvertAll(validationResults.ToArray(),
                    vr => vr.ErrorMessage);

                return string.Join(Environment.NewLine, strResults);
            }

            return string.Empty;
        }



        /// <summary>
        /// Gets the property getter.
        /// </summary>
        /// <param name="objType">Type of the obj.</param>
        static Dictionary<string, Func<object, object>> GetPropertyGetterLookups(Type objType)
        {
            // The cache key is the type's full name, or an empty key when there is none. Each
            // type's table is built once and holds only public properties with at least one
            // ValidationAttribute.
            var typeName = objType.FullName ?? "";
            if (!PropertyLookupCache.ContainsKey(typeName))
            {
                var dict = objType.GetProperties()
                    .Where((p => GetValidations(p).Length > 0))
                    .ToDictionary(p => p.Name, CreatePropertyGetter);
                PropertyLookupCache[typeName] = dict;
                return dict;
            }
            return (Dictionary<string, Func<object, object>>)PropertyLookupCache[typeName];
        }

        /// <summary>
        /// Compiles instance =&gt; (object)((DeclaringType)instance).Property once per property, so
        /// later reads avoid reflection; the final conversion boxes value-type results.
        /// </summary>
        static Func<object, object> CreatePropertyGetter(PropertyInfo propertyInfo)
        {
            var instance = Expression.Parameter(typeof(object), "instance");

            var exp = Expression.Lambda<Func<object, object>>(Expression.ConvertChecked(Expression.MakeMemberAccess(Expression.ConvertChecked(instance, propertyInfo.DeclaringType), propertyInfo), typeof(object)), instance);
            return exp.Compile();
        }

        #endregion

        #region Model validation



        /// <summary>
        /// Gets the validations for a given property.
        /// </summary>
        /// <param name="property"></param>
        private static ValidationAttribute[] GetValidations(PropertyInfo property)
        {
            // Filtering on ValidationAttribute also matches every subclass such as
            // RequiredAttribute, and the returned array is typed to the filter type, which makes
            // the cast valid.
            return (ValidationAttribute[])property.GetCustomAttributes(
                typeof(ValidationAttribute), true);
        }
        #endregion
        #endregion


    }
}
