/*
 * Reads and writes twenty backing fields of DoorTemplate through static accessors that take the
 * owning instance as a parameter. Most fields are nullable ints; two are strings and one is a
 * plain int key. Each accessor builds a slot index from a fixed offset plus
 * DoorTemplate.OpenAccessEnhancedInheritedFieldCount and passes that index to the instance's
 * OpenAccessEnhancedStateManager. Getters return the backing field unless the flags are positive,
 * a manager exists and that manager reports the slot as not loaded; in that case the manager
 * supplies the value. Setters hand the old and new values to the manager when the flags are
 * non-zero and a manager exists, and otherwise assign the field directly.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Common;
using System.Linq.Expressions;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;

namespace PrilaRio.dnaFusion
{
    public partial class DoorTemplate : IDataErrorInfo, INotifyPropertyChanging, INotifyPropertyChanged, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Writes _mainDoorType for the given owner. EditorBrowsableState.Never hides it from
        /// IntelliSense, so callers must name it explicitly. Every path dereferences owner, so a
        /// null owner throws NullReferenceException.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_mainDoorType(DoorTemplate owner, Nullable<int>  value)
        {
              // The slot is offset 35 plus the inherited field count. With 4 inherited fields the
              // slot is 39. Any reader of this field must compute the same sum, or the manager
              // would be asked about a different slot.
              int index=35+DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
              // Both conditions must hold to go through the manager. With zero flags or no
              // manager, the value goes straight into the field, so an instance with no manager
              // attached is written without any manager call.
              if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null) 
              { 
                    // The manager gets the current value as well as the new one. This branch does
                    // not assign _mainDoorType itself, so the field changes only if the manager
                    // changes it.
                    owner.OpenAccessEnhancedStateManager.SetNullableField<int>(owner, index, owner._mainDoorType, value);
              } 
              else 
              {
                    owner._mainDoorType=value;
              } 
        }
        /// <summary>
        /// Reads _noLoad for the given owner. A manager call happens only when all three nested
        /// checks below pass; every other path falls through to the backing field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Nullable<int>  OpenAccessEnhancedGet_noLoad(DoorTemplate owner)
        {
            // Offset 36 is the same one the _noLoad setter uses, which keeps reads and writes of
            // this field on one manager slot.
            int index=36+DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
            // Getters require strictly positive flags, while setters only test for non-zero. With
            // a negative flag value, reads of this field return the backing field directly, but
            // writes still go to the manager if one exists.
            if (owner.OpenAccessEnhancedFlags > 0) 
            { 
                  if (owner.OpenAccessEnhancedStateManager != null) 
                  { 
                        // Only an unloaded slot is passed to the manager. Once IsLoaded reports
                        // true, the method returns the backing field, so a loaded value costs one
                        // IsLoaded call and no fetch.
                        if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, index)) 
                        {  
                              // The current backing value is passed along with the slot index, so
                              // the manager has the in-memory value available when it produces the
                              // result.
                              return owner.OpenAccessEnhancedStateManager.GetNullableField<int>(owner, index, owner._noLoad);
                        }
                  } 
            } 
            // Reached in three cases: flags zero or negative, no manager, or a slot already
            // reported as loaded.
            return owner._noLoad;
        }
        /// <summary>
        /// Writes _noLoad with the same routing rule as the other setters. Null is a valid value
        /// and follows the same path as any number.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_noLoad(DoorTemplate owner, Nullable<int>  value)
        {
              int index=36+DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
              if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null) 
              { 
                    owner.OpenAccessEnhancedStateManager.SetNullableField<int>(owner, index, owner._noLoad, value);
              } 
              else 
              {
                    owner._noLoad=value;
              } 
        }
        /// <summary>
        /// Reads _readerDefaultMode. Trace with 0 inherited fields and flags 1: the slot is 37. If
        /// the manager reports slot 37 unloaded, its GetNullableField result is returned; if
        /// loaded, _readerDefaultMode is returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Nullable<int>  OpenAccessEnhancedGet_readerDefaultMode(DoorTemplate owner)
        {
            int index=37+DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
            if (owner.OpenAccessEnhancedFlags > 0) 
            { 
                  if (owner.OpenAccessEnhancedStateManager != null) 
                  { 
                        if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, index)) 
                        {  
                              return owner.OpenAccessEnhancedStateManager.GetNullableField<int>(owner, index, owner._readerDefaultMode);
                        }
                  } 
            } 
            return owner._readerDefaultMode;
        }
        /// <summary>
        /// Writes _readerDefaultMode. With flags 0 the field is assigned directly even when a
        /// manager is attached, because the condition needs non-zero flags and a manager together.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_readerDefaultMode(DoorTemplate owner, Nullable<int>  value)
        {
              int index=37+DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
              if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null) 
              { 
                    owner.OpenAccessEnhancedStateManager.SetNullableField<int>(owner, index, owner._readerDefaultMode, value);
              } 
              else 
              {
                    owner._readerDefaultMode=value;
              } 
        }
        /// <summary>
        /// Reads _readerOfflineMode through slot 38 plus the inherited count. The offsets run in
        /// consecutive order from 35 to 54, one per field in this file.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Nullable<int>  OpenAccessEnhancedGet_readerOfflineMode(DoorTemplate owner)
        {
            int index=38+DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
            if (owner.OpenAccessEnhancedFlags > 0) 
            { 
                  if (owner.OpenAccessEnhancedStateManager != null) 
                  { 
                        if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, index)) 
                        {  
                              return owner.OpenAccessEnhancedStateManager.GetNullableField<int>(owner, index, owner._readerOfflineMode);
                        }
                  } 
            } 
            return owner._readerOfflineMode;
        }
        /// <summary>
        /// Writes _readerOfflineMode. Slot 38 here must match the getter above, or a write and a
        /// later load check would refer to different slots.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_readerOfflineMode(DoorTemplate owner, Nullable<int>  value)
        {
              int index=38+DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
              if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null) 
              { 
                    owner.OpenAccessEnhancedStateManager.SetNullableField<int>(owner, index, owner._readerOfflineMode, value);
              } 
              else 
              {
                    owner._readerOfflineMode=value;
              } 
        }
        /// <summary>
        /// Reads _readerType from slot 39 plus the inherited count, following the same three-step
        /// check as the other nullable getters.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Nullable<int>  OpenAccessEnhancedGet_readerType(DoorTemplate owner)
        {
            int index=39+DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
            if (owner.OpenAccessEnhancedFlags > 0) 
            { 
                  if (owner.OpenAccessEnhancedStateManager != null) 
                  { 
                        if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, index)) 
                        {  
                              return owner.OpenAccessEnhancedStateManager.GetNullableField<int>(owner, index, owner._readerType);
                        }
                  } 
            } 
            return owner._readerType;
        }
        /// <summary>
        /// Writes _readerType; this setter and its getter both use offset 39.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_readerType(DoorTemplate owner, Nullable<int>  value)
        {
              int index=39+DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
              if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null) 
              { 
                    owner.OpenAccessEnhancedStateManager.SetNullableField<int>(owner, index, owner._readerType, value);
              } 
              else 
              {
                    owner._readerType=value;
              } 
        }
        /// <summary>
        /// Reads _reset from slot 40 plus the inherited count. The value is a nullable int, so null
        /// comes back unchanged when no manager is involved.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Nullable<int>  OpenAccessEnhancedGet_reset(DoorTemplate owner)
        {
            int index=40+DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
            if (owner.OpenAccessEnhancedFlags > 0) 
            { 
                  if (owner.OpenAccessEnhancedStateManager != null) 
                  { 
                        if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, index)) 
                        {  
                              return owner.OpenAccessEnhancedStateManager.GetNullableField<int>(owner, index, owner._reset);
                        }
                  } 
            } 
            return owner._reset;
        }
        /// <summary>
        /// Writes _reset, routing through SetNullableField&lt;int&gt; with the old and new values
        /// when the flags are non-zero and a manager is present.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_reset(DoorTemplate owner, Nullable<int>  value)
        {
              int index=40+DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
              if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null) 
              { 
                    owner.OpenAccessEnhancedStateManager.SetNullableField<int>(owner, index, owner._reset, value);
              } 
              else 
              {
                    owner._reset=value;
              } 
        }
        /// <summary>
        /// Reads _rex2Point from slot 41 plus the inherited count.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Nullable<int>  OpenAccessEnhancedGet_rex2Point(DoorTemplate owner)
        {
            int index=41+DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
            if (owner.OpenAccessEnhancedFlags > 0) 
            { 
                  if (owner.OpenAccessEnhancedStateManager != null) 
                  { 
                        if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, index)) 
                        {  
                              return owner.OpenAccessEnhancedStateManager.GetNullableField<int>(owner, index, owner._rex2Point);
                        }
                  } 
            } 
            return owner._rex2Point;
        }
        /// <summary>
        /// Writes _rex2Point through slot 41, the same offset its getter uses.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rex2Point(DoorTemplate owner, Nullable<int>  value)
        {
              int index=41+DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
              if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null) 
              { 
                    owner.OpenAccessEnhancedStateManager.SetNullableField<int>(owner, index, owner._rex2Point, value);
              } 
              else 
              {
                    owner._rex2Point=value;
              } 
        }
        /// <summary>
        /// Reads _rex2SIO from slot 42 plus the inherited count.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Nullable<int>  OpenAccessEnhancedGet_rex2SIO(DoorTemplate owner)
        {
            int index=42+DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
            if (owner.OpenAccessEnhancedFlags > 0) 
            { 
                  if (owner.OpenAccessEnhancedStateManager != null) 
                  { 
                        if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, index)) 
                        {  
                              return owner.OpenAccessEnhancedStateManager.GetNullableField<int>(owner, index, owner._rex2SIO);
                        }
                  } 
            } 
            return owner._rex2SIO;
        }
        /// <summary>
        /// Writes _rex2SIO through slot 42. No range or consistency check is applied to the value
        /// on either path.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_rex2SIO(DoorTemplate owner, Nullable<int>  value)
        {
              int index=42+DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
              if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null) 
              { 
                    owner.OpenAccessEnhancedStateManager.SetNullableField<int>(owner, index, owner._rex2SIO, value);
              } 
              else 
              {
                    owner._rex2SIO=value;
              } 
        }
        /// <summary>
        /// Reads _sSP from slot 43 plus the inherited count.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Nullable<int>  OpenAccessEnhancedGet_sSP(DoorTemplate owner)
        {
            int index=43+DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
            if (owner.OpenAccessEnhancedFlags > 0) 
            { 
                  if (owner.OpenAccessEnhancedStateManager != null) 
                  { 
                        if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, index)) 
                        {  
                              return owner.OpenAccessEnhancedStateManager.GetNullableField<int>(owner, index, owner._sSP);
                        }
                  } 
            } 
            return owner._sSP;
        }
        /// <summary>
        /// Writes _sSP through slot 43, matching the getter.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sSP(DoorTemplate owner, Nullable<int>  value)
        {
              int index=43+DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
              if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null) 
              { 
                    owner.OpenAccessEnhancedStateManager.SetNullableField<int>(owner, index, owner._sSP, value);
              } 
              else 
              {
                    owner._sSP=value;
              } 
        }
        /// <summary>
        /// Reads _securityLevel from slot 44 plus the inherited count. No bounds are applied;
        /// whatever int or null is stored is returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Nullable<int>  OpenAccessEnhancedGet_securityLevel(DoorTemplate owner)
        {
            int index=44+DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
            if (owner.OpenAccessEnhancedFlags > 0) 
            { 
                  if (owner.OpenAccessEnhancedStateManager != null) 
                  { 
                        if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, index)) 
                        {  
                              return owner.OpenAccessEnhancedStateManager.GetNullableField<int>(owner, index, owner._securityLevel);
                        }
                  } 
            } 
            return owner._securityLevel;
        }
        /// <summary>
        /// Writes _securityLevel through slot 44. Any int, including negatives, or null is accepted
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_securityLevel(DoorTemplate owner, Nullable<int>  value)
        {
              int index=44+DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
              if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null) 
              { 
                    owner.OpenAccessEnhancedStateManager.SetNullableField<int>(owner, index, owner._securityLevel, value);
              } 
              else 
              {
                    owner._securityLevel=value;
              } 
        }
        /// <summary>
        /// Reads _site from slot 45 plus the inherited count.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Nullable<int>  OpenAccessEnhancedGet_site(DoorTemplate owner)
        {
            int index=45+DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
            if (owner.OpenAccessEnhancedFlags > 0) 
            { 
                  if (owner.OpenAccessEnhancedStateManager != null) 
                  { 
                        if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, index)) 
                        {  
                              return owner.OpenAccessEnhancedStateManager.GetNullableField<int>(owner, index, owner._site);
                        }
                  } 
            } 
            return owner._site;
        }
        /// <summary>
        /// Writes _site through slot 45, matching the getter.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_site(DoorTemplate owner, Nullable<int>  value)
        {
              int index=45+DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
              if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null) 
              { 
                    owner.OpenAccessEnhancedStateManager.SetNullableField<int>(owner, index, owner._site, value);
              } 
              else 
              {
                    owner._site=value;
              } 
        }
        /// <summary>
        /// Reads _strikeMax from slot 46 plus the inherited count.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Nullable<int>  OpenAccessEnhancedGet_strikeMax(DoorTemplate owner)
        {
            int index=46+DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
            if (owner.OpenAccessEnhancedFlags > 0) 
            { 
                  if (owner.OpenAccessEnhancedStateManager != null) 
                  { 
                        if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, index)) 
                        {  
                              return owner.OpenAccessEnhancedStateManager.GetNullableField<int>(owner, index, owner._strikeMax);
                        }
                  } 
            } 
            return owner._strikeMax;
        }
        /// <summary>
        /// Writes _strikeMax. The accessors do not compare it with _strikeMin; each value is stored
        /// on its own.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_strikeMax(DoorTemplate owner, Nullable<int>  value)
        {
              int index=46+DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
              if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null) 
              { 
                    owner.OpenAccessEnhancedStateManager.SetNullableField<int>(owner, index, owner._strikeMax, value);
              } 
              else 
              {
                    owner._strikeMax=value;
              } 
        }
        /// <summary>
        /// Reads _strikeMin from slot 47 plus the inherited count.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Nullable<int>  OpenAccessEnhancedGet_strikeMin(DoorTemplate owner)
        {
            int index=47+DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
            if (owner.OpenAccessEnhancedFlags > 0) 
            { 
                  if (owner.OpenAccessEnhancedStateManager != null) 
                  { 
                        if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, index)) 
                        {  
                              return owner.OpenAccessEnhancedStateManager.GetNullableField<int>(owner, index, owner._strikeMin);
                        }
                  } 
            } 
            return owner._strikeMin;
        }
        /// <summary>
        /// Writes _strikeMin through slot 47, independent of _strikeMax at slot 46.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_strikeMin(DoorTemplate owner, Nullable<int>  value)
        {
              int index=47+DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
              if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null) 
              { 
                    owner.OpenAccessEnhancedStateManager.SetNullableField<int>(owner, index, owner._strikeMin, value);
              } 
              else 
              {
                    owner._strikeMin=value;
              } 
        }
        /// <summary>
        /// Reads _strikeMode from slot 48 plus the inherited count.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Nullable<int>  OpenAccessEnhancedGet_strikeMode(DoorTemplate owner)
        {
            int index=48+DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
            if (owner.OpenAccessEnhancedFlags > 0) 
            { 
                  if (owner.OpenAccessEnhancedStateManager != null) 
                  { 
                        if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, index)) 
                        {  
                              return owner.OpenAccessEnhancedStateManager.GetNullableField<int>(owner, index, owner._strikeMode);
                        }
                  } 
            } 
            return owner._strikeMode;
        }
        /// <summary>
        /// Writes _strikeMode through slot 48, matching the getter.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_strikeMode(DoorTemplate owner, Nullable<int>  value)
        {
              int index=48+DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
              if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null) 
              { 
                    owner.OpenAccessEnhancedStateManager.SetNullableField<int>(owner, index, owner._strikeMode, value);
              } 
              else 
              {
                    owner._strikeMode=value;
              } 
        }
        /// <summary>
        /// Reads _templateName from slot 49. It is a reference field, so the unloaded path uses
        /// GetStringField rather than the nullable-int variant, and a null name is returned as
        /// null.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string  OpenAccessEnhancedGet_templateName(DoorTemplate owner)
        {
            int index=49+DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
            if (owner.OpenAccessEnhancedFlags > 0) 
            { 
                  if (owner.OpenAccessEnhancedStateManager != null) 
                  { 
                        if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, index)) 
                        {  
                              return owner.OpenAccessEnhancedStateManager.GetStringField(owner, index, owner._templateName);
                        }
                  } 
            } 
            return owner._templateName;
        }
        /// <summary>
        /// Writes _templateName. Null and empty strings take the same path as any other value, via
        /// SetStringField or by direct assignment.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_templateName(DoorTemplate owner, string  value)
        {
              int index=49+DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
              if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null) 
              { 
                    owner.OpenAccessEnhancedStateManager.SetStringField(owner, index, owner._templateName, value);
              } 
              else 
              {
                    owner._templateName=value;
              } 
        }
        /// <summary>
        /// Reads _threatSettings from slot 50 plus the inherited count.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Nullable<int>  OpenAccessEnhancedGet_threatSettings(DoorTemplate owner)
        {
            int index=50+DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
            if (owner.OpenAccessEnhancedFlags > 0) 
            { 
                  if (owner.OpenAccessEnhancedStateManager != null) 
                  { 
                        if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, index)) 
                        {  
                              return owner.OpenAccessEnhancedStateManager.GetNullableField<int>(owner, index, owner._threatSettings);
                        }
                  } 
            } 
            return owner._threatSettings;
        }
        /// <summary>
        /// Writes _threatSettings through slot 50, matching the getter.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_threatSettings(DoorTemplate owner, Nullable<int>  value)
        {
              int index=50+DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
              if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null) 
              { 
                    owner.OpenAccessEnhancedStateManager.SetNullableField<int>(owner, index, owner._threatSettings, value);
              } 
              else 
              {
                    owner._threatSettings=value;
              } 
        }
        /// <summary>
        /// Reads _timeScheduleNum from slot 51 plus the inherited count. Nothing here links this
        /// number to the _timeSchedules string at slot 52.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Nullable<int>  OpenAccessEnhancedGet_timeScheduleNum(DoorTemplate owner)
        {
            int index=51+DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
            if (owner.OpenAccessEnhancedFlags > 0) 
            { 
                  if (owner.OpenAccessEnhancedStateManager != null) 
                  { 
                        if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, index)) 
                        {  
                              return owner.OpenAccessEnhancedStateManager.GetNullableField<int>(owner, index, owner._timeScheduleNum);
                        }
                  } 
            } 
            return owner._timeScheduleNum;
        }
        /// <summary>
        /// Writes _timeScheduleNum through slot 51. Updating it does not touch _timeSchedules, so
        /// any relation between the two is up to callers.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_timeScheduleNum(DoorTemplate owner, Nullable<int>  value)
        {
              int index=51+DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
              if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null) 
              { 
                    owner.OpenAccessEnhancedStateManager.SetNullableField<int>(owner, index, owner._timeScheduleNum, value);
              } 
              else 
              {
                    owner._timeScheduleNum=value;
              } 
        }
        /// <summary>
        /// Reads _timeSchedules, the second string field, from slot 52 through GetStringField when
        /// the slot is unloaded.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string  OpenAccessEnhancedGet_timeSchedules(DoorTemplate owner)
        {
            int index=52+DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
            if (owner.OpenAccessEnhancedFlags > 0) 
            { 
                  if (owner.OpenAccessEnhancedStateManager != null) 
                  { 
                        if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, index)) 
                        {  
                              return owner.OpenAccessEnhancedStateManager.GetStringField(owner, index, owner._timeSchedules);
                        }
                  } 
            } 
            return owner._timeSchedules;
        }
        /// <summary>
        /// Writes _timeSchedules through SetStringField when the flags are non-zero and a manager
        /// exists; otherwise it assigns the field directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_timeSchedules(DoorTemplate owner, string  value)
        {
              int index=52+DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
              if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null) 
              { 
                    owner.OpenAccessEnhancedStateManager.SetStringField(owner, index, owner._timeSchedules, value);
              } 
              else 
              {
                    owner._timeSchedules=value;
              } 
        }
        /// <summary>
        /// Reads _uniqueKey with no flag, manager or load check, so it returns the in-memory value
        /// even for an instance the manager has not loaded.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int  OpenAccessEnhancedGet_uniqueKey(DoorTemplate owner)
        {
            return owner._uniqueKey;
        }
        /// <summary>
        /// Writes _uniqueKey. Unlike the other setters it ignores the flags: any instance with a
        /// manager goes through the manager, and only a manager-less instance is assigned directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_uniqueKey(DoorTemplate owner, int  value)
        {
              if (owner.OpenAccessEnhancedStateManager == null) 
              {
                    owner._uniqueKey=value;
              } 
              else 
              { 
                    // The slot, offset 53 plus the inherited count, is computed inline. Because
                    // the key is a non-nullable int, the call is SetField<int> rather than
                    // SetNullableField.
                    owner.OpenAccessEnhancedStateManager.SetField<int>(owner, 53+DoorTemplate.OpenAccessEnhancedInheritedFieldCount, owner._uniqueKey, value);
              } 
        }
        /// <summary>
        /// Reads _violations from slot 54 plus the inherited count, the highest offset in this
        /// file.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Nullable<int>  OpenAccessEnhancedGet_violations(DoorTemplate owner)
        {
            int index=54+DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
            if (owner.OpenAccessEnhancedFlags > 0) 
            { 
                  if (owner.OpenAccessEnhancedStateManager != null) 
                  { 
                        if (!owner.OpenAccessEnhancedStateManager.IsLoaded(owner, index)) 
                        {  
                              return owner.OpenAccessEnhancedStateManager.GetNullableField<int>(owner, index, owner._violations);
                        }
                  } 
            } 
            return owner._violations;
        }
        /// <summary>
        /// Writes _violations through slot 54, the same offset its getter uses, following the same
        /// flag-and-manager rule as the other nullable setters.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_violations(DoorTemplate owner, Nullable<int>  value)
        {
              int index=54+DoorTemplate.OpenAccessEnhancedInheritedFieldCount;
              if (owner.OpenAccessEnhancedFlags != 0 && owner.OpenAccessEnhancedStateManager != null) 
              { 
                    owner.OpenAccessEnhancedStateManager.SetNullableField<int>(owner, index, owner._violations, value);
              } 
              else 
              {
                    owner._violations=value;
              } 
        }
    }
}
