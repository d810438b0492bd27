namespace timesheetslite
{
    /// <summary>
    /// One employee security level byte with its display name from globals.SecurityLevels.
    /// </summary>
    public class SecurityLevel
    {
        private byte _bytSecurityLevel;

        public SecurityLevel(byte pSecurityLevel)
        {
            _bytSecurityLevel = pSecurityLevel;
        }

        public byte bSecurityLevel
        {
            get { return _bytSecurityLevel; }
        }

        /// <summary>
        /// The level's name, for example "Administrator" for 4; a byte outside the enum gives
        /// its number.
        /// </summary>
        public override string ToString()
        {
            return ((globals.SecurityLevels)_bytSecurityLevel).ToString();
        }
    }
}
