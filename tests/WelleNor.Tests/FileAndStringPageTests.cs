using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using WelleNor.Actions;
using WelleNor.ActionSettingsUI2;
using Xunit;

using Action = WelleNor.Actions.Action;

namespace WelleNor.Tests
{
	/// <summary>
	/// The settings pages of the string, path, file, folder, file set and zip actions show the
	/// settings of an action and write them back unchanged when the dialog is closed with OK.
	/// Needs a display (run under xvfb-run). In the collection of the tests that run builds: the
	/// dialog disables OK while a build runs.
	/// </summary>
	[Collection("Console")]
	public class FileAndStringPageTests
	{
		private static string Xml(Action action)
		{
			XmlDocument document = new XmlDocument();
			XmlElement element = document.CreateElement("Action");
			document.AppendChild(element);
			action.SaveSettings(element);
			return element.OuterXml;
		}

		private static List<Action> Actions(ActionTestProject p)
		{
			FileFolderSetDefine set = p.Add(new FileFolderSetDefine());
			// The main window names a new action after its ActionID; the set selectors show names.
			set.Name = set.ActionID;
			set.FolderSet.Add("C:\\src\\**\\*.txt");
			set.txOutputFile = "C:\\list.txt";
			List<Action> actions = new List<Action> { set };
			actions.Add(new StringConcat { InputText = "abc", insertAt = 2, insertText = "X" });
			actions.Add(new StringPadding { InputText = "42", targetLength = 5, padCharacter = '0', paddingMode = StringPaddingMode.PadRight });
			actions.Add(new StringTrimming { InputText = " a ", trimEnd = false, trimChars = "-" });
			actions.Add(new StringCasing { InputText = "abc", ChangeToSelectedCase = StringCase.LowerCase });
			actions.Add(new StringQuoting { InputText = "a b", QuotingType = StringQuotingType.Single, RemoveLineBreaks = true });
			actions.Add(new PathChangeExtension { InputText = "a.txt", newExtension = ".log" });
			actions.Add(new PathCombine { InputText = "C:\\a", pathToCombine = "b" });
			actions.Add(new PathGetFileName { InputText = "C:\\a\\b.txt" });
			actions.Add(new StringContains { matchText = "Hello", searchText = "l+", matchMode = StringMatchMode.Regex, caseSensitive = true });
			SortStringList sortStrings = new SortStringList { SortType = SortType.NormalSort, SortOrder = WelleNor.Actions.SortOrder.Descending };
			sortStrings.Files.AddRange(new[] { "b", "a" });
			actions.Add(sortStrings);
			actions.Add(new SortTextFile { InputFile = "C:\\in.txt", OutputFile = "C:\\out.txt", SortType = SortType.NormalSortCaseInsensitive });
			actions.Add(new CopyOrMoveFile { sourcePath = "C:\\a.txt", destinationPath = "C:\\b\\a.txt", copy = false, existingFileHandlingMode = ExistingFileHandlingMode.Skip });
			actions.Add(new CopyOrMoveFolder { sourceFolder = "C:\\a", destinationFolder = "C:\\b", copy = false });
			actions.Add(new CreateTextFile { filePath = "C:\\a.txt", fileContents = "text", createFolderIfRequired = true });
			actions.Add(new ReadTextFile { FileName = "C:\\a.txt", Encoding = System.Text.Encoding.ASCII.EncodingName });
			actions.Add(new WelleNor.Actions.DeleteFile { failIfNotExist = true, files = { "C:\\a.txt", "C:\\b.txt" } });
			actions.Add(new DeleteFolder { failIfNotExist = true, folders = { "C:\\a" } });
			actions.Add(new TouchFileOrFolder { filesOrFolders = { "C:\\a.txt" }, useNow = false, dateTime = new DateTime(2001, 2, 3) });
			actions.Add(new SetFileAttributes { files = { "C:\\a.txt" }, attributesMask = System.IO.FileAttributes.ReadOnly, attributesValue = System.IO.FileAttributes.ReadOnly });
			actions.Add(new GetFileOrFolderDate { FileOrFolderPath = "C:\\a.txt" });
			actions.Add(new GetFileOrFolderSize { FileOrFolderPath = "C:\\a" });
			actions.Add(new GetFileVersionInfo { source = "C:\\a.dll" });
			actions.Add(new GetFileHash { strPathToFile = "C:\\a.txt", HashType = HashType.SHA1 });
			actions.Add(new VerifyFileTime { FileFilter = { "C:\\a.txt" } });
			actions.Add(new FileExists { FilePath = "C:\\a.txt" });
			actions.Add(new FolderExists { folderPath = "C:\\a" });
			actions.Add(new IsFolderEmpty { folderPath = "C:\\a" });
			actions.Add(new AreFilesEqual { File1Path = "C:\\a.txt", File2Path = "C:\\b.txt" });
			actions.Add(new TextSearchAndReplace { InputValue = "C:\\a.txt", SearchText = "a", ReplacementText = "b", OutputFilePath = "C:\\b.txt", MatchMode = StringMatchMode.WildCard });
			actions.Add(new FileFolderSetIterator { fileFolderSetId = set.ActionID });
			actions.Add(new FileFolderSetLogItems { FileFolderSetIdValue = set.ActionID });
			actions.Add(new FileFolderSetRefresh { fileFolderSetId = set.ActionID });
			actions.Add(new FileFolderSetDelete { SetName = set.ActionID, DeleteContents = true, IgnoreException = true });
			actions.Add(new FileSetCopyMoveFiles { fileFolderSetId = set.ActionID, destinationFolder = "C:\\b", copyFiles = false });
			actions.Add(new CSVFileIterator { Source = "C:\\a,C:\\b", File = "*.txt", AllFiles = true });
			actions.Add(new GetDriveInfo { drive = "C:" });
			actions.Add(new ExtractZipFile { m_sZipFilePath = "C:\\a.zip", m_sDestPath = "C:\\a", m_sPattern = "*.txt", m_sHandlingMode = ExistingFileHandlingMode.Skip });
			CreateZipFile zip = new CreateZipFile { OutputFilePath = "C:\\a.zip", BaseFolderPath = "C:\\src", RelativePathsEnabled = true, PasswordValue = "" };
			zip.FileOrFolderList.Add("C:\\src\\*.txt");
			actions.Add(zip);
			for (int i = 1; i < actions.Count; i++)
				p.Add(actions[i]);
			return actions;
		}

		[Fact]
		public void PagesWriteBackWhatTheyShow()
		{
			RunOnStaThread(() =>
			{
				using (ActionTestProject p = new ActionTestProject())
				{
					// The main window (not shown), which the action selectors take their icons from, with
					// the project it has open.
					MainForm2 window = new MainForm2();
					ActionRegistry.SetProject(p.Project);
					foreach (Action action in Actions(p))
					{
						string before = Xml(action);
						using (ActionSettingsForm form = new ActionSettingsForm(action))
						{
							// OK is clicked once the dialog's message loop runs.
							System.Windows.Forms.Timer click = new System.Windows.Forms.Timer { Interval = 50 };
							click.Tick += (sender, e) =>
							{
								click.Stop();
								form.AcceptButton.PerformClick();
							};
							form.Shown += (sender, e) => click.Start();
							DialogResult result;
							try
							{
								result = form.ShowDialog();
							}
							catch (Exception e)
							{
								throw new Exception(action.GetType().Name, e);
							}
							Assert.Equal(DialogResult.OK, result);
						}
						Assert.True(before == Xml(action), action.GetType().Name + ": " + before + " became " + Xml(action));
					}
					ActionRegistry.SetProject(null);
					ActionRegistry.Registrar = null;
					window.Dispose();
				}
			});
		}

		/// <summary>
		/// The date filter of the zip step shows the timestamp it tests on the box of that name,
		/// and writes back the timestamp of the box that is ticked.
		/// </summary>
		[Fact]
		public void DateFilterBoxesStandForTheirOwnTimestamps()
		{
			RunOnStaThread(() =>
			{
				CreateZipFile zip = new CreateZipFile();
				zip.ExcludedItems.Matchers.Add(new FileDateSettings { CompareDateType = WelleNor.ActionSettingsUI.FileDateType.DateAccessed });
				bool accessedShown = false;
				using (ActionSettingsForm form = new ActionSettingsForm(zip))
				{
					form.Shown += (sender, e) =>
					{
						accessedShown = Box(form, "Date accessed").Checked;
						Box(form, "Date created").Checked = true;
						form.AcceptButton.PerformClick();
					};
					Assert.Equal(DialogResult.OK, form.ShowDialog());
				}
				Assert.True(accessedShown);
				Assert.Equal(WelleNor.ActionSettingsUI.FileDateType.DateCreated, ((FileDateSettings)zip.ExcludedItems.Matchers[0]).CompareDateType);
			});
		}

		private static DevExpress.XtraEditors.CheckEdit Box(Control parent, string caption)
		{
			foreach (Control child in parent.Controls)
			{
				DevExpress.XtraEditors.CheckEdit box = child as DevExpress.XtraEditors.CheckEdit;
				if (box != null && box.Properties.Caption == caption)
					return box;
				box = Box(child, caption);
				if (box != null)
					return box;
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
