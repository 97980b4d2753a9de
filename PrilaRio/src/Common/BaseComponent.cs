using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Reflection;

using PrilaRio.XML;


namespace PrilaRio.Common
{
    /// <summary>
    /// Base Component class that provides a basic notify property changed implementation.
    /// This should be preferred when creating classes. Not only does it provide notification
    /// services, it also provides design-time services so that the class can be used inside
    /// windows forms designers and for event handling. This class inherits from Component class
    /// and implements INotifyPropertyChanged.
    /// </summary>
    [Serializable, XmlSkip("Site", false), XmlSkip("Container", false)]
    public class BaseComponent : Component, INotifyPropertyChanged
    {        
        /// <summary>
        /// Format arguments: {0} is the property name and {1} is the type's full name.
        /// </summary>
        private const string ERROR_MSG = "{0} is not a public property of {1}";

        /// <summary>
        /// Initializes a new instance of the BaseComponent class.
        /// </summary>
        public BaseComponent()
        {
            // InitializeInstance is virtual and runs inside the base constructor. An override
            // therefore runs before the derived class's own constructor body and field setup in
            // that constructor.
            this.InitializeInstance();
        }

        /// <summary>
        /// Initializes a new instance of the BaseComponent class.
        /// </summary>
        /// <param name="aContainer"> container of the component</param>
        public BaseComponent(IContainer aContainer)
        {
            // With a null container, Add throws after this field is set and before
            // InitializeInstance runs.
            this.fContainer = aContainer;
            aContainer.Add(this);
            this.InitializeInstance();
        }

        /// <summary>
        /// Custom initialization inheritors can overwrite to provide initialization.
        /// </summary>
        protected virtual void InitializeInstance()
        {
        }

        /// <summary>
        /// Event to client to listen to property change events..
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;//part of INotifyPropertyChanged 

        /// <summary>
        /// STATIC PropertyChangedEventArgs lookup to prevent multiple allocations.
        /// </summary>
        private static readonly Dictionary<string, PropertyChangedEventArgs> eventArgCache = new Dictionary<string, PropertyChangedEventArgs>();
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
            // The cache is static and shared by every instance, so the lock is taken on the type
            // object. Each property name maps to one args object for the life of the process.
            lock (typeof(BaseComponent))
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
        /// Virtual method called after a property has been changed.
        /// Inheritors can use this method to perform pre updating actions
        /// </summary>
        /// <param name="propertyName"></param>
        protected virtual void AfterPropertyChanged(string propertyName) { }


        /// <summary>
        /// Notify the client that a property has been changed
        /// </summary>
        /// <param name="propertyName"></param>
        protected void RaisePropertyChanged(string propertyName)
        {
            // Args are looked up only when there is a subscriber. A null or empty name therefore
            // throws only when someone listens, while AfterPropertyChanged runs in either case.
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

        #region Container Field
        private IContainer fContainer;
        #endregion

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
    }
}
