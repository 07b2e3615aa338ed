/*
 * Which icons UPX compresses: none, all but the first, those not from the first directory, or all.
 */
using System.ComponentModel;

namespace WelleNor.Actions
{
    public enum UPXIconCompressionMode
    {
        None,

        [Description("All But First Icon")]
        AllButFirst,

        [Description("All Icons Not From First Directory")]
        AllIconsNotFromFirstDirectory,

        All
    }
}
