/*
 * Maps each UPX compression setting to a display label through Description and a command-line flag
 * through Option, from -1 for fastest up to -9 and --best.
 */
using System.ComponentModel;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    public enum UPXCompressionLevel
    {
        [Description("1 (fastest)")]
        [Option("-1")]
        Level1,

        [Description("2")]
        [Option("-2")]
        Level2,

        [Description("3")]
        [Option("-3")]
        Level3,

        [Description("4")]
        [Option("-4")]
        Level4,

        [Description("5")]
        [Option("-5")]
        Level5,

        [Description("6")]
        [Option("-6")]
        Level6,

        /// <summary>
        /// The label marks Level7 as UPX's default, but the enum's own default, value zero, is
        /// Level1, so an unset field selects Level1, not Level7.
        /// </summary>
        [Description("7 (default)")]
        [Option("-7")]
        Level7,

        [Description("8")]
        [Option("-8")]
        Level8,

        [Description("9 (good compression)")]
        [Option("-9")]
        Level9,

        [Description("Best compression")]
        [Option("--best")]
        Best
    }
}
