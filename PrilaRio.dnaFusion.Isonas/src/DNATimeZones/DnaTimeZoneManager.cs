/*
 * Keeps time schedules and holidays from the database in memory, answers whether a schedule is
 * active at a given time, and raises an event when one turns on or off. The constructor loads
 * schedules, which starts a background watcher once any exist, and then loads holidays. The
 * watcher wakes at each minute boundary, or sooner when LoadTimeZone signals a change, and
 * compares each schedule's state with the state it last saw. The dictionaries are shared between
 * callers and the watcher thread. Cancelling the token source, either directly or from the
 * finalizer, ends the watcher.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PrilaRio.dnaFusion.EFData;

namespace PrilaRio.dnaFusion.Isonas.DNATimeZones {
	public delegate void DnaTimeZoneChange(object sender, DnaTimeZoneChangeArgs args);

	public class DnaTimeZoneManager {
		/// <summary>
		/// Raised on the watcher's thread pool thread, once for each schedule whose state flipped
		/// since the previous check.
		/// </summary>
		public event DnaTimeZoneChange OnTimeZoneChange;

		public bool VerboseLogging { get; set; }

		/// <summary>
		/// Keyed by the value DnaTimeZone.MakeKey builds from a set number and a schedule number.
		/// </summary>
		readonly ConcurrentDictionary<uint, DnaTimeZone> _timeZones = new ConcurrentDictionary<uint, DnaTimeZone>();
		readonly CancellationTokenSource _cts = new CancellationTokenSource();
		/// <summary>
		/// LoadTimeZone sets this to cut the watcher's wait short; it resets automatically, so a
		/// single wait consumes it.
		/// </summary>
		readonly AutoResetEvent _signalUpdateSchedules = new AutoResetEvent(false);
		/// <summary>
		/// Holiday dates per holiday set number; a holiday lasting several days adds one entry for
		/// each day.
		/// </summary>
		readonly ConcurrentDictionary<int, List<DateTime>> _holidays = new ConcurrentDictionary<int, List<DateTime>>();

		volatile bool _watchIsRunning = false; 

		/// <summary>
		/// A negative set loads the schedules of every set.
		/// </summary>
		public DnaTimeZoneManager(int set = -1) {
			LoadTimeZones(set);
			LoadHolidays();
		}

		~DnaTimeZoneManager()
		{
			if (!_cts.IsCancellationRequested)
			{
				_cts.Cancel();
			}
		}

		public void CancelTimeZoneWatcher()
		{
			_cts.Cancel();
		}

		/// <summary>
		/// Rebuilds the holiday map from enabled holidays that start no earlier than 14 days before
		/// today; a missing start date is stored as DateTime.MinValue.
		/// </summary>
		public void LoadHolidays() {
			int count = 0;
			using (var ctx = DNAFusion.DbContext()) {
				var startDate = DateTime.Today.AddDays(-14);
				var holidaySetHolidays = (from hs in ctx.HolidaySetHolidays
						join h in ctx.Holidays on hs.HolidayID equals h.HolidayID
						where h.StartDate >= startDate && h.Enabled == 1
						select new { hs.HolidaySet, h.HolidayID, h.Enabled, h.StartDate, h.Duration });

				_holidays.Clear();
				foreach (var hs in holidaySetHolidays) {
					if (!_holidays.ContainsKey(hs.HolidaySet)) {
						_holidays[hs.HolidaySet] = new List<DateTime>();
					}
					var srtDt = (hs.StartDate ?? DateTime.MinValue);
					count++;
					_holidays[hs.HolidaySet].Add(srtDt);
					// Duration counts days from the start, as the holiday download does: a start of the
					// 3rd with Duration 2 adds the 3rd and 4th.
					for (var i = 0; i + 1 < (hs.Duration ?? 0); i++) {
						_holidays[hs.HolidaySet].Add(srtDt.AddDays(i + 1));
					}
				}
			}
			Log.WriteLine($"Holidays loaded. Total of {count} holidays being monitored.");
		}

		/// <summary>
		/// Reloads one schedule by replacing its entry, and signals the watcher when its active
		/// state differs so the change is reported before the minute ends.
		/// </summary>
		public void LoadTimeZone(int setNo, int tzNo)
		{
			using (var ctx = DNAFusion.DbContext())
			{
				var tzList = ctx.TimeSchedules.Where(s => s.TimeScheduleSet == setNo && s.TimeSchedule1 == tzNo);
				foreach (var tz in tzList)
				{
					uint key = DnaTimeZone.MakeKey(setNo, tzNo);
					bool wasActive = _timeZones.ContainsKey(key) 
						? _timeZones[key].IsTimeZoneActive(DateTime.Now, false)
						: !IsTimeZoneActive(key,DateTime.Now);
					_timeZones[key] = new DnaTimeZone(setNo, tzNo);
					if (wasActive != IsTimeZoneActive(key, DateTime.Now))
					{
						_signalUpdateSchedules.Set();
					}
				}
			}
		}

		/// <summary>
		/// Clears and refills the map, so schedules gone from the database disappear; the watcher
		/// starts only if it is not already running and at least one schedule was loaded.
		/// </summary>
		public void LoadTimeZones(int set = -1) {
			Log.WriteLine("Loading Timeschedule Sets...");
			using (var ctx = DNAFusion.DbContext()) {
				var tsList = ctx.TimeSchedules.Where(s => s.TimeScheduleSet == set || set < 0);

				_timeZones.Clear();
				foreach (var ts in tsList) {
					uint key = DnaTimeZone.MakeKey(ts.TimeScheduleSet, ts.TimeSchedule1);
					_timeZones[key] = new DnaTimeZone(ts.TimeScheduleSet, ts.TimeSchedule1);
				}
			}
			if (!_watchIsRunning && _timeZones.Count > 0) {
				WatchTimeZones(_cts.Token);
			}
			Log.WriteLine($"Timeschedule sets loaded. Total of {_timeZones.Count} zones being monitored.");
		}

		/// <summary>
		/// Returns false for an unknown key. With the default holidaySet of 0, only holidays of set
		/// 0 count, and the watcher always uses that default.
		/// </summary>
		public bool IsTimeZoneActive(uint tzKey, DateTime time, int holidaySet = 0) {
			bool result = false;
			if (_timeZones.ContainsKey(tzKey)) {
				bool isHoliday = false;
				if (_holidays.ContainsKey(holidaySet)) {
					isHoliday = _holidays[holidaySet].Any(h => h.Date == DateTime.Today);
				}
				result = _timeZones[tzKey].IsTimeZoneActive(time, isHoliday);
			} 
			return result;
		}

		public bool IsTimeZoneActive(int setNo, int tzNo, DateTime time, int holidaySet = 0)
		{
			return IsTimeZoneActive(DnaTimeZone.MakeKey(setNo, tzNo), time, holidaySet);
		}
		void WatchTimeZones(CancellationToken cToken) {
			Task.Run(() => {
				_watchIsRunning = true;
				
				// Establish inital values
				var tzStatus = new Dictionary<uint, bool>();
				foreach (var tz in _timeZones)
				{
					var tzKey = tz.Key;
					tzStatus[tzKey] = IsTimeZoneActive(tzKey, DateTime.Now);
				}

				while (!cToken.IsCancellationRequested) {
					var now = DateTime.Now;
					// Wait til the beginning of the next minute
					int msWait = (60 - now.Second) * 1000;
					LogVerbose($"TZ Waiting for {msWait} seconds...");
					for (; !cToken.IsCancellationRequested && msWait > 0; msWait -= 500) {
						// A signal ends the wait early and leaves msWait above zero in the next
						// log line.
						if (_signalUpdateSchedules.WaitOne(500))
						{
							break; // Something changed the schedule, so re-evaluate
						}
					}
					LogVerbose($"TZ Done Waiting for {msWait} ms...");
					if (!cToken.IsCancellationRequested) {
						LogVerbose("TZ About to loop through Timezones...");
						DateTime now2 = DateTime.Now;
						// Loop through timezones
						foreach (var tz in _timeZones) {
							var tzKey = tz.Key;
							if (tzStatus.ContainsKey(tzKey)) {
								LogVerbose($"Checking TZ Status: {tzKey} - {tzStatus[tzKey]}");
								bool isActive = IsTimeZoneActive(tzKey, now2);
								// The event is raised only when the state differs from the one
								// last seen.
								if (tzStatus[tzKey] != isActive) {
									tzStatus[tzKey] = isActive;
									OnTimeZoneChange?.Invoke(this, new DnaTimeZoneChangeArgs {
										IsActive = isActive,
										TimeSet = tz.Value.SetNo,
										TimeZone = tz.Value.TimeZone
									});
								}
							}
							else {
								tzStatus[tzKey] = IsTimeZoneActive(tzKey, now2);
							}
						}
						LogVerbose("TZ Done looping through TimeZones...");
					}
				}
				_watchIsRunning = false;
				Log.WriteWarning("Exiting Time Watcher thread");
			});
		}

		internal void LogVerbose(string msg) { 
			if (VerboseLogging) {
				Log.WriteLine(msg);
			}
		}
	}
}
