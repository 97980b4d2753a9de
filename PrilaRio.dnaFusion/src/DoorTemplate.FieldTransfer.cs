/*
 * Moves the persistent field values of a DoorTemplate between the object and a Telerik OpenAccess
 * StateManager, in both directions. A manager is attached or swapped through
 * OpenAccessEnhancedReplaceStateManager. After that, OpenAccessEnhancedReplaceField pulls values
 * from the manager into the private backing fields, and OpenAccessEnhancedProvideField pushes the
 * current backing values to the manager. Both directions address a field by an absolute number,
 * reduce it by OpenAccessEnhancedInheritedFieldCount and dispatch on the same 55-slot table, so a
 * slot names the same field in each switch. The plural methods loop over arrays of numbers through
 * the single-field methods, while serialization and flag handling are forwarded to the manager
 * only when one is attached.
 */
using System;
using Telerik.OpenAccess;
using System.ComponentModel.DataAnnotations;


namespace PrilaRio.dnaFusion
{
	public partial class DoorTemplate : System.ComponentModel.IDataErrorInfo, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged, global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		/// <summary>
		/// Hidden from editor completion lists, since the method serves the PersistenceCapable
		/// contract rather than callers of the door-template API. It decides which StateManager
		/// this object holds from then on, and every other method in this class relies on that
		/// reference.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			// An attached manager is not simply overwritten; it takes part in its own replacement.
			if (OpenAccessEnhancedStateManager != null)
			{
				// The result of the current manager's ReplacingStateManager call is stored, not
				// the argument itself, so the current manager decides what ends up attached after
				// it is given this object and the proposed manager.
				OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			}
			else
			{
				// With no manager yet, the argument is stored as is. A null argument leaves the
				// object detached, and the field methods below would then throw on their unguarded
				// manager calls.
				OpenAccessEnhancedStateManager = stateManager;
			}
		}
		/// <summary>
		/// Reads one field's value from the attached state manager and stores it in the matching
		/// backing field. The manager is dereferenced without a null check, so it must be attached
		/// first or a NullReferenceException results. Values are assigned straight to the
		/// underscore fields, so any logic in the property setters is bypassed while loading.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// fieldNumber counts across the whole class hierarchy; subtracting
			// OpenAccessEnhancedInheritedFieldCount turns it into a slot local to DoorTemplate.
			// For example, if the inherited count were 3, field number 25 gives slot 22 and lands
			// in _doorID, while field number 2 gives -1 and falls to the default case.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				// Nullable int slots come back from ReplacingNullableField<int> and are cast to
				// int?, so a stored null stays null rather than becoming zero.
				case 0:
					this._aDAHeld = ((global::System.Nullable<int>)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)));
					break;
				case 1:
					this._aDAPreAlarm = ((global::System.Nullable<int>)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)));
					break;
				case 2:
					this._aDAStrike = ((global::System.Nullable<int>)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)));
					break;
				case 3:
					this._aPBDelay = ((global::System.Nullable<int>)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)));
					break;
				case 4:
					this._aPBFrom = ((global::System.Nullable<int>)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)));
					break;
				case 5:
					this._aPBOptions = ((global::System.Nullable<int>)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)));
					break;
				case 6:
					this._aPBTo = ((global::System.Nullable<int>)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)));
					break;
				case 7:
					this._activateSel = ((global::System.Nullable<int>)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)));
					break;
				case 8:
					// String slots use ReplacingStringField and need no cast; slots 8, 9, 17, 32,
					// 34, 49 and 52 are the string fields, and the provide switch must treat the
					// same slots as strings.
					this._alarmMedia = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 9:
					this._alarmText = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 10:
					this._allowedToAdd = ((global::System.Nullable<int>)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)));
					break;
				case 11:
					this._altPri = ((global::System.Nullable<int>)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)));
					break;
				case 12:
					this._altRdrPoint = ((global::System.Nullable<int>)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)));
					break;
				case 13:
					this._altRdrSIO = ((global::System.Nullable<int>)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)));
					break;
				case 14:
					this._camera = ((global::System.Nullable<int>)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)));
					break;
				case 15:
					this._deActivateSel = ((global::System.Nullable<int>)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)));
					break;
				case 16:
					this._defaultLEDMode = ((global::System.Nullable<int>)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)));
					break;
				case 17:
					this._description = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 18:
					this._doorAdvFlags = ((global::System.Nullable<int>)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)));
					break;
				case 19:
					this._doorAdvTemplate = ((global::System.Nullable<int>)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)));
					break;
				case 20:
					this._doorDenyCountFlags = ((global::System.Nullable<int>)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)));
					break;
				case 21:
					this._doorExtFlags = ((global::System.Nullable<int>)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)));
					break;
				case 22:
					this._doorID = ((global::System.Nullable<int>)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)));
					break;
				case 23:
					this._doorMacrosFlags = ((global::System.Nullable<int>)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)));
					break;
				case 24:
					this._doorMacrosTemplate = ((global::System.Nullable<int>)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)));
					break;
				case 25:
					this._doorMainFlags = ((global::System.Nullable<int>)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)));
					break;
				case 26:
					this._doorMainTemplate = ((global::System.Nullable<int>)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)));
					break;
				case 27:
					this._doorPropFlags = ((global::System.Nullable<int>)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)));
					break;
				case 28:
					this._doorPropTemplate = ((global::System.Nullable<int>)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)));
					break;
				case 29:
					this._doorTSFlags = ((global::System.Nullable<int>)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)));
					break;
				case 30:
					this._doorTSTemplate = ((global::System.Nullable<int>)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)));
					break;
				case 31:
					this._held = ((global::System.Nullable<int>)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)));
					break;
				case 32:
					this._homePage = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 33:
					this._macroID = ((global::System.Nullable<int>)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)));
					break;
				case 34:
					this._macros = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 35:
					this._mainDoorType = ((global::System.Nullable<int>)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)));
					break;
				case 36:
					this._noLoad = ((global::System.Nullable<int>)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)));
					break;
				case 37:
					this._readerDefaultMode = ((global::System.Nullable<int>)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)));
					break;
				case 38:
					this._readerOfflineMode = ((global::System.Nullable<int>)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)));
					break;
				case 39:
					this._readerType = ((global::System.Nullable<int>)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)));
					break;
				case 40:
					this._reset = ((global::System.Nullable<int>)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)));
					break;
				case 41:
					this._rex2Point = ((global::System.Nullable<int>)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)));
					break;
				case 42:
					this._rex2SIO = ((global::System.Nullable<int>)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)));
					break;
				case 43:
					this._sSP = ((global::System.Nullable<int>)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)));
					break;
				case 44:
					this._securityLevel = ((global::System.Nullable<int>)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)));
					break;
				case 45:
					this._site = ((global::System.Nullable<int>)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)));
					break;
				case 46:
					this._strikeMax = ((global::System.Nullable<int>)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)));
					break;
				case 47:
					this._strikeMin = ((global::System.Nullable<int>)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)));
					break;
				case 48:
					this._strikeMode = ((global::System.Nullable<int>)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)));
					break;
				case 49:
					this._templateName = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 50:
					this._threatSettings = ((global::System.Nullable<int>)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)));
					break;
				case 51:
					this._timeScheduleNum = ((global::System.Nullable<int>)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)));
					break;
				case 52:
					this._timeSchedules = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 53:
					// _uniqueKey is the only slot read with ReplacingField<int> instead of the
					// nullable variant, so it holds a plain int with no null state.
					this._uniqueKey = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 54:
					this._violations = ((global::System.Nullable<int>)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)));
					break;
				default:
					// Any slot below 0 or above 54 ends here, so a number that belongs to another
					// class or lies out of range raises MemberAccessException instead of being
					// silently ignored.
					throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}
		/// <summary>
		/// Reverse of OpenAccessEnhancedReplaceField: hands the current backing value of one field
		/// to the state manager. Its slot table matches the replace switch case for case; if a
		/// field is added or moved in one switch but not the other, values would be loaded into one
		/// field and saved from another. The same precondition holds: a manager must already be
		/// attached.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// Same offset as in the replace switch, so a given absolute number resolves to the
			// same field in both directions.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					// Nullable values are passed as int?, letting the manager tell a null column
					// apart from zero.
					this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._aDAHeld);
					break;
				case 1:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._aDAPreAlarm);
					break;
				case 2:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._aDAStrike);
					break;
				case 3:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._aPBDelay);
					break;
				case 4:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._aPBFrom);
					break;
				case 5:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._aPBOptions);
					break;
				case 6:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._aPBTo);
					break;
				case 7:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._activateSel);
					break;
				case 8:
					// String slots go through ProvidedStringField, matching the
					// ReplacingStringField calls for the same slots on the read side.
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._alarmMedia);
					break;
				case 9:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._alarmText);
					break;
				case 10:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._allowedToAdd);
					break;
				case 11:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._altPri);
					break;
				case 12:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._altRdrPoint);
					break;
				case 13:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._altRdrSIO);
					break;
				case 14:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._camera);
					break;
				case 15:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._deActivateSel);
					break;
				case 16:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._defaultLEDMode);
					break;
				case 17:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._description);
					break;
				case 18:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._doorAdvFlags);
					break;
				case 19:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._doorAdvTemplate);
					break;
				case 20:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._doorDenyCountFlags);
					break;
				case 21:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._doorExtFlags);
					break;
				case 22:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._doorID);
					break;
				case 23:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._doorMacrosFlags);
					break;
				case 24:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._doorMacrosTemplate);
					break;
				case 25:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._doorMainFlags);
					break;
				case 26:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._doorMainTemplate);
					break;
				case 27:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._doorPropFlags);
					break;
				case 28:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._doorPropTemplate);
					break;
				case 29:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._doorTSFlags);
					break;
				case 30:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._doorTSTemplate);
					break;
				case 31:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._held);
					break;
				case 32:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._homePage);
					break;
				case 33:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._macroID);
					break;
				case 34:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._macros);
					break;
				case 35:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._mainDoorType);
					break;
				case 36:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._noLoad);
					break;
				case 37:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._readerDefaultMode);
					break;
				case 38:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._readerOfflineMode);
					break;
				case 39:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._readerType);
					break;
				case 40:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._reset);
					break;
				case 41:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._rex2Point);
					break;
				case 42:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._rex2SIO);
					break;
				case 43:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._sSP);
					break;
				case 44:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._securityLevel);
					break;
				case 45:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._site);
					break;
				case 46:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._strikeMax);
					break;
				case 47:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._strikeMin);
					break;
				case 48:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._strikeMode);
					break;
				case 49:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._templateName);
					break;
				case 50:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._threatSettings);
					break;
				case 51:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._timeScheduleNum);
					break;
				case 52:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._timeSchedules);
					break;
				case 53:
					// _uniqueKey is passed with the non-nullable ProvidedField, mirroring
					// ReplacingField<int> in the replace switch.
					this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._uniqueKey);
					break;
				case 54:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, this._violations);
					break;
				default:
					// Invalid slots throw here as in the replace switch, and no value is handed to
					// the manager.
					throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}
		/// <summary>
		/// Lets the attached manager prepare this object before it is serialized. With no manager
		/// attached the call does nothing, so a detached instance can still be serialized.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			// The property is read once into a local so the null check and the call below use the
			// same reference.
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateMgr = this.OpenAccessEnhancedStateManager;
			if (stateMgr == null)
			{
				return;
			}
			stateMgr.PreSerialize(this);
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateMgr = this.OpenAccessEnhancedStateManager;
			// A detached instance keeps its current OpenAccessEnhancedFlags, because there is no
			// manager to supply new ones.
			if (stateMgr == null)
			{
				return;
			}
			// The flags value is whatever the manager returns for this object, and it overwrites
			// the previous flags.
			OpenAccessEnhancedFlags = stateMgr.ReplacingFlags(this);
		}
		/// <summary>
		/// Replaces each listed field in array order by calling OpenAccessEnhancedReplaceField. An
		/// empty array does nothing, a null array throws NullReferenceException, and a repeated
		/// number reads the same field again. If one number is invalid, the MemberAccessException
		/// stops the loop, leaving earlier fields already replaced and later ones untouched.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; i++)
			{
				OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
		}
		/// <summary>
		/// Provides each listed field in array order through OpenAccessEnhancedProvideField. Empty,
		/// null, repeated or invalid numbers behave as in the replace loop, including a partial run
		/// when an invalid number is met midway.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; i++)
			{
				OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
		}
		/// <summary>
		/// Returns a new DoorTemplate built through its parameterless constructor, typed as
		/// PersistenceCapable. Being private and static, it can be reached only from inside the
		/// class or by reflection.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new global::PrilaRio.dnaFusion.DoorTemplate();
		}
	}
}
