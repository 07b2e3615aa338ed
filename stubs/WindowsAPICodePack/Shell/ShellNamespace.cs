// Stand-in for the Microsoft.WindowsAPICodePack.Shell namespace (Windows API Code Pack, not available
// here). WelleNor imports it but uses nothing from it; a namespace only exists in an assembly through
// a type, so this empty internal class is all it holds.
namespace Microsoft.WindowsAPICodePack.Shell
{
	internal static class ShellNamespace
	{
	}
}
