using System;
using System.Threading;
using System.Windows.Forms;
using WelleNor.Actions;
using WelleNor.ActionSettingsUI2;
using Xunit;

namespace WelleNor.Tests
{
	/// <summary>
	/// The action settings dialog: OK writes every page back into the action, Cancel leaves the
	/// action as it was. Needs a display (run under xvfb-run).
	/// </summary>
	public class SettingsDialogTests
	{
		[Fact]
		public void OkWritesThePageBackAndCancelLeavesTheAction()
		{
			RunOnStaThread(() =>
			{
				ThrowException action = new ThrowException();
				action.ErrorMessage = "before";

				EditMessage(action, "after", true);
				Assert.Equal("after", action.ErrorMessage);

				EditMessage(action, "discarded", false);
				Assert.Equal("after", action.ErrorMessage);
			});
		}

		[Fact]
		public void CreateFolderPageSetsTheFolder()
		{
			RunOnStaThread(() =>
			{
				CreateFolder action = new CreateFolder();
				using (ActionSettingsForm form = new ActionSettingsForm(action))
				{
					form.Shown += (sender, e) =>
					{
						Find<PathPopupEditor>(Find<CreateFolderSettingsControl>(form)).Text = "C:\\new";
						form.AcceptButton.PerformClick();
					};
					Assert.Equal(DialogResult.OK, form.ShowDialog());
				}
				Assert.Equal("C:\\new", action.Folder);
			});
		}

		/// <summary>
		/// Opens the dialog for action, types text into the message box of its page and closes the
		/// dialog with OK or Cancel.
		/// </summary>
		private static void EditMessage(ThrowException action, string text, bool ok)
		{
			using (ActionSettingsForm form = new ActionSettingsForm(action))
			{
				bool edited = false;
				form.Shown += (sender, e) =>
				{
					ActionSettingsPage_ThrowException page = Find<ActionSettingsPage_ThrowException>(form);
					PathPopupEditor editor = Find<PathPopupEditor>(page);
					Assert.Equal(action.ErrorMessage, editor.Text);
					editor.Text = text;
					edited = true;
					if (ok)
						form.AcceptButton.PerformClick();
					else
						form.CancelButton.PerformClick();
				};
				DialogResult result = form.ShowDialog();
				Assert.True(edited);
				Assert.Equal(ok ? DialogResult.OK : DialogResult.Cancel, result);
			}
		}

		private static T Find<T>(Control parent) where T : Control
		{
			foreach (Control child in parent.Controls)
			{
				T found = child as T ?? Find<T>(child);
				if (found != null)
					return found;
			}
			return null;
		}

		/// <summary>
		/// Windows Forms needs a single-threaded apartment; a failure on that thread is rethrown
		/// here.
		/// </summary>
		private static void RunOnStaThread(System.Action body)
		{
			Exception failure = null;
			Thread thread = new Thread(() =>
			{
				try
				{
					body();
				}
				catch (Exception e)
				{
					failure = e;
				}
			});
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			thread.Join();
			if (failure != null)
				throw new Exception("failed on the UI thread", failure);
		}
	}
}
