/*
 * Whether text comes from a file or from a variable.
 */
namespace WelleNor.Actions
{
    public enum TextSource
    {
        File,

        Variable
    }
}
