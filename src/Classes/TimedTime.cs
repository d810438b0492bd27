using System;

namespace timesheetslite.Classes
{
    /// <summary>
    /// Time entry fed by a running timer. Elapsed wall-clock time is added to RawHours, and the
    /// hours column is written back at most every _lSaveInterval seconds, plus on pause and stop.
    /// </summary>
    class TimedTime : Time
    {
        DateTime _datTimeStarted = DateTime.Now;
        DateTime _datLastUpdate = DateTime.Now;
        bool _bTiming = false;
        bool _bPaused = false;
        long _lTicksLastSave = 0;
        long _lSaveInterval = 30; // how often to write to the database in seconds

        Project _cachedProject;

        public DateTime TimeStarted
        {
            get
            {
                return _datTimeStarted;
            }
            set
            {
                _datTimeStarted = value;
            }
        }
        public DateTime LastUpdate
        {
            get
            {
                return _datLastUpdate;
            }
        }

        /// <summary>
        /// loads a time record from the database, as specified by the pID (TimeID) parameter
        /// </summary>
        public bool StartTiming(int pID)
        {
            if (pID > 0)
            {
                // load() sets ID to 0 when the record is missing, so the check below decides
                // whether timing starts.
                load(pID);
                // The project is captured once so the timer can show it without a database read on
                // each tick.
                _cachedProject = Project;

                if (ID > 0)
                {
                    _datTimeStarted = DateTime.Now;
                    _datLastUpdate = DateTime.Now;
                    _bTiming = true;
                    _lTicksLastSave = DateTime.Now.Ticks;
                }
            }
            return _bTiming;
        }

        /// <summary>
        /// Updates the time with the difference between the current time and the last time it was updated
        /// also, saves only once every _lSaveInterval seconds - but updates _datLastUpdate every time
        /// this is so it doesn't write to the database too often
        /// </summary>
        public bool Update(bool pSaveToDatabase = false)
        {
            // Elapsed time is measured from the last successful update, so each interval is
            // counted only once.
            TimeSpan elapsed = DateTime.Now - LastUpdate; // the number of hours since the last update
            Console.WriteLine("TimedTime::Update raw hours before add :: " + (RawHours * 60 * 60).ToString());
            RawHours += elapsed.TotalHours;
            Console.WriteLine("TimedTime::timespan add:: " + (elapsed.TotalHours * 60 * 60).ToString());
            Console.WriteLine("TimedTime::Update raw hours after  add :: " + (RawHours * 60 * 60).ToString());
            Console.WriteLine("TimedTime::Update timespan ticks :: " + ((DateTime.Now.Ticks - _lTicksLastSave) / 10000000.0));
            Console.WriteLine("TimedTime::Update raw hours :: " + (RawHours * 60 * 60).ToString());
            Console.WriteLine("TimedTime::Update Time Since Last Save: " + ((DateTime.Now.Ticks - _lTicksLastSave) / 10000000.0).ToString() + " seconds");
            bool result;
            // Ticks are converted to seconds, so a save happens only after more than 30 seconds.
            if (((DateTime.Now.Ticks - _lTicksLastSave) / 10000000.0) > _lSaveInterval)
            {
                _lTicksLastSave = DateTime.Now.Ticks;
                result = saveTimeOnly();
            }
            else
            {
                result = true;
            }
            if (result)
            {
                _datLastUpdate = DateTime.Now;
            }
            else
            {
                // If the save fails, the added time is taken back and _datLastUpdate stays the
                // same, so the next call adds the whole interval again.
                RawHours -= elapsed.TotalHours;
            }
            return result;
        }
        public bool StopTiming()
        {
            TimeSpan elapsed = DateTime.Now - LastUpdate; // the number of hours since the last update
            // While paused, PauseTiming has already counted up to the pause, so only the save
            // happens here.
            if (!_bPaused)
            {
                RawHours += elapsed.TotalHours;
            }
            bool result = saveTimeOnly();
            if (result)
            {
                _bTiming = false;
                // ID is cleared after a successful stop so later saves cannot write to the
                // finished record.
                ID = 0;
            }
            else
            {
                if (!_bPaused)
                {
                    RawHours -= elapsed.TotalHours;
                }
            }
            return result;
        }
        public bool PauseTiming()
        {
            TimeSpan elapsed = DateTime.Now - LastUpdate; // the number of hours since the last update
            RawHours += elapsed.TotalHours;
            bool result = saveTimeOnly();
            if (result)
            {
                _datLastUpdate = DateTime.Now;
                _bTiming = false;
                _bPaused = true;
            }
            else
            {
                RawHours -= elapsed.TotalHours;
            }
            return result;
        }
        public void ResumeTiming()
        {
            // The clock restarts from now, so the paused span is never counted.
            _datLastUpdate = DateTime.Now;
            _lTicksLastSave = DateTime.Now.Ticks;
            _bTiming = true;
            _bPaused = false;
        } // end resume()
        public bool Timing
        {
            get
            {
                return _bTiming;
            }
        } // end Timing property
        public bool Paused
        {
            get
            {
                return _bPaused;
            }
            set
            {
                _bPaused = value;
            }
        } // end Paused property
        public Project CachedProject
        {
            get {
                return _cachedProject;
            }
        } // end CachedProject prop

    } // end class
}
