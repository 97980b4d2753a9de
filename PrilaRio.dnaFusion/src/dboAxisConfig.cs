/*
 * Declares the four backing fields of dboAxisConfig and exposes them as public properties that
 * read and write through the slot accessors in the class's persistence part. Each setter compares
 * the new value with the current one first. It raises PropertyChanging before the write and
 * PropertyChanged after it, so assigning an equal value raises no events.
 */
namespace PrilaRio.dnaFusion
{
   using System;
   using System.ComponentModel;
   using Telerik.OpenAccess;
   using Telerik.OpenAccess.Metadata;
   using Telerik.OpenAccess.Data.Common;
   using Telerik.OpenAccess.Metadata.Fluent;
   using Telerik.OpenAccess.Metadata.Fluent.Advanced;
   
   #pragma warning disable 1591

   #region Domain classes

   public partial class dboAxisConfig : INotifyPropertyChanging, INotifyPropertyChanged
   {
      /// <summary>
      /// The static constructor looks these fields up by reflection under these exact names, so
      /// renaming one breaks registration.
      /// </summary>
      private string _name;
      
      private string _value;
      
      private Nullable<System.Guid> _point;
      
      private System.Guid _uniqueKey;

      public virtual string Name
      {
         get { return OpenAccessEnhancedGet_name(this); }
         set
         {
            // The comparison goes through the getter, so the stored value may be loaded from the
            // manager first. Strings are compared by value.
            if (OpenAccessEnhancedGet_name(this) != value)
            {
               this.OnPropertyChanging("Name");
               OpenAccessEnhancedSet_name(this, value);
               this.OnPropertyChanged("Name");
            }
         }
      }

      public virtual string Value
      {
         get { return OpenAccessEnhancedGet_value(this); }
         set
         {
            if (OpenAccessEnhancedGet_value(this) != value)
            {
               this.OnPropertyChanging("Value");
               OpenAccessEnhancedSet_value(this, value);
               this.OnPropertyChanged("Value");
            }
         }
      }

      public virtual Nullable<System.Guid> Point
      {
         get { return OpenAccessEnhancedGet_point(this); }
         set
         {
            // Nullable comparison: null against null counts as equal, so no events are raised.
            if (OpenAccessEnhancedGet_point(this) != value)
            {
               this.OnPropertyChanging("Point");
               OpenAccessEnhancedSet_point(this, value);
               this.OnPropertyChanged("Point");
            }
         }
      }

      /// <summary>
      /// The identity key. On an attached object a change goes to the manager regardless of the
      /// flags.
      /// </summary>
      public virtual System.Guid UniqueKey
      {
         get { return OpenAccessEnhancedGet_uniqueKey(this); }
         set
         {
            if (OpenAccessEnhancedGet_uniqueKey(this) != value)
            {
               this.OnPropertyChanging("UniqueKey");
               OpenAccessEnhancedSet_uniqueKey(this, value);
               this.OnPropertyChanged("UniqueKey");
            }
         }
      }

      public event PropertyChangingEventHandler PropertyChanging;
      /// <summary>
      /// Raised before the value changes; the null test skips creating event arguments when nobody
      /// is listening.
      /// </summary>
      protected virtual void OnPropertyChanging(string propertyName)
      {
         if (this.PropertyChanging != null)
         {
            this.PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
         }
      }
      
      public event PropertyChangedEventHandler PropertyChanged;
      /// <summary>
      /// Raised after the new value has been written.
      /// </summary>
      protected virtual void OnPropertyChanged(string propertyName)
      {
         if (this.PropertyChanged != null)
         {
            this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
         }
      }
      
      /// <summary>
      /// Parameterless constructor used by the registry factory and by both NewInstance methods.
      /// </summary>
      public dboAxisConfig()
      {
      }
   }

   #endregion   

   #pragma warning restore 1591
}
