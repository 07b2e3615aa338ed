/*
 * Maps Visual Studio releases to a display name and an Option string holding the version number,
 * from 7.0 for 2002 to 12.0 for 2013.
 */
using System.ComponentModel;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    public enum VisualStudioVersion
    {
        [Description("Visual Studio 2002")]
        [Option("7.0")]
        VS2002,

        [Description("Visual Studio 2003")]
        [Option("7.1")]
        VS2003,

        [Description("Visual Studio 2005")]
        [Option("8.0")]
        VS2005,

        [Description("Visual Studio 2008")]
        [Option("9.0")]
        VS2008,

        [Description("Visual Studio 2010")]
        [Option("10.0")]
        VS2010,

        /// <summary>
        /// Version numbers do not follow the year, since 2012 is 11.0 and 2013 is 12.0, so read the
        /// Option attribute rather than deriving it from the member name.
        /// </summary>
        [Description("Visual Studio 2012")]
        [Option("11.0")]
        VS2012,

        [Description("Visual Studio 2013")]
        [Option("12.0")]
        VS2013
    }
}
