using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using SeriousBit.Licensing;

namespace timesheetslite.Classes
{
    /// <summary>
    /// The program's licence state. A registration is a name and key that the SeriousBit
    /// validator accepts; the stand-in accepts none, so this copy always runs on the trial. The
    /// trial lasts iTrialDays from its start, kept in the INI [Licensing] section and in the
    /// tblSettings row "Trial" as EncodeDecode.Encrypt("start|last seen|hash") in UTC ticks: a value that does not
    /// decrypt or whose hash does not match (edited by hand), a start in the future or a clock
    /// set back before the last run count as tampering (Hacked), which ends the trial.
    /// </summary>
    public sealed class licensing
    {
        private static licensing instance = null;
        private static readonly object padlock = new object();

        private const int iTrialDays = 30;
        private static readonly TimeSpan tsClockTolerance = TimeSpan.FromDays(1);

        private readonly LicenseValidator _validator = new LicenseValidator();
        private bool _bTrialStarted;
        private bool _bHacked;
        private DateTime _datTrialStart;
        private string _sLicensedTo = string.Empty;
        private string _sLicenseKey = string.Empty;
        private bool _bRegistered;

        private licensing()
        {
            load();
        }

        public static licensing Instance
        {
            get
            {
                lock (padlock)
                {
                    if (instance == null)
                    {
                        instance = new licensing();
                    }
                    return instance;
                }
            }
        }

        /// <summary>
        /// Reads the stored registration and trial, and records this run as the last one seen.
        /// </summary>
        internal void load()
        {
            _sLicensedTo = Program.sReadIniValue("Licensing", "LicensedTo");
            _sLicenseKey = Program.sReadIniValue("Licensing", "LicenseKey");
            _bRegistered = _sLicenseKey.Length > 0 && _validator.Validate(_sLicensedTo, _sLicenseKey);

            string sTrial = Program.sReadIniValue("Licensing", "Trial");
            if (sTrial.Length == 0)
            {
                // A record removed from the INI is taken from the database, so no new trial starts.
                sTrial = sDatabaseTrial();
            }
            _bTrialStarted = sTrial.Length > 0;
            _bHacked = false;
            if (!_bTrialStarted)
            {
                return;
            }

            string[] sParts = EncodeDecode.Decrypt(sTrial, globals.sEncryptionKey).Split('|');
            long lStart, lLastSeen;
            if (sParts.Length != 3 || sParts[2] != hash(sParts[0] + "|" + sParts[1])
                || !long.TryParse(sParts[0], out lStart) || !long.TryParse(sParts[1], out lLastSeen)
                || lStart < DateTime.MinValue.Ticks || lLastSeen < lStart || lLastSeen > DateTime.MaxValue.Ticks)
            {
                _bHacked = true;
                logging.writeMessage("licensing::load the trial record has been altered");
                return;
            }

            _datTrialStart = new DateTime(lStart, DateTimeKind.Utc);
            DateTime datNow = DateTime.UtcNow;
            DateTime datLastSeen = new DateTime(lLastSeen, DateTimeKind.Utc);
            if (datNow + tsClockTolerance < datLastSeen)
            {
                _bHacked = true;
                logging.writeMessage("licensing::load the system clock has been set back");
                return;
            }
            if (datNow > datLastSeen)
            {
                storeTrial(_datTrialStart, datNow);
            }
        }

        /// <summary>
        /// True on the first run, when no trial has been started.
        /// </summary>
        public bool NeedToStartTrial()
        {
            return !_bTrialStarted;
        }

        public void StartTrial()
        {
            DateTime datNow = DateTime.UtcNow;
            storeTrial(datNow, datNow);
            load();
        }

        /// <summary>
        /// Stores the name and key when the validator accepts them and returns whether it did.
        /// </summary>
        public bool registerTrial(string pName, string pKey)
        {
            if (!_validator.Validate(pName, pKey))
            {
                logging.writeMessage("licensing::registerTrial key refused");
                return false;
            }
            Program.writeIniValue("Licensing", "LicensedTo", pName);
            Program.writeIniValue("Licensing", "LicenseKey", pKey);
            load();
            return _bRegistered;
        }

        /// <summary>
        /// A SHA-256 digest (hex) of the text keyed with globals.sEncryptionKey; it seals the
        /// trial record. It is no licence key: the validator accepts none.
        /// </summary>
        public string hash(string pText)
        {
            using (SHA256 sha = SHA256.Create())
            {
                byte[] bytHash = sha.ComputeHash(Encoding.UTF8.GetBytes(globals.sEncryptionKey + "|" + pText));
                return BitConverter.ToString(bytHash).Replace("-", "");
            }
        }

        internal void storeTrial(DateTime datStart, DateTime datLastSeen)
        {
            string sRecord = datStart.Ticks.ToString(CultureInfo.InvariantCulture) + "|" + datLastSeen.Ticks.ToString(CultureInfo.InvariantCulture);
            string sTrial = EncodeDecode.Encrypt(sRecord + "|" + hash(sRecord), globals.sEncryptionKey);
            Program.writeIniValue("Licensing", "Trial", sTrial);
            try
            {
                Settings.Instance.saveDatabaseValues(new Dictionary<string, string> { { "Trial", sTrial } });
            }
            catch (Exception ex)
            {
                logging.writeMessage("licensing::storeTrial " + ex.Message);
            }
        }

        /// <summary>
        /// The trial record kept in tblSettings, or "" when the database cannot be read or holds
        /// no record.
        /// </summary>
        private string sDatabaseTrial()
        {
            appClass app = appClass.Instance;
            try
            {
                using (DbDataReader reader = app.returnDataReader("select strValue from tblSettings where strSetting='Trial'", null, null))
                {
                    return reader.Read() && !reader.IsDBNull(0) ? reader.GetString(0) : "";
                }
            }
            catch (Exception ex)
            {
                logging.writeMessage("licensing::sDatabaseTrial " + ex.Message);
            }
            return "";
        }

        /// <summary>Registered with a valid key; never with the stand-in validator.</summary>
        public bool Registered
        {
            get { return _bRegistered; }
        }

        /// <summary>
        /// The validator tells no temporary codes apart from permanent ones, so none is in use.
        /// </summary>
        public bool Temporary
        {
            get { return false; }
        }

        public int TemporaryDaysLeft
        {
            get { return 0; }
        }

        public bool TemporaryExpired
        {
            get { return false; }
        }

        /// <summary>Running on the trial: neither registered nor on a temporary code.</summary>
        public bool Trial
        {
            get { return !Registered && !Temporary; }
        }

        /// <summary>
        /// Whole days left of the trial, counted from its stored start; the full period before it
        /// starts and 0 once tampered with.
        /// </summary>
        public int TrialDaysLeft
        {
            get
            {
                if (_bHacked)
                {
                    return 0;
                }
                if (!_bTrialStarted)
                {
                    return iTrialDays;
                }
                int iDaysUsed = (int)(DateTime.UtcNow - _datTrialStart).TotalDays;
                return Math.Max(0, iTrialDays - Math.Max(0, iDaysUsed));
            }
        }

        public bool TrialExpired
        {
            get { return _bHacked || (_bTrialStarted && TrialDaysLeft == 0); }
        }

        /// <summary>The trial record or the clock has been tampered with.</summary>
        public bool Hacked
        {
            get { return _bHacked; }
        }

        /// <summary>The program may not be used: the trial or temporary code has run out.</summary>
        public bool LicenseLocked
        {
            get { return Trial ? TrialExpired : (Temporary && TemporaryExpired); }
        }

        /// <summary>
        /// True exactly when dlgExpiry has a message: an expired (or tampered) trial or temporary
        /// code, or one with 30 days or fewer left.
        /// </summary>
        public bool LicenseProblem
        {
            get
            {
                if (Trial)
                {
                    return TrialExpired || TrialDaysLeft <= 30;
                }
                return Temporary && (TemporaryExpired || TemporaryDaysLeft <= 30);
            }
        }

        public string LicensedTo
        {
            get { return _sLicensedTo; }
        }

        public string LicenseKey
        {
            get { return _sLicenseKey; }
        }

        /// <summary>Seats licensed: one, the trial's single seat, as no key is ever accepted.</summary>
        public int Licenses
        {
            get { return 1; }
        }
    }
}
