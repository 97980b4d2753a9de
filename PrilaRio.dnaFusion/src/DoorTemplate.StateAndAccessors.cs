/*
 * Gives DoorTemplate the hooks a Telerik OpenAccess state manager uses to track it. State queries
 * forward to OpenAccessEnhancedStateManager, and static get/set pairs route each persisted backing
 * field through that same manager. Every query falls back to false or null when no manager is
 * attached, so a detached instance reports itself as not persistent, not new and not dirty. Each
 * accessor pair addresses its field by a fixed position plus
 * OpenAccessEnhancedInheritedFieldCount, so the numbers 0 to 16 must stay in step with the field
 * order the manager uses. Reads consult the manager only when OpenAccessEnhancedFlags is positive
 * and the field is not loaded; writes go through it whenever the flags are non-zero and a manager
 * is attached.
 */
using System;
using Telerik.OpenAccess;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;

namespace PrilaRio.dnaFusion
{
    public partial class DoorTemplate : IDataErrorInfo, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {

        /// <summary>
        /// Asks the state manager whether this door template is persistent. The
        /// EditorBrowsable(Never) attribute only hides the member from IntelliSense; it stays
        /// public and callable like the other members here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            // This guard is shared by every query below. A detached instance has no manager, so
            // the call is skipped and the neutral answer is returned instead of throwing a
            // NullReferenceException.
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        /// <summary>
        /// Asks the state manager whether the instance takes part in the current transaction; false
        /// when no manager is attached.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        /// <summary>
        /// Reports whether the state manager regards the instance as new. A detached instance
        /// answers false here, even though it has never been stored.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsNew(this);
        }

        /// <summary>
        /// Checks one named field for pending changes. The name goes to the state manager
        /// untouched; with no manager attached, any name, including null, yields false without
        /// being looked at.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        /// <summary>
        /// Reports whether the instance is marked as deleted in its state manager; false when
        /// detached.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        /// <summary>
        /// Asks the state manager to record the named field as changed. When detached the call
        /// returns without effect, and this method stores nothing on the instance itself.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        /// <summary>
        /// Returns the persistence manager that owns this instance, or null when no state manager
        /// is attached, so callers must handle null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return null;
            }
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        /// <summary>
        /// Returns the object identity held by the state manager for this instance; null for a
        /// detached instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return null;
            }
            return OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        /// <summary>
        /// Static read accessor for _aDAHeld that takes the instance as owner. It returns the
        /// backing field unless the instance is managed and this field is not loaded; in that case
        /// the state manager supplies the value. Every Get method below follows this same
        /// three-test shape, each with its own field index.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_aDAHeld(DoorTemplate owner)
        {
            // Only a positive flags value sends the read toward the state manager. Zero, and any
            // negative value, read the backing field directly.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // This is the field's index in the manager's numbering: its own position, here
                    // 0, plus the count of inherited fields. With an inherited count of 5 this
                    // gives 5, and _camera further down resolves to 14 + 5 = 19.
                    int flagField = 0 + OpenAccessEnhancedInheritedFieldCount;
                    // A field already reported as loaded skips the manager and is read from the
                    // backing field below.
                    if (!sm.IsLoaded(owner, flagField))
                    {
                        // The manager receives the index and the current backing value, and its
                        // result is returned as is; this method does not write that result back to
                        // _aDAHeld.
                        return sm.GetNullableField<int>(owner, flagField, owner._aDAHeld);
                    }
                }
            }
            // Reached when the flags are not positive, no manager is attached, or the field is
            // already loaded.
            return owner._aDAHeld;
        }

        /// <summary>
        /// Static write accessor for _aDAHeld. Each Set method in this file either hands the change
        /// to the state manager or writes the backing field directly. The index it uses must match
        /// the one in the paired Get method.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_aDAHeld(DoorTemplate owner, System.Nullable<int> value)
        {
            // This test is != 0, while the getter uses > 0. As a result, a negative flags value
            // routes writes to the manager but lets reads bypass it.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Both the current backing value and the new value are passed, using the same
                    // index 0 as the getter.
                    sm.SetNullableField<int>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._aDAHeld, value);
                    // On this managed path the method does not assign _aDAHeld itself; the stored
                    // value depends on what the manager does with the call.
                    return;
                }
            }
            // Unmanaged path: a plain assignment, with no change recorded anywhere except the
            // field itself.
            owner._aDAHeld = value;
        }

        /// <summary>
        /// Read accessor for _aDAPreAlarm, shaped like the _aDAHeld getter but at position 1.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_aDAPreAlarm(DoorTemplate owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Position 1 comes directly after _aDAHeld. The setter below must use the same
                    // 1, or reads and writes would address different fields.
                    int flagField = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, flagField))
                    {
                        return sm.GetNullableField<int>(owner, flagField, owner._aDAPreAlarm);
                    }
                }
            }
            return owner._aDAPreAlarm;
        }

        /// <summary>
        /// Write accessor for _aDAPreAlarm. Managed writes go through SetNullableField at position
        /// 1; otherwise the field is assigned directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_aDAPreAlarm(DoorTemplate owner, System.Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetNullableField<int>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._aDAPreAlarm, value);
                    return;
                }
            }
            owner._aDAPreAlarm = value;
        }

        /// <summary>
        /// Read accessor for _aDAStrike at position 2.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_aDAStrike(DoorTemplate owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Position 2 must match the index passed by OpenAccessEnhancedSet_aDAStrike.
                    int flagField = 2 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, flagField))
                    {
                        return sm.GetNullableField<int>(owner, flagField, owner._aDAStrike);
                    }
                }
            }
            return owner._aDAStrike;
        }

        /// <summary>
        /// Write accessor for _aDAStrike, routed through the manager at position 2 when managed.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_aDAStrike(DoorTemplate owner, System.Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetNullableField<int>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._aDAStrike, value);
                    return;
                }
            }
            owner._aDAStrike = value;
        }

        /// <summary>
        /// Read accessor for _aPBDelay at position 3.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_aPBDelay(DoorTemplate owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // With an inherited count of 5, this resolves to 3 + 5 = 8.
                    int flagField = 3 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, flagField))
                    {
                        return sm.GetNullableField<int>(owner, flagField, owner._aPBDelay);
                    }
                }
            }
            return owner._aPBDelay;
        }

        /// <summary>
        /// Write accessor for _aPBDelay. Its index 3 must stay equal to the getter's.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_aPBDelay(DoorTemplate owner, System.Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetNullableField<int>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._aPBDelay, value);
                    return;
                }
            }
            owner._aPBDelay = value;
        }

        /// <summary>
        /// Read accessor for _aPBFrom at position 4.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_aPBFrom(DoorTemplate owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Position 4; it pairs with the index used in OpenAccessEnhancedSet_aPBFrom.
                    int flagField = 4 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, flagField))
                    {
                        return sm.GetNullableField<int>(owner, flagField, owner._aPBFrom);
                    }
                }
            }
            return owner._aPBFrom;
        }

        /// <summary>
        /// Write accessor for _aPBFrom. Managed writes pass the old and new value at position 4.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_aPBFrom(DoorTemplate owner, System.Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetNullableField<int>(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._aPBFrom, value);
                    return;
                }
            }
            owner._aPBFrom = value;
        }

        /// <summary>
        /// Read accessor for _aPBOptions at position 5.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_aPBOptions(DoorTemplate owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Position 5 continues the consecutive numbering from 0.
                    int flagField = 5 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, flagField))
                    {
                        return sm.GetNullableField<int>(owner, flagField, owner._aPBOptions);
                    }
                }
            }
            return owner._aPBOptions;
        }

        /// <summary>
        /// Write accessor for _aPBOptions at position 5.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_aPBOptions(DoorTemplate owner, System.Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetNullableField<int>(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._aPBOptions, value);
                    return;
                }
            }
            owner._aPBOptions = value;
        }

        /// <summary>
        /// Read accessor for _aPBTo at position 6.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_aPBTo(DoorTemplate owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Position 6 must match the setter below.
                    int flagField = 6 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, flagField))
                    {
                        return sm.GetNullableField<int>(owner, flagField, owner._aPBTo);
                    }
                }
            }
            return owner._aPBTo;
        }

        /// <summary>
        /// Write accessor for _aPBTo at position 6.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_aPBTo(DoorTemplate owner, System.Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetNullableField<int>(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._aPBTo, value);
                    return;
                }
            }
            owner._aPBTo = value;
        }

        /// <summary>
        /// Read accessor for _activateSel at position 7.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_activateSel(DoorTemplate owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Position 7; the last nullable int before the two string fields.
                    int flagField = 7 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, flagField))
                    {
                        return sm.GetNullableField<int>(owner, flagField, owner._activateSel);
                    }
                }
            }
            return owner._activateSel;
        }

        /// <summary>
        /// Write accessor for _activateSel at position 7.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_activateSel(DoorTemplate owner, System.Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetNullableField<int>(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._activateSel, value);
                    return;
                }
            }
            owner._activateSel = value;
        }

        /// <summary>
        /// Read accessor for _alarmMedia, the first string field. It calls GetStringField instead
        /// of GetNullableField&lt;int&gt;, and on the unmanaged path a null backing field is simply
        /// returned as null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_alarmMedia(DoorTemplate owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Position 8; string fields share the same numbering sequence as the nullable
                    // int fields.
                    int flagField = 8 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, flagField))
                    {
                        return sm.GetStringField(owner, flagField, owner._alarmMedia);
                    }
                }
            }
            return owner._alarmMedia;
        }

        /// <summary>
        /// Write accessor for _alarmMedia. The managed path uses SetStringField with the same
        /// position 8 as the getter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_alarmMedia(DoorTemplate owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // The old and new strings are both passed; the method returns right after,
                    // without assigning the field itself.
                    sm.SetStringField(owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner._alarmMedia, value);
                    return;
                }
            }
            owner._alarmMedia = value;
        }

        /// <summary>
        /// Read accessor for _alarmText, the second string field, at position 9.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_alarmText(DoorTemplate owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Position 9 must match the index in OpenAccessEnhancedSet_alarmText.
                    int flagField = 9 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, flagField))
                    {
                        return sm.GetStringField(owner, flagField, owner._alarmText);
                    }
                }
            }
            return owner._alarmText;
        }

        /// <summary>
        /// Write accessor for _alarmText via SetStringField at position 9.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_alarmText(DoorTemplate owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 9 + OpenAccessEnhancedInheritedFieldCount, owner._alarmText, value);
                    return;
                }
            }
            owner._alarmText = value;
        }

        /// <summary>
        /// Read accessor for _allowedToAdd at position 10, which switches back to the nullable int
        /// calls.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_allowedToAdd(DoorTemplate owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Position 10 follows the two string fields at 8 and 9.
                    int flagField = 10 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, flagField))
                    {
                        return sm.GetNullableField<int>(owner, flagField, owner._allowedToAdd);
                    }
                }
            }
            return owner._allowedToAdd;
        }

        /// <summary>
        /// Write accessor for _allowedToAdd at position 10.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_allowedToAdd(DoorTemplate owner, System.Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetNullableField<int>(owner, 10 + OpenAccessEnhancedInheritedFieldCount, owner._allowedToAdd, value);
                    return;
                }
            }
            owner._allowedToAdd = value;
        }

        /// <summary>
        /// Read accessor for _altPri at position 11.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_altPri(DoorTemplate owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Position 11 must match the setter below.
                    int flagField = 11 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, flagField))
                    {
                        return sm.GetNullableField<int>(owner, flagField, owner._altPri);
                    }
                }
            }
            return owner._altPri;
        }

        /// <summary>
        /// Write accessor for _altPri at position 11.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_altPri(DoorTemplate owner, System.Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetNullableField<int>(owner, 11 + OpenAccessEnhancedInheritedFieldCount, owner._altPri, value);
                    return;
                }
            }
            owner._altPri = value;
        }

        /// <summary>
        /// Read accessor for _altRdrPoint at position 12.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_altRdrPoint(DoorTemplate owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Position 12 must match the index used in OpenAccessEnhancedSet_altRdrPoint.
                    int flagField = 12 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, flagField))
                    {
                        return sm.GetNullableField<int>(owner, flagField, owner._altRdrPoint);
                    }
                }
            }
            return owner._altRdrPoint;
        }

        /// <summary>
        /// Write accessor for _altRdrPoint at position 12.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_altRdrPoint(DoorTemplate owner, System.Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetNullableField<int>(owner, 12 + OpenAccessEnhancedInheritedFieldCount, owner._altRdrPoint, value);
                    return;
                }
            }
            owner._altRdrPoint = value;
        }

        /// <summary>
        /// Read accessor for _altRdrSIO at position 13.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_altRdrSIO(DoorTemplate owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Position 13 must match the setter below.
                    int flagField = 13 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, flagField))
                    {
                        return sm.GetNullableField<int>(owner, flagField, owner._altRdrSIO);
                    }
                }
            }
            return owner._altRdrSIO;
        }

        /// <summary>
        /// Write accessor for _altRdrSIO at position 13.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_altRdrSIO(DoorTemplate owner, System.Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetNullableField<int>(owner, 13 + OpenAccessEnhancedInheritedFieldCount, owner._altRdrSIO, value);
                    return;
                }
            }
            owner._altRdrSIO = value;
        }

        /// <summary>
        /// Read accessor for _camera at position 14.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_camera(DoorTemplate owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // This is the index traced earlier: with an inherited count of 5, the manager
                    // sees field 19.
                    int flagField = 14 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, flagField))
                    {
                        return sm.GetNullableField<int>(owner, flagField, owner._camera);
                    }
                }
            }
            return owner._camera;
        }

        /// <summary>
        /// Write accessor for _camera. It uses the same 14 as the getter, so both address the same
        /// managed field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_camera(DoorTemplate owner, System.Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetNullableField<int>(owner, 14 + OpenAccessEnhancedInheritedFieldCount, owner._camera, value);
                    return;
                }
            }
            owner._camera = value;
        }

        /// <summary>
        /// Read accessor for _deActivateSel at position 15.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_deActivateSel(DoorTemplate owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Position 15 must match the setter below.
                    int flagField = 15 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, flagField))
                    {
                        return sm.GetNullableField<int>(owner, flagField, owner._deActivateSel);
                    }
                }
            }
            return owner._deActivateSel;
        }

        /// <summary>
        /// Write accessor for _deActivateSel at position 15.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_deActivateSel(DoorTemplate owner, System.Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetNullableField<int>(owner, 15 + OpenAccessEnhancedInheritedFieldCount, owner._deActivateSel, value);
                    return;
                }
            }
            owner._deActivateSel = value;
        }

        /// <summary>
        /// Read accessor for _defaultLEDMode, which has the highest position in this file.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_defaultLEDMode(DoorTemplate owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Position 16 means the getters here span 17 consecutive indexes, 0 through
                    // 16, above the inherited count.
                    int flagField = 16 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, flagField))
                    {
                        return sm.GetNullableField<int>(owner, flagField, owner._defaultLEDMode);
                    }
                }
            }
            // Fallback for unmanaged, non-positive-flag or already loaded cases, as in the other
            // getters.
            return owner._defaultLEDMode;
        }
    }
}
