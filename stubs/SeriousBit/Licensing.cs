// Stand-in for the SeriousBit.Licensing library. The program only imports the namespace (frmMain.cs, frmMain.2.cs);
// its own licensing wrapper checks keys through LicenseValidator. This stand-in holds no key algorithm and refuses
// every key: no value, setting, date or input can make Validate return true.
namespace SeriousBit.Licensing
{
    /// <summary>Licence-key check that refuses every key.</summary>
    public class LicenseValidator
    {
        /// <summary>Always false: every licence key is refused.</summary>
        public bool Validate(string sName, string sKey)
        {
            return false;
        }
    }
}
