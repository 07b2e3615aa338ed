/*
 * UPX output verbosity, with each level tied to its flag, from -v through -qqq.
 */
using System.ComponentModel;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    public enum UPXVerbosity
    {
        [Option("-v")]
        Verbose,

        /// <summary>
        /// Normal alone has no Option flag, and Verbose, not Normal, holds value zero.
        /// </summary>
        Normal,

        [Option("-q")]
        Quiet,

        [Option("-qq")]
        [Description("Very Quiet")]
        VeryQuiet,

        [Option("-qqq")]
        [Description("Very Very Quiet")]
        ExtremelyQuiet
    }
}
