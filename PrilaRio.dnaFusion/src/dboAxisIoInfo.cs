/*
 * Holds one persistent record and lets Telerik OpenAccess track and load it: a nullable controller
 * Guid, a name, a friendly name, a description, a Guid key, a list of dboAxisConfig items and a
 * dboAxisController reference. Each public property reads and writes through a static
 * OpenAccessEnhancedGet_/Set_ pair. That pair either touches the private field directly or, once
 * an OpenAccess StateManager is attached, hands the access to that manager by slot number. Setters
 * raise PropertyChanging before a change and PropertyChanged after it, and raise neither when the
 * new value equals the current one. The static constructor registers seven slots, and the
 * accessors, OpenAccessEnhancedReplaceField and OpenAccessEnhancedProvideField all use the same
 * slot numbers, so all of them must stay aligned. A managed instance gets its state manager first,
 * then its flags, then its key.
 */
namespace PrilaRio.dnaFusion
{
    using System;
    using System.Data; 
    using System.ComponentModel;
    using System.Collections;
    using System.Collections.Generic;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.Query;
    using Telerik.OpenAccess.FetchOptimization;
	using Telerik.OpenAccess.Exceptions;
	using Telerik.OpenAccess.Data.Common;
	using Telerik.OpenAccess.SPI;
	using Telerik.OpenAccess.SPI.dataobjects;
	using Telerik.OpenAccess.Metadata.Fluent;
	using Telerik.OpenAccess.Metadata.Fluent.Advanced;
    
    /// <summary>
    /// Implements PersistenceCapable so the OpenAccess runtime can read and write fields by slot
    /// number, and both change-notification interfaces so listeners see edits made through the
    /// public properties.
    /// </summary>
    public class dboAxisIoInfo : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {

        /// <summary>
        /// Backing store for Controller, slot 0. The static accessors and the runtime's
        /// Replace/Provide calls reach it directly, so writes made there raise no change events.
        /// </summary>
        private System.Nullable<System.Guid> @_controller;
        
        /// <summary>
        /// Leaves the state manager null and the flags 0, so a new object starts detached and every
        /// accessor falls through to its private field. OpenAccessEnhancedCreateInstance and both
        /// OpenAccessEnhancedNewInstance overloads build instances with it.
        /// </summary>
        public dboAxisIoInfo()
        {
        }
        
		/// <summary>
		/// The != on a nullable Guid treats two nulls as equal, so assigning null over null raises
		/// no events.
		/// </summary>
		virtual public System.Nullable<System.Guid> Controller
		{
			get
			{
				return dboAxisIoInfo.OpenAccessEnhancedGet_controller(this);}
			set
			{
				// The comparison reads through the accessor, so on an attached object with slot 0
				// unloaded the manager is asked for the value before anything is compared. An
				// equal value skips both events and the write.
				if (dboAxisIoInfo.OpenAccessEnhancedGet_controller(this) != value)
				{
					// PropertyChanging fires before the write, so handlers that read the property
					// still see the old value.
					this.OnPropertyChanging("Controller");
					dboAxisIoInfo.OpenAccessEnhancedSet_controller(this, value);
					this.OnPropertyChanged("Controller");
				}
			}
		}

        /// <summary>
        /// Backing store for Name, slot 5.
        /// </summary>
        private string @_name;

		virtual public string Name
		{
			get
			{
				return dboAxisIoInfo.OpenAccessEnhancedGet_name(this);}
			set
			{
				// String != compares contents, so assigning an equal string raises nothing, while
				// null and an empty string count as different values.
				if (dboAxisIoInfo.OpenAccessEnhancedGet_name(this) != value)
				{
					this.OnPropertyChanging("Name");
					dboAxisIoInfo.OpenAccessEnhancedSet_name(this, value);
					this.OnPropertyChanged("Name");
				}
			}
		}

        /// <summary>
        /// Backing store for FriendlyName, slot 4.
        /// </summary>
        private string @_friendlyName;

		virtual public string FriendlyName
		{
			get
			{
				return dboAxisIoInfo.OpenAccessEnhancedGet_friendlyName(this);}
			set
			{
				if (dboAxisIoInfo.OpenAccessEnhancedGet_friendlyName(this) != value)
				{
					this.OnPropertyChanging("FriendlyName");
					dboAxisIoInfo.OpenAccessEnhancedSet_friendlyName(this, value);
					this.OnPropertyChanged("FriendlyName");
				}
			}
		}

        /// <summary>
        /// Backing store for Description, slot 3.
        /// </summary>
        private string @_description;

		virtual public string Description
		{
			get
			{
				return dboAxisIoInfo.OpenAccessEnhancedGet_description(this);}
			set
			{
				if (dboAxisIoInfo.OpenAccessEnhancedGet_description(this) != value)
				{
					this.OnPropertyChanging("Description");
					dboAxisIoInfo.OpenAccessEnhancedSet_description(this, value);
					this.OnPropertyChanged("Description");
				}
			}
		}

        /// <summary>
        /// Backing store for UniqueKey, slot 6. OpenAccessEnhancedNewObjectIdInstance and
        /// OpenAccessEnhancedCopyKeyFieldsFromObjectId use it as the object's identity key.
        /// </summary>
        private System.Guid @_uniqueKey;

		/// <summary>
		/// Its getter never consults the state manager (see OpenAccessEnhancedGet_uniqueKey), but
		/// its setter goes to the manager whenever one is attached.
		/// </summary>
		virtual public System.Guid UniqueKey
		{
			get
			{
				return dboAxisIoInfo.OpenAccessEnhancedGet_uniqueKey(this);}
			set
			{
				if (dboAxisIoInfo.OpenAccessEnhancedGet_uniqueKey(this) != value)
				{
					this.OnPropertyChanging("UniqueKey");
					dboAxisIoInfo.OpenAccessEnhancedSet_uniqueKey(this, value);
					this.OnPropertyChanged("UniqueKey");
				}
			}
		}

        /// <summary>
        /// Backing store for Configurations, slot 1. It starts as an empty list rather than null,
        /// so items can be added to a detached object without assigning a list first.
        /// </summary>
        private System.Collections.Generic.IList<dboAxisConfig> @_dboAxisConfigs = new System.Collections.Generic.List<dboAxisConfig>();

		/// <summary>
		/// There is no setter: callers change the contents of the returned list, and only
		/// OpenAccessEnhancedSet_dboAxisConfigs replaces the list itself.
		/// </summary>
		virtual public System.Collections.Generic.IList<dboAxisConfig> Configurations
		{
			get
			{
				return dboAxisIoInfo.OpenAccessEnhancedGet_dboAxisConfigs(this);
			}
		}

        /// <summary>
        /// Backing store for DboAxisController, slot 2.
        /// </summary>
        private dboAxisController @_dboAxisController;

		virtual public dboAxisController DboAxisController
		{
			get
			{
				return dboAxisIoInfo.OpenAccessEnhancedGet_dboAxisController(this);}
			set
			{
				// As in the other setters, a value equal to the current one by the != operator
				// skips both events and the write.
				if (dboAxisIoInfo.OpenAccessEnhancedGet_dboAxisController(this) != value)
				{
					this.OnPropertyChanging("DboAxisController");
					dboAxisIoInfo.OpenAccessEnhancedSet_dboAxisController(this, value);
					this.OnPropertyChanged("DboAxisController");
				}
			}
		}

#region INotifyPropertyChanging members

        /// <summary>
        /// Delegate chain for PropertyChanging; it is null while no handler is subscribed.
        /// </summary>
        private PropertyChangingEventHandler propertyChangingEventHandlder;
      
        public event PropertyChangingEventHandler PropertyChanging
        {
            // Lock-free add: take a snapshot of the chain, build a combined delegate, and install
            // it only if the field still holds that snapshot. If another thread changed the field
            // in between, CompareExchange returns the newer value, the loop condition fails and
            // the loop retries from that value.
            add
            {
                PropertyChangingEventHandler propertyChangingEventHandlerLocal;
                PropertyChangingEventHandler comparer;
                do
                {
                    propertyChangingEventHandlerLocal = this.propertyChangingEventHandlder;
                    PropertyChangingEventHandler temp = (PropertyChangingEventHandler)Delegate.Combine(propertyChangingEventHandlerLocal, value);
                    comparer = System.Threading.Interlocked.CompareExchange<PropertyChangingEventHandler>(ref this.propertyChangingEventHandlder, temp, propertyChangingEventHandlerLocal);
                }
                while (comparer != propertyChangingEventHandlerLocal);
            }
            // Uses the same retry loop with Delegate.Remove. Removing a handler that was never
            // added leaves the chain as it was, and removing the last handler sets the field back
            // to null.
            remove
            {
                PropertyChangingEventHandler propertyChangingEventHandlerLocal;
                PropertyChangingEventHandler comparer;
                do
                {
                    propertyChangingEventHandlerLocal = this.propertyChangingEventHandlder;
                    PropertyChangingEventHandler temp = (PropertyChangingEventHandler)Delegate.Remove(propertyChangingEventHandlerLocal, value);
                    comparer = System.Threading.Interlocked.CompareExchange<PropertyChangingEventHandler>(ref this.propertyChangingEventHandlder, temp, propertyChangingEventHandlerLocal);
                }
                while (comparer != propertyChangingEventHandlerLocal);
            }
        }


        /// <summary>
        /// Does nothing when no handler is subscribed; otherwise every subscriber receives this
        /// object and the property name.
        /// </summary>
        protected virtual void OnPropertyChanging(string propertyName)
        {
            if (this.propertyChangingEventHandlder != null)
            {
                this.propertyChangingEventHandlder(this, new PropertyChangingEventArgs(propertyName));
            }
        }
#endregion

#region INotifyPropertyChanged members

        /// <summary>
        /// Delegate chain for PropertyChanged; it is null while no handler is subscribed.
        /// </summary>
        private PropertyChangedEventHandler propertyChangedEventHnadler;
      
        public event PropertyChangedEventHandler PropertyChanged
        {
            // Lock-free add with the same snapshot, combine and CompareExchange retry as the
            // PropertyChanging add.
            add
            {
                PropertyChangedEventHandler propertyChangedEventHandlerLocal;
                PropertyChangedEventHandler comparer;
                do
                {
                    propertyChangedEventHandlerLocal = this.propertyChangedEventHnadler;
                    PropertyChangedEventHandler temp = (PropertyChangedEventHandler)Delegate.Combine(propertyChangedEventHandlerLocal, value);
                    comparer = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChangedEventHnadler, temp, propertyChangedEventHandlerLocal);
                }
                while (comparer != propertyChangedEventHandlerLocal);
            }
            // Lock-free remove; once the last handler is removed the field is null again.
            remove
            {
                PropertyChangedEventHandler propertyChangedEventHandlerLocal;
                PropertyChangedEventHandler comparer;
                do
                {
                    propertyChangedEventHandlerLocal = this.propertyChangedEventHnadler;
                    PropertyChangedEventHandler temp = (PropertyChangedEventHandler)Delegate.Remove(propertyChangedEventHandlerLocal, value);
                    comparer = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChangedEventHnadler, temp, propertyChangedEventHandlerLocal);
                }
                while (comparer != propertyChangedEventHandlerLocal);
            }
        }

        /// <summary>
        /// Called by each setter after the new value is stored, and skipped entirely when nothing
        /// is subscribed.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.propertyChangedEventHnadler != null)
            {
                this.propertyChangedEventHnadler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
#endregion

        /// <summary>
        /// Offset added to every slot number. Nothing in this class assigns it, so it stays 0 and
        /// the slots here are 0 through 6; for example, Name is 5 + 0 = 5.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// This and the status queries below return false while no state manager is attached, as
        /// for an object created with new and never given to OpenAccess; otherwise the manager
        /// answers.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent ()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }

			return this.OpenAccessEnhancedStateManager.IsPersistent((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this);            
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }

			return this.OpenAccessEnhancedStateManager.IsTransactional((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this);            
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }

			return this.OpenAccessEnhancedStateManager.IsNew((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this);            
        }

        /// <summary>
        /// Asks about one field by name; a detached object reports every field as clean.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }

			return this.OpenAccessEnhancedStateManager.IsDirty((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldName);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }

			return this.OpenAccessEnhancedStateManager.IsDeleted((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this);
        }

        /// <summary>
        /// Does nothing on a detached object, so marking one dirty leaves no trace that a later
        /// attach could pick up.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return;
            }

			this.OpenAccessEnhancedStateManager.MakeDirty((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldName);
        }

        /// <summary>
        /// Returns null for a detached object, so callers must be ready for null.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return null;
            }

			return this.OpenAccessEnhancedStateManager.GetPersistenceManager((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this);
        }

        /// <summary>
        /// Returns null for a detached object; otherwise the manager supplies the identity, which
        /// for this class is a GuidIdentity.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return null;
            }
            
			return this.OpenAccessEnhancedStateManager.GetObjectId((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this);
        }

		/// <summary>
		/// Goes to the manager only when the flags are positive, a manager is attached and slot 0
		/// is not yet loaded. In that case the manager receives the local value and returns the
		/// value to use. In every other case the private field is returned as it is.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<System.Guid> OpenAccessEnhancedGet_controller(dboAxisIoInfo owner) 
        {   
            if (owner.OpenAccessEnhancedFlags > 0) 
			{   
			    StateManager __tmp___state = owner.OpenAccessEnhancedStateManager;
                if (__tmp___state != null) 
				{   
					// Slot number for Controller: 0 plus the inherited offset, which is 0 here.
					int field = 0 + dboAxisIoInfo.OpenAccessEnhancedInheritedFieldCount;  
                    if (!__tmp___state.IsLoaded(owner, field)) 
					{
                        return __tmp___state.GetNullableField<System.Guid>(owner, field, owner.@_controller);
                    }                   
                }
            }

            return owner.@_controller;
        }

        /// <summary>
        /// When the flags are nonzero and a manager is attached, the manager receives the slot, the
        /// old value and the new value, and this method returns without writing the field itself.
        /// Otherwise the field is assigned directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_controller(dboAxisIoInfo owner, System.Nullable<System.Guid> value) 
		{
            if (owner.OpenAccessEnhancedFlags != 0) 
			{   
                StateManager __tmp___state = owner.OpenAccessEnhancedStateManager;
				if (__tmp___state != null) 
				{   
				    __tmp___state.SetNullableField<System.Guid>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, dboAxisIoInfo.OpenAccessEnhancedInheritedFieldCount + 0, owner.@_controller, value); 
					return; 
				}   
			}    

            owner.@_controller = value;
        }

		/// <summary>
		/// Unlike the scalar accessors, the list and reference accessors skip the flags check and
		/// ask the manager whenever one is attached and the slot is unloaded, so the value can be
		/// supplied on first access.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Collections.Generic.IList<dboAxisConfig> OpenAccessEnhancedGet_dboAxisConfigs(dboAxisIoInfo owner) 
		{   
			StateManager __tmp___state = owner.OpenAccessEnhancedStateManager;
			if (__tmp___state != null) 
			{       
				int field = 1 + dboAxisIoInfo.OpenAccessEnhancedInheritedFieldCount;
                if (!__tmp___state.IsLoaded(owner, field)) 
				{
					// The cast expects the manager to return an IList<dboAxisConfig>; any other
					// type throws InvalidCastException.
					return (System.Collections.Generic.IList<dboAxisConfig>)__tmp___state.GetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, field, owner.@_dboAxisConfigs);
                }
			}

			return owner.@_dboAxisConfigs;    
		}

		/// <summary>
		/// Replaces the whole list. When attached, the manager gets slot 1 with the old and new
		/// lists and this method leaves the field alone.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dboAxisConfigs(dboAxisIoInfo owner, System.Collections.Generic.IList<dboAxisConfig> value) 
        {   
			StateManager __tmp___state = owner.OpenAccessEnhancedStateManager;
			if (__tmp___state != null) 
			{   
				__tmp___state.SetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, dboAxisIoInfo.OpenAccessEnhancedInheritedFieldCount + 1, owner.@_dboAxisConfigs, value); 
				return;   
			}   
			
			owner.@_dboAxisConfigs = value;
        }

		/// <summary>
		/// Same rule as the list getter, for slot 2.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static dboAxisController OpenAccessEnhancedGet_dboAxisController(dboAxisIoInfo owner) 
		{   
			StateManager __tmp___state = owner.OpenAccessEnhancedStateManager;
			if (__tmp___state != null) 
			{       
				int field = 2 + dboAxisIoInfo.OpenAccessEnhancedInheritedFieldCount;
                if (!__tmp___state.IsLoaded(owner, field)) 
				{
					return (dboAxisController)__tmp___state.GetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, field, owner.@_dboAxisController);
                }
			}

			return owner.@_dboAxisController;    
		}

		/// <summary>
		/// Same rule as the list setter, for slot 2: an attached manager takes over, otherwise the
		/// field is set directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_dboAxisController(dboAxisIoInfo owner, dboAxisController value) 
        {   
			StateManager __tmp___state = owner.OpenAccessEnhancedStateManager;
			if (__tmp___state != null) 
			{   
				__tmp___state.SetObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, dboAxisIoInfo.OpenAccessEnhancedInheritedFieldCount + 2, owner.@_dboAxisController, value); 
				return;   
			}   
			
			owner.@_dboAxisController = value;
        }

		/// <summary>
		/// Same flags, manager and loaded checks as the Controller getter, for slot 3.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_description(dboAxisIoInfo owner) 
        {   
            if (owner.OpenAccessEnhancedFlags > 0) 
			{   
			    StateManager __tmp___state = owner.OpenAccessEnhancedStateManager;
                if (__tmp___state != null) 
				{   
					int field = 3 + dboAxisIoInfo.OpenAccessEnhancedInheritedFieldCount;  
                    if (!__tmp___state.IsLoaded(owner, field)) 
					{
                        return __tmp___state.GetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, field, owner.@_description);
                    }                   
                }
            }

            return owner.@_description;
        }

        /// <summary>
        /// Same flags and manager rule as the Controller setter, for slot 3.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_description(dboAxisIoInfo owner, string value) 
		{
            if (owner.OpenAccessEnhancedFlags != 0) 
			{   
                StateManager __tmp___state = owner.OpenAccessEnhancedStateManager;
				if (__tmp___state != null) 
				{   
				    __tmp___state.SetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, dboAxisIoInfo.OpenAccessEnhancedInheritedFieldCount + 3, owner.@_description, value); 
					return; 
				}   
			}    

            owner.@_description = value;
        }

		/// <summary>
		/// Same checks as the Controller getter, for slot 4.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_friendlyName(dboAxisIoInfo owner) 
        {   
            if (owner.OpenAccessEnhancedFlags > 0) 
			{   
			    StateManager __tmp___state = owner.OpenAccessEnhancedStateManager;
                if (__tmp___state != null) 
				{   
					int field = 4 + dboAxisIoInfo.OpenAccessEnhancedInheritedFieldCount;  
                    if (!__tmp___state.IsLoaded(owner, field)) 
					{
                        return __tmp___state.GetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, field, owner.@_friendlyName);
                    }                   
                }
            }

            return owner.@_friendlyName;
        }

        /// <summary>
        /// Same rule as the Controller setter, for slot 4.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_friendlyName(dboAxisIoInfo owner, string value) 
		{
            if (owner.OpenAccessEnhancedFlags != 0) 
			{   
                StateManager __tmp___state = owner.OpenAccessEnhancedStateManager;
				if (__tmp___state != null) 
				{   
				    __tmp___state.SetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, dboAxisIoInfo.OpenAccessEnhancedInheritedFieldCount + 4, owner.@_friendlyName, value); 
					return; 
				}   
			}    

            owner.@_friendlyName = value;
        }

		/// <summary>
		/// Same checks as the Controller getter, for slot 5.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_name(dboAxisIoInfo owner) 
        {   
            if (owner.OpenAccessEnhancedFlags > 0) 
			{   
			    StateManager __tmp___state = owner.OpenAccessEnhancedStateManager;
                if (__tmp___state != null) 
				{   
					int field = 5 + dboAxisIoInfo.OpenAccessEnhancedInheritedFieldCount;  
                    if (!__tmp___state.IsLoaded(owner, field)) 
					{
                        return __tmp___state.GetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, field, owner.@_name);
                    }                   
                }
            }

            return owner.@_name;
        }

        /// <summary>
        /// Same rule as the Controller setter, for slot 5.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_name(dboAxisIoInfo owner, string value) 
		{
            if (owner.OpenAccessEnhancedFlags != 0) 
			{   
                StateManager __tmp___state = owner.OpenAccessEnhancedStateManager;
				if (__tmp___state != null) 
				{   
				    __tmp___state.SetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, dboAxisIoInfo.OpenAccessEnhancedInheritedFieldCount + 5, owner.@_name, value); 
					return; 
				}   
			}    

            owner.@_name = value;
        }

		/// <summary>
		/// Always returns the private field and never asks the manager, so the key can be read even
		/// when the object's other fields are not loaded.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Guid OpenAccessEnhancedGet_uniqueKey(dboAxisIoInfo owner) 
		{
            return owner.@_uniqueKey;
        }

        /// <summary>
        /// Unlike the other scalar setters, this one has no flags check and hands slot 6 to the
        /// manager whenever one is attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uniqueKey(dboAxisIoInfo owner, System.Guid value) 
		{    
            StateManager __tmp___state = owner.OpenAccessEnhancedStateManager;
			if (__tmp___state != null) 
			{   
			    __tmp___state.SetField<System.Guid>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, dboAxisIoInfo.OpenAccessEnhancedInheritedFieldCount + 6, owner.@_uniqueKey, value);
				return; 
			}   
			
			owner.@_uniqueKey = value;
        }

		/// <summary>
		/// When a manager is already attached, that manager's ReplacingStateManager decides what
		/// the new manager becomes. Only a detached object takes the given manager as it is.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(StateManager stateManager) 
        {
            if (this.OpenAccessEnhancedStateManager != null) 
            {
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, stateManager);    
            }
            else 
            {
                this.OpenAccessEnhancedStateManager = stateManager;
            }
        }

		/// <summary>
		/// The runtime calls this to push a value into one slot. The slot number minus the
		/// inherited offset picks the field, and the matching Replacing* call returns the value to
		/// store. For example, fieldNumber 3 selects case 3 and fills _description. The setters are
		/// bypassed, so no change events fire.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) 
        {
            switch (fieldNumber - dboAxisIoInfo.OpenAccessEnhancedInheritedFieldCount) 
            {
				// Assumes a state manager is attached; with none, dereferencing it throws
				// NullReferenceException.
				case 0: this.@_controller = this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.Guid>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber);
                    break;
                case 1: this.@_dboAxisConfigs = (System.Collections.Generic.IList<dboAxisConfig>)this.OpenAccessEnhancedStateManager.ReplacingObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber);
                    break;
                case 2: this.@_dboAxisController = (dboAxisController)this.OpenAccessEnhancedStateManager.ReplacingObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber);
                    break;	
				case 3: this.@_description = this.OpenAccessEnhancedStateManager.ReplacingStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber);
                    break;
                case 4: this.@_friendlyName = this.OpenAccessEnhancedStateManager.ReplacingStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber);
                    break;
                case 5: this.@_name = this.OpenAccessEnhancedStateManager.ReplacingStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber);
                    break;
				case 6: this.@_uniqueKey = this.OpenAccessEnhancedStateManager.ReplacingField<System.Guid>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber);
                    break;
				// Any number outside 0 to 6 after the offset throws MemberAccessException. The
				// message is fixed and does not include the number that was passed.
				default: throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

		/// <summary>
		/// The opposite direction to OpenAccessEnhancedReplaceField: it hands the current private
		/// value of the chosen slot to the manager without going through the getters. It also needs
		/// an attached manager, and it rejects numbers outside 0 to 6 the same way.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber) 
        {
            switch (fieldNumber - dboAxisIoInfo.OpenAccessEnhancedInheritedFieldCount) 
            {
				case 0: this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Guid>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber, this.@_controller); 
					break;
                case 1: this.OpenAccessEnhancedStateManager.ProvidedObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber, this.@_dboAxisConfigs); 
					break;
                case 2: this.OpenAccessEnhancedStateManager.ProvidedObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber, this.@_dboAxisController); 
					break;	
                case 3: this.OpenAccessEnhancedStateManager.ProvidedStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber, this.@_description); 
					break;
                case 4: this.OpenAccessEnhancedStateManager.ProvidedStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber, this.@_friendlyName); 
					break;
                case 5: this.OpenAccessEnhancedStateManager.ProvidedStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber, this.@_name); 
					break;
				case 6: this.OpenAccessEnhancedStateManager.ProvidedField<System.Guid>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNumber, this.@_uniqueKey); 
					break;
				default: throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// Does nothing when detached; otherwise the manager prepares the object before
        /// serialization.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize() 
        {
            if (this.OpenAccessEnhancedStateManager == null) 
            {   
                return; 
            }
            
            this.OpenAccessEnhancedStateManager.PreSerialize((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this);
        }
 
        /// <summary>
        /// Copies the flags from the manager. The scalar accessors test these flags, so until this
        /// runs those accessors keep using their private fields directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags() 
        {
            if (this.OpenAccessEnhancedStateManager == null) 
            {   
                return; 
            }

            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this);
        }

        /// <summary>
        /// Replaces the slots in array order. An empty array does nothing and a null array throws.
        /// An invalid number stops the loop, leaving the slots before it already replaced.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) 
        {
            for (int idx = 0; idx < fieldNumbers.Length; idx++) 
            {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[idx]);
            }
        }

        /// <summary>
        /// Provides the slots in array order, with the same empty, null and invalid-number behavior
        /// as OpenAccessEnhancedReplaceFields.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) 
        {
            for (int idx = 0; idx < fieldNumbers.Length; idx++) 
            {
                this.OpenAccessEnhancedProvideField(fieldNumbers[idx]);
            }
        }

        /// <summary>
        /// Factory passed to RegisterType; it returns a detached instance.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new dboAxisIoInfo();
        }

        /// <summary>
        /// Marked NonSerialized, so it is left out of runtime serialization and a deserialized copy
        /// starts with no manager.
        /// </summary>
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// Also left out of serialization, so a deserialized copy starts with flags 0 and its
        /// scalar accessors use their fields directly.
        /// </summary>
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// Set to 7 in the static constructor, which matches slots 0 to 6.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Builds one RegistryFieldInfo per slot, using the slot number as the array index. Each
        /// entry finds the private field by name through reflection and records its property name.
        /// The constructor then registers the class with its identity type and factory.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static dboAxisIoInfo()
        {
            OpenAccessEnhancedSlotCount = 7;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[7];
        	// GetField matches the field name without the @ prefix. Renaming a backing field
        	// without changing this string makes GetField return null for that slot.
        	fieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisIoInfo).GetField("_controller", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Controller");
			fieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisIoInfo).GetField("_dboAxisConfigs", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "Configurations");
        	fieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisIoInfo).GetField("_dboAxisController", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "DboAxisController");
        	fieldInfos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisIoInfo).GetField("_description", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Description");
        	fieldInfos[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisIoInfo).GetField("_friendlyName", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "FriendlyName");
        	fieldInfos[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisIoInfo).GetField("_name", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Name");
			// Slot 6 is _uniqueKey, the field that the identity methods below read and fill.
			fieldInfos[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(dboAxisIoInfo).GetField("_uniqueKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), true, false, false, "UniqueKey");

			// No value generator type is registered for this class.
			System.Type valueGenCreatorType = null;
            // Identity class registered for this type; OpenAccessEnhancedNewObjectIdInstance and
            // OpenAccessEnhancedCopyKeyFieldsFromObjectId build and read the same GuidIdentity.
            var enumType = typeof(Telerik.OpenAccess.RT.OID.GuidIdentity);

            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(dboAxisIoInfo), enumType, fieldInfos, valueGenCreatorType, OpenAccessEnhancedCreateInstance);   
        }
        
        /// <summary>
        /// Returns 7 + 0 = 7, the same count as the registered slots.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 7 + dboAxisIoInfo.OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Throws on every call.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(IObjectId id)
        {
				throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        /// <summary>
        /// Casts the identity to GuidIdentity, so any other identity type throws
        /// InvalidCastException. The key is then written straight to the field, without the manager
        /// or change events.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(IObjectId id)
        {
				Telerik.OpenAccess.RT.OID.GuidIdentity joid = (Telerik.OpenAccess.RT.OID.GuidIdentity)id;
            	this.@_uniqueKey = joid.getKey();                            
        }

		/// <summary>
		/// Builds the identity from the type and the current key, so the key must be set before
		/// this is called.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
                return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(dboAxisIoInfo), this.@_uniqueKey);
        }

		/// <summary>
		/// Builds the identity from its string form, leaving the parsing to GuidIdentity.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
                 return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(dboAxisIoInfo), idString);
        }

        /// <summary>
        /// The order matters: flags can only be copied once a manager is attached, and the key
        /// comes from the given identity last.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            dboAxisIoInfo result = (dboAxisIoInfo)new dboAxisIoInfo();
            // Attaches the manager to the new, still detached instance, so it is taken as given.
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            // Without this step the flags stay 0 and the scalar accessors would not consult the
            // new manager.
            result.OpenAccessEnhancedReplaceFlags();
            // Fills _uniqueKey from the identity; a non-GuidIdentity throws here.
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }

        /// <summary>
        /// Same steps as the overload above, except no key is copied, so _uniqueKey keeps its
        /// default value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            dboAxisIoInfo result = (dboAxisIoInfo)new dboAxisIoInfo();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
    }
}
