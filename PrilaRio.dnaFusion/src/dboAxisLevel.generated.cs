/*
 * Holds one axis level's scalar state (unique key, nullable ID, description, time schedule ID,
 * validity dates) and its door and credential link lists, and reports edits to subscribers. Each
 * settable property compares the new value with its field and, only when they differ, raises
 * PropertyChanging, stores the value, then raises PropertyChanged. Assigning an equal value
 * therefore fires no events. The two collections have no setter, so callers change them through
 * the returned list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace PrilaRio.dnaFusion
{
	public partial class dboAxisLevel : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private Guid _uniqueKey;
		public virtual Guid UniqueKey
		{
			get
			{
				return this._uniqueKey;
			}
			set
			{
				if (this._uniqueKey != value)
				{
					this.OnPropertyChanging("UniqueKey");
					this._uniqueKey = value;
					this.OnPropertyChanged("UniqueKey");
				}
			}
		}

		private int? _iD;
		public virtual int? ID
		{
			get
			{
				return this._iD;
			}
			set
			{
				if (this._iD != value)
				{
					this.OnPropertyChanging("ID");
					this._iD = value;
					this.OnPropertyChanged("ID");
				}
			}
		}

		private string _description;
		public virtual string Description
		{
			get
			{
				return this._description;
			}
			set
			{
				// String inequality compares contents, so assigning an equal string held in
				// another instance raises no events, while null versus an empty string counts as a
				// change.
				if (this._description != value)
				{
					this.OnPropertyChanging("Description");
					this._description = value;
					this.OnPropertyChanged("Description");
				}
			}
		}

		private int? _timeScheduleId;
		public virtual int? TimeScheduleId
		{
			get
			{
				return this._timeScheduleId;
			}
			set
			{
				if (this._timeScheduleId != value)
				{
					this.OnPropertyChanging("TimeScheduleId");
					this._timeScheduleId = value;
					this.OnPropertyChanged("TimeScheduleId");
				}
			}
		}

		private DateTime? _validTo;
		public virtual DateTime? ValidTo
		{
			get
			{
				return this._validTo;
			}
			set
			{
				if (this._validTo != value)
				{
					this.OnPropertyChanging("ValidTo");
					this._validTo = value;
					this.OnPropertyChanged("ValidTo");
				}
			}
		}

		private DateTime? _validFrom;
		public virtual DateTime? ValidFrom
		{
			get
			{
				return this._validFrom;
			}
			set
			{
				if (this._validFrom != value)
				{
					this.OnPropertyChanging("ValidFrom");
					this._validFrom = value;
					this.OnPropertyChanged("ValidFrom");
				}
			}
		}

		/// <summary>
		/// Each instance starts with its own empty list, and the getter hands out that same list,
		/// so adding or removing items changes this object without raising either property event.
		/// </summary>
		private IList<dboAxisLevelsDoor> _dboAxisLevelsDoors = new List<dboAxisLevelsDoor>();
		public virtual IList<dboAxisLevelsDoor> Doors
		{
			get
			{
				return this._dboAxisLevelsDoors;
			}
		}

		private IList<dboAxisLevelsCredential> _dboAxisLevelsCredentials = new List<dboAxisLevelsCredential>();
		public virtual IList<dboAxisLevelsCredential> Credentials
		{
			get
			{
				return this._dboAxisLevelsCredentials;
			}
		}

		#region INotifyPropertyChanging members

		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Runs before the field is written, so handlers still read the old value; with no
		/// subscribers nothing is raised or allocated.
		/// </summary>
		protected virtual void OnPropertyChanging(string propertyName)
		{
			if (this.PropertyChanging != null)
			{
				this.PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
			}
		}

		#endregion

		#region INotifyPropertyChanged members

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Runs after the field is written, so handlers read the new value.
		/// </summary>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion
	}
}
