/*
 * Holds the stored values of a door template as private backing fields: a name, many flag,
 * template, reader, strike and alarm settings as nullable integers, several text fields, and one
 * non-nullable integer key. The class is partial and declares IDataErrorInfo,
 * INotifyPropertyChanging and INotifyPropertyChanged, so the members those interfaces require must
 * exist on this class for it to compile. Two Telerik OpenAccess bookkeeping fields and two static
 * counts sit beside the data and are kept out of serialization and editor listings.
 */
using System;
using Telerik.OpenAccess;

#pragma warning disable 1591

namespace PrilaRio.dnaFusion
{
    #region DoorTemplate

	public partial class DoorTemplate : System.ComponentModel.IDataErrorInfo, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
	{
		#region Private fields
        
        /// <summary>
        /// A String reference, so the template name can be null as well as empty.
        /// </summary>
        private String _templateName;
        
        
        
        
        /// <summary>
        /// The fields from here on are mostly System.Nullable&lt;int&gt;, so each can hold null,
        /// and null stays distinct from a stored 0.
        /// </summary>
        private System.Nullable<int> _doorExtFlags;
        
        private System.Nullable<int> _doorDenyCountFlags;
        
        private System.Nullable<int> _doorAdvFlags;
        
        private System.Nullable<int> _doorAdvTemplate;
        
        private System.Nullable<int> _doorPropFlags;
        
        private System.Nullable<int> _doorPropTemplate;
        
        private System.Nullable<int> _doorMacrosFlags;
        
        private System.Nullable<int> _doorMacrosTemplate;
        
        private System.Nullable<int> _doorMainFlags;
        
        private System.Nullable<int> _doorMainTemplate;
        
        private System.Nullable<int> _doorTSFlags;
        
        private System.Nullable<int> _doorTSTemplate;
        
        private System.Nullable<int> _site;
        
        private System.Nullable<int> _sSP;
        
        private System.Nullable<int> _altPri;
        
        private System.Nullable<int> _doorID;
        
        private System.Nullable<int> _aDAPreAlarm;
        
        private System.Nullable<int> _aPBDelay;
        
        private System.Nullable<int> _aPBFrom;
        
        private System.Nullable<int> _aPBTo;
        
        private System.Nullable<int> _defaultLEDMode;
        
        private System.Nullable<int> _held;
        
        private System.Nullable<int> _aPBOptions;
        
        private System.Nullable<int> _aDAHeld;
        
        private System.Nullable<int> _aDAStrike;
        
        private System.Nullable<int> _readerOfflineMode;
        
        private System.Nullable<int> _readerDefaultMode;
        
        private System.Nullable<int> _readerType;
        
        private System.Nullable<int> _altRdrPoint;
        
        private System.Nullable<int> _altRdrSIO;
        
        private System.Nullable<int> _strikeMax;
        
        private System.Nullable<int> _strikeMin;
        
        private System.Nullable<int> _strikeMode;
        
        private System.Nullable<int> _rex2Point;
        
        private System.Nullable<int> _rex2SIO;
        
        private System.Nullable<int> _violations;
        
        private System.Nullable<int> _reset;
        
        private System.Nullable<int> _camera;
        
        private System.Nullable<int> _macroID;
        
        /// <summary>
        /// Macros and time schedules are held as text, separately from the numeric _macroID and
        /// _timeScheduleNum fields.
        /// </summary>
        private String _macros;
        
        private String _timeSchedules;
        
        private System.Nullable<int> _securityLevel;
        
        private System.Nullable<int> _noLoad;
        
        private System.Nullable<int> _mainDoorType;
        
        private String _description;
        
        private String _alarmMedia;
        
        private String _homePage;
        
        private String _alarmText;
        
        private System.Nullable<int> _threatSettings;
        
        private System.Nullable<int> _timeScheduleNum;
        
        private System.Nullable<int> _activateSel;
        
        private System.Nullable<int> _deActivateSel;
        
        private System.Nullable<int> _allowedToAdd;
        
        /// <summary>
        /// The only plain int among the fields, so it can never be null and starts at 0 until a
        /// value is assigned.
        /// </summary>
        private int _uniqueKey;
		#endregion
		#region Protected fields
#pragma warning disable 108
		[System.NonSerialized]
		[System.ComponentModel.EditorBrowsable(
			System.ComponentModel.EditorBrowsableState.Never)]
		protected Telerik.OpenAccess.SPI.dataobjects.StateManager 
			OpenAccessEnhancedStateManager;
#pragma warning restore 108

		/// <summary>
		/// A short holding OpenAccess flags, excluded from serialization and hidden from editors
		/// like the state manager.
		/// </summary>
		[System.NonSerialized]
		[System.ComponentModel.EditorBrowsable(
			System.ComponentModel.EditorBrowsableState.Never)]
		protected short OpenAccessEnhancedFlags;

		#endregion
		#region Private constants
        /// <summary>
        /// Static readonly with no initializer here, so it reads as 0 unless a static constructor
        /// assigns it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(
            System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
            
        /// <summary>
        /// Same rule as the inherited field count: it stays 0 unless a static constructor sets it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(
            System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
                

        #endregion
	}
    #endregion
}

#pragma warning restore 1591
