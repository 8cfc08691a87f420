/*
 * Enumerates license check outcomes; None, being zero, is the default value.
 */
namespace VELLANO.Modules
{
    public enum LicenseStatus
    {
        None,
        Valid,
        Expired,
        InValid,
        Blocked,
        NotFound,
        NoCredit,
        InvalidProduct,
        Unknown
    };
}
