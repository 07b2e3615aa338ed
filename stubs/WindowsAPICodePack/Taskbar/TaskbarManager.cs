// Stand-in for Microsoft.WindowsAPICodePack.Taskbar.TaskbarManager (Windows API Code Pack, not
// available here). There is no Windows taskbar under Mono, so the progress it is given is only kept.
namespace Microsoft.WindowsAPICodePack.Taskbar
{
	/// <summary>
	/// The taskbar progress of the application's main window.
	/// </summary>
	public class TaskbarManager
	{
		private static readonly TaskbarManager instance = new TaskbarManager();

		private TaskbarManager()
		{
		}

		/// <summary>
		/// The one manager of the application.
		/// </summary>
		public static TaskbarManager Instance
		{
			get { return instance; }
		}

		/// <summary>
		/// The last state set.
		/// </summary>
		public TaskbarProgressBarState ProgressState { get; private set; }

		/// <summary>
		/// The last progress value set.
		/// </summary>
		public int ProgressValue { get; private set; }

		/// <summary>
		/// The maximum that goes with <see cref="ProgressValue"/>.
		/// </summary>
		public int ProgressMaximum { get; private set; }

		public void SetProgressState(TaskbarProgressBarState state)
		{
			ProgressState = state;
		}

		public void SetProgressValue(int currentValue, int maximumValue)
		{
			ProgressValue = currentValue;
			ProgressMaximum = maximumValue;
		}
	}
}
