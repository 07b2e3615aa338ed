using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using WelleNor.Actions;
using WelleNor.ActionSettingsUI2;
using Xunit;

using Action = WelleNor.Actions.Action;

namespace WelleNor.Tests
{
	/// <summary>
	/// The file, folder, file set, zip and drive actions on files and folders made in a temporary
	/// folder, with the paths written with backslashes as a project made on Windows has them; the
	/// project is saved, loaded back and run.
	/// </summary>
	[Collection("Console")]
	public class FileActionTests
	{
		private static void Write(ActionTestProject p, params string[] files)
		{
			foreach (string file in files)
			{
				string path = p.RealPath(file);
				Directory.CreateDirectory(Path.GetDirectoryName(path));
				File.WriteAllText(path, Path.GetFileName(file));
			}
		}

		private static T Set<T>(ActionTestProject p, IfThen ifThen, T condition, string variable) where T : ConditionAction
		{
			ifThen.Conditions.Add(condition);
			p.Project.RegisterAction(condition);
			SetVariable set = p.AddChild(ifThen, new SetVariable());
			set.VariableName = variable;
			set.VariableValue = "yes";
			return condition;
		}

		private static LogMessage Echo(ActionTestProject p, ActionWithChildren parent, string text)
		{
			LogMessage message = p.AddChild(parent, new LogMessage());
			message.Message = text;
			return message;
		}

		[Fact]
		public void FileActionsWorkOnBackslashPaths()
		{
			using (ActionTestProject p = new ActionTestProject())
			{
				Write(p, "src/a.txt", "src/b.txt", "src/c.log");
				File.WriteAllText(p.RealPath("src/t.txt"), "one two One");
				File.WriteAllText(p.RealPath("src/lines.txt"), "b\na10\na9\n");
				File.Copy(typeof(FileActionTests).Assembly.Location, p.RealPath("src/tool.dll"));

				SetVariable who = p.Add(new SetVariable());
				who.VariableName = "who";
				who.VariableValue = "world";
				CreateTextFile create = p.Add(new CreateTextFile());
				create.filePath = p.WinPath("out/new/created.txt");
				create.fileContents = "hello %who%";
				create.createFolderIfRequired = true;
				create.encoding = Encoding.UTF8.EncodingName;
				CreateTextFile skip = p.Add(new CreateTextFile());
				skip.filePath = create.filePath;
				skip.fileContents = "other";
				skip.overwriteMode = ExistingFileHandlingMode.Skip;

				ReadTextFile read = p.Add(new ReadTextFile());
				read.FileName = create.filePath;
				read.Encoding = Encoding.UTF8.EncodingName;
				ReadTextFile readDefault = p.Add(new ReadTextFile());
				readDefault.FileName = p.WinPath("src/a.txt");

				CopyOrMoveFile copy = p.Add(new CopyOrMoveFile());
				copy.sourcePath = p.WinPath("src/a.txt");
				copy.destinationPath = p.WinPath("out/copy/a.txt");
				CopyOrMoveFile copyOntoExisting = p.Add(new CopyOrMoveFile());
				copyOntoExisting.sourcePath = p.WinPath("src/b.txt");
				copyOntoExisting.destinationPath = copy.destinationPath;
				copyOntoExisting.existingFileHandlingMode = ExistingFileHandlingMode.Skip;
				CopyOrMoveFile move = p.Add(new CopyOrMoveFile());
				move.sourcePath = p.WinPath("src/c.log");
				move.destinationPath = p.WinPath("out/moved.log");
				move.copy = false;

				GetFileHash md5 = p.Add(new GetFileHash());
				md5.strPathToFile = p.WinPath("src/a.txt");
				GetFileHash sha1 = p.Add(new GetFileHash());
				sha1.strPathToFile = md5.strPathToFile;
				sha1.HashType = HashType.SHA1;

				GetFileOrFolderSize size = p.Add(new GetFileOrFolderSize());
				size.FileOrFolderPath = p.WinPath("src/a.txt");
				GetFileOrFolderDate fileDate = p.Add(new GetFileOrFolderDate());
				fileDate.FileOrFolderPath = p.WinPath("src/a.txt");
				GetFileOrFolderDate folderDate = p.Add(new GetFileOrFolderDate());
				folderDate.FileOrFolderPath = p.WinPath("src");

				TouchFileOrFolder touch = p.Add(new TouchFileOrFolder());
				touch.filesOrFolders.AddRange(new[] { p.WinPath("src/b.txt"), p.WinPath("out/copy"), p.WinPath("src/missing.txt") });
				touch.useNow = false;
				touch.dateTime = new DateTime(2001, 2, 3, 4, 5, 6);

				SetFileAttributes attributes = p.Add(new SetFileAttributes());
				attributes.files.AddRange(new[] { p.WinPath("src/b.txt"), p.WinPath("src/missing.txt") });
				attributes.attributesMask = FileAttributes.ReadOnly;
				attributes.attributesValue = FileAttributes.ReadOnly;

				TextSearchAndReplace replaceInFile = p.Add(new TextSearchAndReplace());
				replaceInFile.SourceKind = TextSource.File;
				replaceInFile.InputValue = p.WinPath("src/t.txt");
				replaceInFile.SearchText = "one";
				replaceInFile.ReplacementText = "1";
				replaceInFile.OutputFilePath = p.WinPath("out/replaced.txt");
				TextSearchAndReplace replaceRegex = p.Add(new TextSearchAndReplace());
				replaceRegex.SourceKind = TextSource.Variable;
				replaceRegex.InputValue = "abc123def45";
				replaceRegex.SearchText = @"\d+";
				replaceRegex.ReplacementText = "#";
				replaceRegex.MatchMode = StringMatchMode.Regex;
				replaceRegex.SaveFlag = false;

				SortTextFile sort = p.Add(new SortTextFile());
				sort.InputFile = p.WinPath("src/lines.txt");
				sort.OutputFile = p.WinPath("out/sorted.txt");
				SortTextFile sortInPlace = p.Add(new SortTextFile());
				sortInPlace.InputFile = p.WinPath("src/lines.txt");
				sortInPlace.SortType = SortType.NormalSort;
				sortInPlace.SortOrder = SortOrder.Descending;

				VerifyFileTime verify = p.Add(new VerifyFileTime());
				verify.FileFilter.AddRange(new[] { create.filePath, replaceInFile.OutputFilePath });

				GetFileVersionInfo version = p.Add(new GetFileVersionInfo());
				version.source = p.WinPath("src/tool.dll");
				GetFileVersionInfo noVersion = p.Add(new GetFileVersionInfo());
				noVersion.source = p.WinPath("src/a.txt");

				IfThen ifExists = p.Add(new IfThen());
				FileExists exists = Set(p, ifExists, new FileExists(), "exists");
				exists.FilePath = p.WinPath("src/a.txt");
				IfThen ifMissing = p.Add(new IfThen());
				Set(p, ifMissing, new FileExists(), "missing").FilePath = p.WinPath("src/missing.txt");
				IfThen ifEqual = p.Add(new IfThen());
				AreFilesEqual equal = Set(p, ifEqual, new AreFilesEqual(), "equal");
				equal.File1Path = p.WinPath("src/a.txt");
				equal.File2Path = copy.destinationPath;
				IfThen ifDifferent = p.Add(new IfThen());
				AreFilesEqual different = Set(p, ifDifferent, new AreFilesEqual(), "different");
				different.File1Path = p.WinPath("src/a.txt");
				different.File2Path = p.WinPath("src/b.txt");

				WelleNor.Actions.DeleteFile delete = p.Add(new WelleNor.Actions.DeleteFile());
				delete.files.AddRange(new[] { p.WinPath("out/moved.log"), p.WinPath("src/missing.txt") });

				p.RunSucceeds();

				Assert.Equal("hello world", File.ReadAllText(p.RealPath("out/new/created.txt")));
				Assert.True(p.Logged(skip, LogMessageType.Warning, ""));
				Assert.Equal("hello world", p.After(read).Contents);
				Assert.Equal("a.txt", p.After(readDefault).Contents);
				Assert.Equal("a.txt", File.ReadAllText(p.RealPath("out/copy/a.txt")));
				Assert.False(File.Exists(p.RealPath("src/c.log")));
				using (MD5 hash = MD5.Create())
					Assert.Equal(BitConverter.ToString(hash.ComputeHash(Encoding.UTF8.GetBytes("a.txt"))).Replace("-", ""), p.After(md5).Hash);
				Assert.Equal(40, p.After(sha1).Hash.Length);
				Assert.Equal(5, p.After(size).Size);
				Assert.Equal(File.GetLastWriteTime(p.RealPath("src/a.txt")), p.After(fileDate).DateModified);
				Assert.Equal(Directory.GetCreationTime(p.RealPath("src")), p.After(folderDate).DateCreated);
				Assert.Equal(new DateTime(2001, 2, 3, 4, 5, 6), Directory.GetLastWriteTime(p.RealPath("out/copy")));
				Assert.True(p.Logged(touch, LogMessageType.Warning, "missing.txt"));
				Assert.NotEqual((FileAttributes)0, File.GetAttributes(p.RealPath("src/b.txt")) & FileAttributes.ReadOnly);
				Assert.Equal("1 two 1", File.ReadAllText(p.RealPath("out/replaced.txt")));
				Assert.Equal(2, p.After(replaceInFile).MatchCount);
				Assert.Equal("abc#def#", p.After(replaceRegex).ReplacedText);
				Assert.Equal(new[] { "a9", "a10", "b" }, File.ReadAllLines(p.RealPath("out/sorted.txt")));
				Assert.Equal(new[] { "b", "a9", "a10" }, File.ReadAllLines(p.RealPath("src/lines.txt")));
				Assert.Equal(ActionResult.Success, p.After(verify).Result);
				Assert.Equal("1.0.0.0", p.After(version).FileVersion);
				Assert.Equal(0, p.After(noVersion).FileMajorPart);
				Assert.NotNull(p.Manager.Variables.Find("exists"));
				Assert.Null(p.Manager.Variables.Find("missing"));
				Assert.NotNull(p.Manager.Variables.Find("equal"));
				Assert.Null(p.Manager.Variables.Find("different"));
				Assert.False(File.Exists(p.RealPath("out/moved.log")));
				Assert.True(p.Logged(delete, LogMessageType.Warning, "missing.txt"));
			}
		}

		[Fact]
		public void FolderActionsWorkOnATree()
		{
			using (ActionTestProject p = new ActionTestProject())
			{
				Write(p, "src/a.txt", "src/sub/b.txt", "src/sub/deep/c.txt");

				CreateFolder create = p.Add(new CreateFolder());
				create.folderPath = p.WinPath("tree/x/y");
				CreateFolder createAgain = p.Add(new CreateFolder());
				createAgain.folderPath = create.folderPath;

				CopyOrMoveFolder copy = p.Add(new CopyOrMoveFolder());
				copy.sourceFolder = p.WinPath("src");
				copy.destinationFolder = p.WinPath("copy");
				CopyOrMoveFolder move = p.Add(new CopyOrMoveFolder());
				move.sourceFolder = p.WinPath("copy/sub");
				move.destinationFolder = p.WinPath("moved");
				move.copy = false;
				// A move that skips a file whose target exists keeps that file and its folder.
				Write(p, "keep/a.txt", "kept/a.txt");
				CopyOrMoveFolder skip = p.Add(new CopyOrMoveFolder());
				skip.sourceFolder = p.WinPath("keep");
				skip.destinationFolder = p.WinPath("kept");
				skip.copy = false;
				skip.existingFileHandlingMode = ExistingFileHandlingMode.Skip;

				IfThen ifFolder = p.Add(new IfThen());
				Set(p, ifFolder, new FolderExists(), "folder").folderPath = p.WinPath("moved/deep");
				IfThen ifNoFolder = p.Add(new IfThen());
				Set(p, ifNoFolder, new FolderExists(), "noFolder").folderPath = p.WinPath("copy/sub");
				IfThen ifEmpty = p.Add(new IfThen());
				Set(p, ifEmpty, new IsFolderEmpty(), "empty").folderPath = create.folderPath;
				IfThen ifNotEmpty = p.Add(new IfThen());
				Set(p, ifNotEmpty, new IsFolderEmpty(), "notEmpty").folderPath = p.WinPath("copy");

				DeleteFolder delete = p.Add(new DeleteFolder());
				delete.folders.AddRange(new[] { p.WinPath("moved"), p.WinPath("nothing") });

				p.RunSucceeds();

				Assert.True(Directory.Exists(p.RealPath("tree/x/y")));
				Assert.True(p.Logged(createAgain, LogMessageType.Normal, "exists already"));
				Assert.Equal("c.txt", File.ReadAllText(p.RealPath("src/sub/deep/c.txt")));
				Assert.Equal("a.txt", File.ReadAllText(p.RealPath("copy/a.txt")));
				Assert.False(Directory.Exists(p.RealPath("copy/sub")));
				Assert.True(File.Exists(p.RealPath("keep/a.txt")));
				Assert.NotNull(p.Manager.Variables.Find("folder"));
				Assert.Null(p.Manager.Variables.Find("noFolder"));
				Assert.NotNull(p.Manager.Variables.Find("empty"));
				Assert.Null(p.Manager.Variables.Find("notEmpty"));
				Assert.False(Directory.Exists(p.RealPath("moved")));
				Assert.True(p.Logged(delete, LogMessageType.Warning, "nothing"));
			}
		}

		[Fact]
		public void FileSetActionsWorkOnWildcards()
		{
			using (ActionTestProject p = new ActionTestProject())
			{
				Write(p, "set/a.txt", "set/b.log", "set/sub/c.txt", "set/sub/deep/d.txt", "victim/x/1.txt", "victim/x/y/2.txt", "victim/z.txt");

				FileFolderSetDefine define = p.Add(new FileFolderSetDefine());
				define.FolderSet.Add(p.WinPath("set/**/*.txt"));
				define.txOutputFile = p.WinPath("list.txt");
				FileFolderSetDefine folders = p.Add(new FileFolderSetDefine());
				folders.FolderSet.Add(p.WinPath("victim/*/"));

				FileFolderSetLogItems logItems = p.Add(new FileFolderSetLogItems());
				logItems.FileFolderSetIdValue = define.ActionID;
				FileFolderSetIterator iterator = p.Add(new FileFolderSetIterator());
				iterator.fileFolderSetId = define.ActionID;
				LogMessage name = Echo(p, iterator, "name %" + iterator.ActionID + ".CurrentFileOrFolderName%");
				FileSetCopyMoveFiles copy = p.Add(new FileSetCopyMoveFiles());
				copy.fileFolderSetId = define.ActionID;
				copy.destinationFolder = p.WinPath("copy");
				// A target newer than its file is kept, and the files after it are still copied;
				// where only older files are replaced, a missing target is written.
				Write(p, "newer/a.txt");
				File.WriteAllText(p.RealPath("newer/a.txt"), "kept");
				File.SetLastWriteTime(p.RealPath("newer/a.txt"), DateTime.Now.AddHours(1));
				FileSetCopyMoveFiles ifNewer = p.Add(new FileSetCopyMoveFiles());
				ifNewer.fileFolderSetId = define.ActionID;
				ifNewer.destinationFolder = p.WinPath("newer");
				ifNewer.existingFileHandling = ExistingFileHandlingMode.OverwriteIfNewer;
				FileSetCopyMoveFiles ifOlder = p.Add(new FileSetCopyMoveFiles());
				ifOlder.fileFolderSetId = define.ActionID;
				ifOlder.destinationFolder = p.WinPath("older");
				ifOlder.existingFileHandling = ExistingFileHandlingMode.OverwriteIfOlder;
				FileFolderSetRefresh refresh = p.Add(new FileFolderSetRefresh());
				refresh.fileFolderSetId = folders.ActionID;
				FileFolderSetDelete delete = p.Add(new FileFolderSetDelete());
				delete.SetName = folders.ActionID;
				delete.DeleteContents = true;

				CSVFileIterator csv = p.Add(new CSVFileIterator());
				csv.Source = p.WinPath("set/sub") + ", " + p.WinPath("set/b.log");
				csv.File = "*.txt";
				LogMessage file = Echo(p, csv, "file %" + csv.ActionID + ".CurrentFile%");

				p.RunSucceeds();

				string[] expected = { p.RealPath("set/a.txt"), p.RealPath("set/sub/c.txt"), p.RealPath("set/sub/deep/d.txt") };
				Assert.Equal(expected, File.ReadAllLines(p.RealPath("list.txt")));
				Assert.True(p.Logged(logItems, LogMessageType.Normal, p.RealPath("set/sub/deep/d.txt")));
				foreach (string n in new[] { "a.txt", "c.txt", "d.txt" })
					Assert.True(p.Logged(name, LogMessageType.Normal, "name " + n));
				Assert.Equal("a.txt", File.ReadAllText(p.RealPath("copy/a.txt")));
				Assert.Equal("d.txt", File.ReadAllText(p.RealPath("copy/sub/deep/d.txt")));
				Assert.Equal("kept", File.ReadAllText(p.RealPath("newer/a.txt")));
				Assert.True(File.Exists(p.RealPath("newer/sub/deep/d.txt")));
				Assert.True(File.Exists(p.RealPath("older/sub/deep/d.txt")));
				Assert.True(p.Logged(refresh, LogMessageType.Normal, "1"));
				// The folder of the set was emptied, and the file beside it stays.
				Assert.True(Directory.Exists(p.RealPath("victim/x")));
				Assert.Empty(Directory.GetFileSystemEntries(p.RealPath("victim/x")));
				Assert.True(File.Exists(p.RealPath("victim/z.txt")));
				Assert.True(p.Logged(file, LogMessageType.Normal, "file " + p.RealPath("set/sub/c.txt")));
				Assert.True(p.Logged(file, LogMessageType.Normal, "file " + p.RealPath("set/b.log")));
				Assert.False(p.Logged(file, LogMessageType.Normal, "d.txt"));
			}
		}

		[Fact]
		public void ZipFilesAreMadeAndExtracted()
		{
			using (ActionTestProject p = new ActionTestProject())
			{
				Write(p, "zipsrc/a.txt", "zipsrc/b.log", "zipsrc/sub/c.txt");

				CreateZipFile zip = p.Add(new CreateZipFile());
				zip.FileOrFolderList.Add(p.WinPath("zipsrc/**/*.txt"));
				zip.BaseFolderPath = p.WinPath("zipsrc");
				zip.RelativePathsEnabled = true;
				zip.OutputFilePath = p.WinPath("z.zip");
				CreateZipFile flat = p.Add(new CreateZipFile());
				flat.FileOrFolderList.Add("sub\\c.txt");
				flat.BaseFolderPath = zip.BaseFolderPath;
				flat.StorePathsEnabled = false;
				flat.OutputFilePath = p.WinPath("flat.zip");
				// Runs twice: each pass writes an archive of its own with only its own file.
				Write(p, "zipsrc/1.dat", "zipsrc/2.dat");
				ForLoop loop = p.Add(new ForLoop());
				loop.VariableName = "i";
				loop.From = "1";
				loop.To = "2";
				CreateZipFile each = p.AddChild(loop, new CreateZipFile());
				each.FileOrFolderList.Add(p.WinPath("zipsrc/%i%.dat"));
				each.StorePathsEnabled = false;
				each.OutputFilePath = p.WinPath("loop%i%.zip");

				ExtractZipFile extract = p.Add(new ExtractZipFile());
				extract.m_sZipFilePath = zip.OutputFilePath;
				extract.m_sDestPath = p.WinPath("unz");
				ExtractZipFile again = p.Add(new ExtractZipFile());
				again.m_sZipFilePath = zip.OutputFilePath;
				again.m_sDestPath = extract.m_sDestPath;
				again.m_sHandlingMode = ExistingFileHandlingMode.Skip;
				ExtractZipFile pattern = p.Add(new ExtractZipFile());
				pattern.m_sZipFilePath = flat.OutputFilePath;
				pattern.m_sDestPath = p.WinPath("flat");
				pattern.m_sPattern = "*.log";

				p.RunSucceeds();

				Assert.Equal("a.txt", File.ReadAllText(p.RealPath("unz/a.txt")));
				Assert.Equal("c.txt", File.ReadAllText(p.RealPath("unz/sub/c.txt")));
				Assert.False(File.Exists(p.RealPath("unz/b.log")));
				Assert.Equal(2, p.After(extract).ExtractedCount);
				Assert.Equal(0, p.After(again).ExtractedCount);
				Assert.Equal(0, p.After(pattern).ExtractedCount);
				using (Ionic.Zip.ZipFile flatZip = Ionic.Zip.ZipFile.Read(p.RealPath("flat.zip")))
					Assert.Equal(new[] { "c.txt" }, new List<string>(flatZip.EntryFileNames));
				using (Ionic.Zip.ZipFile second = Ionic.Zip.ZipFile.Read(p.RealPath("loop2.zip")))
					Assert.Equal(new[] { "2.dat" }, new List<string>(second.EntryFileNames));
			}
		}

		[Fact]
		public void DriveActionsSeeTheRoot()
		{
			using (ActionTestProject p = new ActionTestProject())
			{
				string root = Path.GetPathRoot(p.Folder);
				GetDriveInfo info = p.Add(new GetDriveInfo());
				info.drive = root;
				DriveIterator drives = p.Add(new DriveIterator());
				LogMessage drive = Echo(p, drives, "drive %" + drives.ActionID + ".Drive%");

				p.RunSucceeds();

				Assert.Equal(root, p.After(info).RootDirectory);
				Assert.True(p.After(info).IsReady);
				Assert.True(p.After(info).TotalSize > 0);
				Assert.True(p.Logged(drive, LogMessageType.Normal, "drive " + root));
			}
		}

		[Fact]
		public void MistakesInTheSettingsGiveTheirErrors()
		{
			using (ActionTestProject p = new ActionTestProject())
			{
				Write(p, "old.txt");
				File.SetLastWriteTime(p.RealPath("old.txt"), new DateTime(2000, 1, 1));
				List<KeyValuePair<Action, string>> mistakes = new List<KeyValuePair<Action, string>>();
				System.Action<Action, string> add = (action, error) =>
				{
					action.IgnoreError = true;
					p.Add(action);
					mistakes.Add(new KeyValuePair<Action, string>(action, error));
				};
				add(new CreateFolder(), "No folder");
				add(new CreateTextFile(), "");
				add(new ReadTextFile { FileName = p.WinPath("none.txt") }, "does not exist");
				add(new GetFileHash(), "No file");
				add(new CopyOrMoveFolder(), "No source folder");
				add(new CopyOrMoveFile { sourcePath = p.WinPath("none.txt"), destinationPath = p.WinPath("x/none.txt") }, "none.txt");
				add(new SortTextFile(), "No input file");
				add(new VerifyFileTime { FileFilter = { p.WinPath("old.txt") } }, "before the build started");
				add(new GetFileOrFolderSize { FileOrFolderPath = p.WinPath("none") }, "");
				add(new GetFileOrFolderDate(), "No file or folder");
				add(new TextSearchAndReplace(), "");
				add(new ExtractZipFile { m_sZipFilePath = p.WinPath("none.zip") }, "does not exist");
				add(new GetDriveInfo(), "");
				add(new FileFolderSetIterator { fileFolderSetId = "NoSuchSet" }, "");
				add(new FileFolderSetDelete { SetName = "NoSuchSet" }, "");
				add(new WelleNor.Actions.DeleteFile { failIfNotExist = true, files = { p.WinPath("none.txt") } }, "none.txt");
				add(new DeleteFolder { failIfNotExist = true, folders = { p.WinPath("none") } }, "");
				add(new TouchFileOrFolder { failIfNotExist = true, filesOrFolders = { p.WinPath("none") } }, "none");
				add(new SetFileAttributes { failIfNotExist = true, files = { p.WinPath("none.txt") } }, "File not found");
				CreateZipFile zip = new CreateZipFile { OutputFilePath = p.WinPath("z.zip") };
				zip.FileOrFolderList.Add(p.WinPath("none.txt"));
				add(zip, "");

				p.RunSucceeds();

				foreach (KeyValuePair<Action, string> mistake in mistakes)
				{
					Assert.True(ActionResult.FailureIgnored == p.After(mistake.Key).Result, mistake.Key.ActionID + " " + p.After(mistake.Key).Result);
					Assert.True(p.Logged(mistake.Key, LogMessageType.Error, mistake.Value), mistake.Key.ActionID + " logged no error with '" + mistake.Value + "'");
				}
			}
		}
	}
}
