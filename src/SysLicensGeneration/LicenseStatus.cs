/*
 * Outcome of checking the licence file: whether it is valid, expired or unreadable, and whether it
 * licenses the demo or the full version.
 */
namespace SysLicensGeneration
{
    public enum LicenseStatus
    {
        ValidLicense,
        InvalidLicense,
        LicenseExpired,
        UnableToUpdateLicensFile,
        DemoVersion,
        FullVersion,
        DemoVersionExpired,
        FullVersionExpired
    }
}
