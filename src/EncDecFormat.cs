namespace WelraVan
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Output format for the binary-to-text conversion; the numbers cross the COM boundary, so keep
    /// them.
    /// </summary>
    [Guid("32517E24-917E-401E-81C0-59928B6E6F8F")]
    public enum EncDecFormat : int
    {
        edfBase64 = 0,

        edfHex = 1,

        edfHexAscii = 2,

        edfHexAddr = 3,

        edfHexAsciiAddr = 4,

        edfHexRaw = 5,
    }
}
