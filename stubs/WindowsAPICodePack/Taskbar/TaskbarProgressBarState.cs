// Stand-in for Microsoft.WindowsAPICodePack.Taskbar.TaskbarProgressBarState (Windows API Code Pack,
// not available here). Values as in the Windows taskbar's TBPFLAG.
namespace Microsoft.WindowsAPICodePack.Taskbar
{
	/// <summary>
	/// The state of the progress bar on a window's taskbar button.
	/// </summary>
	public enum TaskbarProgressBarState
	{
		NoProgress = 0,
		Normal = 2
	}
}
