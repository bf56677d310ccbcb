/*
 * Defines the log-entry categories, each carrying a Description attribute with its display label.
 */
using System.ComponentModel;

namespace TalsaVex.LoggingUtility.Enums
{
    public enum LoggingType
    {
        
        /// <summary>
        /// Empty has value zero, so an unassigned LoggingType defaults to it.
        /// </summary>
        [Description("EMPTY")]
        Empty,

        [Description("DEBUG")]
        Debug,
        
        [Description("ERROR")]
        Error,
        
        [Description("SOFT ERROR")]
        SoftError,

        [Description("HARD ERROR")]
        HardError
    }
}
