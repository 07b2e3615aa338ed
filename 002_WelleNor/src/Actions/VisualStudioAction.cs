/*
 * Visual Studio build actions, each tied to its command-line switch, such as /Build or /Rebuild.
 */
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    public enum VisualStudioAction
    {
        [Option("/Build")]
        Build = 0,

        [Option("/Clean")]
        Clean = 1,

        [Option("/Rebuild")]
        Rebuild = 2,

        [Option("/Deploy")]
        Deploy = 3,
    }
}
