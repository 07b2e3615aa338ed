/*
 * Lists ten shell commands, open through print, named in lowercase camel case.
 */
namespace WelleNor.Actions
{
    public enum ShellCommand
    {
        open,
        explore,
        properties,
        cut,
        copy,
        paste,
        delete,
        createShortcut,
        find,
        print
    }
}
