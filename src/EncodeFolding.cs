namespace WelraVan
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Line ending used when output is folded, or no folding at all.
    /// </summary>
    [Guid("27FEF15F-26D6-48FB-9EAF-EFC374F383CB")]
    public enum EncodeFolding : int
    {
        efCrLf = 0,

        efLf = 1,

        efNoFolding = 2,
    }
}
