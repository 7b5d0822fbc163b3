namespace WelraVan
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Values sent as the help command argument; some names share a value, so a switch cannot list
    /// both.
    /// </summary>
    [Guid("B4949515-7FF8-45C7-ADA3-B5E93200BA8D")]
    public enum EShowHelpCommands : int
    {
        HELP_COMMAND = 258,

        HELP_CONTENTS = 3,

        HELP_CONTEXT = 1,

        HELP_CONTEXTPOPUP = 8,

        HELP_FORCEFILE = 9,

        HELP_HELPONHELP = 4,

        /// <summary>
        /// Same value as HELP_CONTENTS.
        /// </summary>
        HELP_INDEX = 3,

        HELP_KEY = 257,

        HELP_MULTIKEY = 513,

        HELP_PARTIALKEY = 261,

        HELP_QUIT = 2,

        HELP_SETCONTENTS = 5,

        /// <summary>
        /// Same value as HELP_SETCONTENTS.
        /// </summary>
        HELP_SETINDEX = 5,

        HELP_SETWINPOS = 515,

        HELP_FINDER = 11,
    }
}
