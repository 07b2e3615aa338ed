/*
 * UPX compression method; Normal has no Option flag, while Brute and UltraBrute map to --brute and
 * --ultra-brute.
 */
using System.ComponentModel;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    public enum UPXMethod
    {
        Normal,

        [Option("--brute")]
        Brute,

        [Option("--ultra-brute")]
        [Description("Ultra Brute")]
        UltraBrute,
    }
}
