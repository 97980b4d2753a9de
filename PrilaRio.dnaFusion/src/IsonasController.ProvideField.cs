/*
 * Hands this controller's persistent field values to the OpenAccess state manager and lets that
 * manager drive bulk field transfer, serialization preparation, flag refresh and instance
 * creation. The state manager asks for a field by its absolute number.
 * OpenAccessEnhancedProvideField subtracts the inherited field count to get a local slot and
 * passes the matching private field back through a typed ProvidedField, ProvidedNullableField or
 * ProvidedStringField call. The array-taking methods loop over field numbers and send each one
 * through the single-field provide or replace method, so each direction maps slots in one place.
 * The preserialize and flag methods do nothing while no state manager is attached.
 */
using System;
using System.Linq;
using System.ComponentModel;

using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;


using PrilaRio.dnaFusion;
namespace PrilaRio.dnaFusion
{
#pragma warning disable 1591
	
	
	public partial class IsonasController : IDataErrorInfo, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		/// <summary>
		/// Provides the private class field value for a given instance field to the state manager based on its fieldNumber
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(System.Int32 fieldNumber)
		{
			// Field numbers count across the whole class hierarchy, so subtracting
			// OpenAccessEnhancedInheritedFieldCount gives this class's own slot, 0 to 85. The
			// unadjusted fieldNumber is still passed on to the state manager, so it receives the
			// absolute number it asked for. For example, with an inherited count of 3, fieldNumber
			// 5 lands on slot 2 and provides _advio_so_aux. There is no null check on
			// OpenAccessEnhancedStateManager here, unlike the preserialize and flag methods.
			switch (fieldNumber - IsonasController.OpenAccessEnhancedInheritedFieldCount) {
				// Plain int fields go through the generic ProvidedField<Int32>. Each case number
				// fixes which field the state manager receives for that slot. Renumbering,
				// inserting or removing a case shifts the field returned for every slot it
				// touches.
				case 0:               OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_access_beep		);	break;
				case 1:               OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_address_mode		);	break;
				case 2:               OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_advio_so_aux		);	break;
				case 3:               OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_advio_so_dpos		);	break;
				case 4:               OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_advio_so_rex		);	break;
				// String fields use the dedicated ProvidedStringField overload rather than the
				// generic one, so the value is handed over as a string.
				case 5:               OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber,				_alarmMedia			);	break;
				case 6:               OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber,				_alarmText			);	break;
				case 7:               OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_aux_mode			);	break;
				case 8:               OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_camera				);	break;
				// _card_fmt_id is a nullable int, so it goes through ProvidedNullableField<Int32>.
				// A null here is passed along as null rather than being turned into zero.
				case 9:               OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int32>(this, fieldNumber, _card_fmt_id		);	break;
				case 10:              OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber,				_config_password	);	break;
				case 11:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_confirmed			);	break;
				case 12:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_controller_type	);	break;
				case 13:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_denied_beep		);	break;
				case 14:              OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber,				_description		);	break;
				case 15:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_disable_on_tamper	);	break;
				case 16:              OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber,				_dns_address		);	break;
				case 17:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_door_alarm			);	break;
				case 18:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_door_number		);	break;
				case 19:              OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber,				_edk_code			);	break;
				case 20:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_enable_advanced_io	);	break;
				case 21:              OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber,				_encryption_key		);	break;
				case 22:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_excludeFromAlarm	);	break;
				case 23:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_fail_secure		);	break;
				case 24:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_fips_date_check	);	break;
				case 25:              OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber,				_firmware			);	break;
				case 26:              OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber,				_gateway_address	);	break;
				case 27:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_hid_mode			);	break;
				case 28:              OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber,				_homePage			);	break;
				case 29:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_hostMacro			);	break;
				case 30:              OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber,				_host_ip_address	);	break;
				// _iD is provided the same way as any other int field. Nothing in this switch
				// gives it special handling.
				case 31:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_iD					);	break;
				case 32:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_invert_ttl_outputs	);	break;
				case 33:              OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber,				_ip_address		);	break;
				case 34:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_ip_packet_timeout	);	break;
				case 35:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_ip_port			);	break;
				case 36:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_keep_alive			);	break;
				case 37:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_keypad_req_relay	);	break;
				case 38:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_keypad_req_ttl1	);	break;
				case 39:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_keypad_req_ttl12	);	break;
				case 40:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_keypad_req_ttl2	);	break;
				case 41:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_keypad_timeout		);	break;
				case 42:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_kp_accept_first_key);	break;
				// The statement layout differs only in spacing on this line and a few others. Each
				// case still ends with its own break, so there is no fall-through into the next
				// slot.
				case 43:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_kp_backlight_disabled);break;
				case 44:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_kp_backlight_on	);	break;
				case 45:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_kp_light_timeout	);	break;
				case 46:              OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber,				_lock_isolator_code	);	break;
				case 47:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_lock_isolator_enabled);break;
				case 48:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_lockdown_disable_aux);	break;
				case 49:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_lockdown_disable_reader);break;
				case 50:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_lockdown_disable_rex);	break;
				case 51:              OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber,				_mac_address		);	break;
				case 52:              OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber,				_name				);	break;
				case 53:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_network_timeout	);	break;
				case 54:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_noLoadHomePage		);	break;
				case 55:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_priority			);	break;
				case 56:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_pulse_time_relay	);	break;
				case 57:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_pulse_time_ttl1	);	break;
				case 58:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_pulse_time_ttl2	);	break;
				case 59:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_reconnect_timeout	);	break;
				case 60:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_rex_alarm			);	break;
				case 61:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_rex_beep			);	break;
				case 62:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_rex_status_only	);	break;
				case 63:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_secLevel			);	break;
				case 64:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_serial_end_byte1	);	break;
				case 65:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_serial_end_byte2	);	break;
				case 66:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_serial_length		);	break;
				case 67:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_serial_mode		);	break;
				case 68:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_serial_start_byte1	);	break;
				case 69:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_serial_start_byte2	);	break;
				case 70:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_serial_timeout		);	break;
				case 71:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_server_mode		);	break;
				// _site is the second nullable int slot and, like _card_fmt_id, uses
				// ProvidedNullableField so that an absent value stays null.
				case 72:              OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int32>(this, fieldNumber, _site			);	break;
				// _srvacs is provided as a string like the other string slots.
				case 73:              OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber,				_srvacs				);	break;
				case 74:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_strike_mode		);	break;
				case 75:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_strike_time		);	break;
				case 76:              OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber,				_subnet_mask		);	break;
				case 77:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_tamper_alarm		);	break;
				case 78:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_tamper_beep		);	break;
				case 79:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_tamper_sensitivity	);	break;
				case 80:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_timeScheduleSet	);	break;
				case 81:              OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber,				_timeZoneName		);	break;
				case 82:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_tz_enable			);	break;
				case 83:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_tz_unlock			);	break;
				case 84:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_use_encryption		);	break;
				// Slot 85 is the highest one handled. Adding a persistent field means adding a
				// case here with the next slot number.
				case 85:              OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber,		_wiegand_input		);	break;
				// Any slot outside 0 to 85 throws MemberAccessException. That includes negative
				// slots, which occur when fieldNumber is below the inherited count. The message is
				// fixed and does not include the actual number that failed.
				default:  throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// Default code run by enhanced business objects to prepare the private, non-transient, serialize-enabled, primitive class field values for serialization.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			// An instance with no state manager has nothing to prepare, so the call returns
			// without doing anything.
			if (this.OpenAccessEnhancedStateManager == null)
                return;
			// All of the work is delegated. The state manager receives this instance and performs
			// the preparation itself.
			this.OpenAccessEnhancedStateManager.PreSerialize(this);
		}

		/// <summary>
		/// Code run by enhanced business objects to replace the enhancement flags from the state manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			// Without a state manager there is no source for new flags, so OpenAccessEnhancedFlags
			// keeps its current value.
			if (this.OpenAccessEnhancedStateManager == null)
                return;
			// The flags field is overwritten outright with whatever ReplacingFlags returns for
			// this instance. It is not merged with the previous value.
			this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}

		/// <summary>
		/// Replaces the given persistence-capable instance fields.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(System.Int32[] fieldNumbers)
		{
			// Each number is passed to OpenAccessEnhancedReplaceField in array order. An empty
			// array does nothing, a null array throws on Length, and a duplicated number is
			// replaced once per occurrence. If one call throws, later numbers in the array are not
			// processed.
			for (System.Int32 i = 0; i < fieldNumbers.Length; i++)
				this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
		}

		/// <summary>
		/// Provides the given persistence-capable instance fields.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(System.Int32[] fieldNumbers)
		{
			// Each number is passed to OpenAccessEnhancedProvideField in array order. For example,
			// the array {inherited+0, inherited+52} provides _access_beep and then _name. An
			// out-of-range number throws at that point, after the earlier fields have already been
			// provided. An empty array does nothing and a null array throws on Length.
			for (System.Int32 i = 0; i < fieldNumbers.Length; i++)
				this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
		}

		/// <summary>
		/// Default method for instantiating a new instance of this class for default materialization.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			// Builds the instance with the parameterless constructor and returns it as
			// PersistenceCapable. No stored field values are set here; they arrive later through
			// the state manager.
			return new IsonasController();
		}
    }
	
#pragma warning restore 1591
}
