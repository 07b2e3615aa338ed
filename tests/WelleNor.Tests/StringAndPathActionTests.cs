using System;
using System.IO;
using WelleNor.Actions;
using WelleNor.ActionSettingsUI2;
using Xunit;

namespace WelleNor.Tests
{
	/// <summary>
	/// The string and path actions and the string conditions, each on a plain input and on an
	/// edge its code handles, in a project that is saved, loaded back and run.
	/// </summary>
	[Collection("Console")]
	public class StringAndPathActionTests
	{
		private static T String<T>(ActionTestProject p, string input) where T : StringAction, new()
		{
			T action = p.Add(new T());
			action.InputText = input;
			return action;
		}

		[Fact]
		public void StringActionsWriteOutputString()
		{
			using (ActionTestProject p = new ActionTestProject())
			{
				SetVariable word = p.Add(new SetVariable());
				word.VariableName = "word";
				word.VariableValue = "  Hello  ";

				StringConcat insert = String<StringConcat>(p, "abc");
				insert.insertAt = 1;
				insert.insertText = "X";
				StringConcat pastEnd = String<StringConcat>(p, "abc");
				pastEnd.insertAt = 10;
				pastEnd.insertText = "X";

				StringPadding padLeft = String<StringPadding>(p, "42");
				padLeft.targetLength = 5;
				padLeft.padCharacter = '0';
				padLeft.paddingMode = StringPaddingMode.PadLeft;
				StringPadding tooLong = String<StringPadding>(p, "123456");
				tooLong.targetLength = 3;
				tooLong.paddingMode = StringPaddingMode.PadRight;

				StringTrimming trim = String<StringTrimming>(p, "%word%");
				StringTrimming trimStartOnly = String<StringTrimming>(p, "--x--");
				trimStartOnly.trimEnd = false;
				trimStartOnly.trimChars = "-";

				// Reads the result of the first insert through its ActionID.
				StringCasing upper = String<StringCasing>(p, "%" + insert.ActionID + ".OutputString%");
				StringCasing lowerEmpty = String<StringCasing>(p, "");
				lowerEmpty.ChangeToSelectedCase = StringCase.LowerCase;

				StringQuoting single = String<StringQuoting>(p, "a\r\nb");
				single.QuotingType = StringQuotingType.Single;
				single.RemoveLineBreaks = true;
				StringQuoting doubleEmpty = String<StringQuoting>(p, "");

				SortStringList sort = p.Add(new SortStringList());
				sort.Files.AddRange(new[] { "file10", "file2", "File1" });
				SortStringList sortEmpty = p.Add(new SortStringList());
				sortEmpty.SortOrder = SortOrder.Descending;

				p.RunSucceeds();

				Assert.Equal("aXbc", p.After(insert).OutputString);
				Assert.Equal("abcX", p.After(pastEnd).OutputString);
				Assert.Equal("00042", p.After(padLeft).OutputString);
				Assert.Equal("123456", p.After(tooLong).OutputString);
				Assert.Equal("Hello", p.After(trim).OutputString);
				Assert.Equal("x--", p.After(trimStartOnly).OutputString);
				Assert.Equal("AXBC", p.After(upper).OutputString);
				Assert.Equal("", p.After(lowerEmpty).OutputString);
				Assert.Equal("'ab'", p.After(single).OutputString);
				Assert.Equal("\"\"", p.After(doubleEmpty).OutputString);
				Assert.Equal("File1" + Environment.NewLine + "file2" + Environment.NewLine + "file10", p.After(sort).OutputString);
				Assert.Equal("", p.After(sortEmpty).OutputString);
			}
		}

		[Fact]
		public void PathActionsWriteOutputString()
		{
			using (ActionTestProject p = new ActionTestProject())
			{
				PathGetFileName name = String<PathGetFileName>(p, "/d/s/f.txt");
				PathGetFileName noName = String<PathGetFileName>(p, "/d/s/");
				PathGetFileNameWithoutExtension stem = String<PathGetFileNameWithoutExtension>(p, "/d/f.tar.gz");
				PathGetFileNameWithoutExtension stemNoExtension = String<PathGetFileNameWithoutExtension>(p, "/d/noext");
				PathGetExtension extension = String<PathGetExtension>(p, "/d/f.txt");
				PathGetExtension noExtension = String<PathGetExtension>(p, "/d/noext");
				PathChangeExtension change = String<PathChangeExtension>(p, "/d/f.txt");
				change.newExtension = ".log";
				PathChangeExtension strip = String<PathChangeExtension>(p, "/d/f.txt");
				strip.newExtension = "";
				PathCombine combine = String<PathCombine>(p, "/d");
				combine.pathToCombine = "f.txt";
				PathCombine rooted = String<PathCombine>(p, "/d");
				rooted.pathToCombine = "/e/f.txt";
				PathCombine noSecond = String<PathCombine>(p, "/d");
				// Runs twice: each pass takes the name from its own i, and the step keeps its input.
				ForLoop loop = p.Add(new ForLoop());
				loop.VariableName = "i";
				loop.From = "1";
				loop.To = "2";
				PathGetFileName each = p.AddChild(loop, new PathGetFileName());
				each.InputText = "/d/%i%.txt";
				LogMessage eachName = p.AddChild(loop, new LogMessage());
				eachName.Message = "name %" + each.ActionID + ".OutputString%";
				PathGetDirectoryName directory = String<PathGetDirectoryName>(p, "/d/s/f.txt");
				PathGetDirectoryName noDirectory = String<PathGetDirectoryName>(p, "f.txt");
				PathGetDirectoryName noInput = String<PathGetDirectoryName>(p, "");
				PathGetFullPath full = String<PathGetFullPath>(p, p.Folder + "/a/../b.txt");
				PathGetFullPath relative = String<PathGetFullPath>(p, "x.txt");
				PathGetPathRoot root = String<PathGetPathRoot>(p, "/d/f");
				PathGetPathRoot noRoot = String<PathGetPathRoot>(p, "d/f");
				PathEnsureTrailingBackslash addSeparator = String<PathEnsureTrailingBackslash>(p, "/d");
				PathEnsureTrailingBackslash keepSeparator = String<PathEnsureTrailingBackslash>(p, "/d/");
				PathEnsureNoTrailingBackslash dropSeparators = String<PathEnsureNoTrailingBackslash>(p, "/d//");
				PathEnsureNoTrailingBackslash noSeparator = String<PathEnsureNoTrailingBackslash>(p, "/d");
				PathGetRandomFileName random1 = p.Add(new PathGetRandomFileName());
				PathGetRandomFileName random2 = p.Add(new PathGetRandomFileName());
				PathGetTempFileName temp1 = p.Add(new PathGetTempFileName());
				PathGetTempFileName temp2 = p.Add(new PathGetTempFileName());

				p.RunSucceeds();

				char s = Path.DirectorySeparatorChar;
				Assert.Equal("f.txt", p.After(name).OutputString);
				Assert.Equal("", p.After(noName).OutputString);
				Assert.Equal("f.tar", p.After(stem).OutputString);
				Assert.Equal("noext", p.After(stemNoExtension).OutputString);
				Assert.Equal(".txt", p.After(extension).OutputString);
				Assert.Equal("", p.After(noExtension).OutputString);
				Assert.Equal("/d/f.log", p.After(change).OutputString);
				Assert.Equal("/d/f", p.After(strip).OutputString);
				Assert.Equal("/d" + s + "f.txt", p.After(combine).OutputString);
				Assert.Equal("/e/f.txt", p.After(rooted).OutputString);
				Assert.Equal("/d", p.After(noSecond).OutputString);
				Assert.True(p.Logged(eachName, LogMessageType.Normal, "name 1.txt"));
				Assert.True(p.Logged(eachName, LogMessageType.Normal, "name 2.txt"));
				Assert.Equal("/d/%i%.txt", p.After(each).InputText);
				Assert.Equal(s + "d" + s + "s", p.After(directory).OutputString);
				Assert.Equal("", p.After(noDirectory).OutputString);
				Assert.Null(p.After(noInput).OutputString);
				Assert.Equal(Path.Combine(p.Folder, "b.txt"), p.After(full).OutputString);
				Assert.Equal(Path.Combine(Environment.CurrentDirectory, "x.txt"), p.After(relative).OutputString);
				Assert.Equal(s.ToString(), p.After(root).OutputString);
				Assert.Equal("", p.After(noRoot).OutputString);
				Assert.Equal("/d" + s, p.After(addSeparator).OutputString);
				Assert.Equal("/d/", p.After(keepSeparator).OutputString);
				Assert.Equal("/d", p.After(dropSeparators).OutputString);
				Assert.Equal("/d", p.After(noSeparator).OutputString);
				string r1 = p.After(random1).OutputString, r2 = p.After(random2).OutputString;
				Assert.Equal(12, r1.Length);
				Assert.Equal('.', r1[8]);
				Assert.NotEqual(r1, r2);
				string t1 = p.After(temp1).OutputString, t2 = p.After(temp2).OutputString;
				try
				{
					Assert.True(File.Exists(t1));
					Assert.True(File.Exists(t2));
					Assert.NotEqual(t1, t2);
				}
				finally
				{
					File.Delete(t1);
					File.Delete(t2);
				}
			}
		}

		private static void AddIf(ActionTestProject p, ConditionAction condition, string variable)
		{
			IfThen ifThen = p.Add(new IfThen());
			ifThen.Conditions.Add(condition);
			p.Project.RegisterAction(condition);
			SetVariable set = p.AddChild(ifThen, new SetVariable());
			set.VariableName = variable;
			set.VariableValue = "yes";
		}

		private static StringContains Condition(StringContains condition, string text, string search, StringMatchMode mode)
		{
			condition.matchText = text;
			condition.searchText = search;
			condition.matchMode = mode;
			return condition;
		}

		[Fact]
		public void StringConditionsChooseTheBranch()
		{
			using (ActionTestProject p = new ActionTestProject())
			{
				SetVariable text = p.Add(new SetVariable());
				text.VariableName = "text";
				text.VariableValue = "Hello World";
				AddIf(p, Condition(new StringContains(), "%text%", "world", StringMatchMode.Normal), "contains");
				StringContains caseSensitive = Condition(new StringContains(), "%text%", "world", StringMatchMode.Normal);
				caseSensitive.caseSensitive = true;
				AddIf(p, caseSensitive, "containsCase");
				AddIf(p, Condition(new StringMatches(), "%text%", "H*d", StringMatchMode.WildCard), "matchesWildcard");
				AddIf(p, Condition(new StringMatches(), "%text%", "World", StringMatchMode.Regex), "matchesPart");
				StringContains noSearch = Condition(new StringContains(), "%text%", "", StringMatchMode.Normal);
				AddIf(p, noSearch, "noSearch");

				p.RunSucceeds();

				Assert.NotNull(p.Manager.Variables.Find("contains"));
				Assert.Null(p.Manager.Variables.Find("containsCase"));
				Assert.NotNull(p.Manager.Variables.Find("matchesWildcard"));
				// A regular expression must match the whole text, not a part of it.
				Assert.Null(p.Manager.Variables.Find("matchesPart"));
				Assert.Null(p.Manager.Variables.Find("noSearch"));
				Assert.True(p.Logged(noSearch, LogMessageType.Error, "No search text"));
			}
		}
	}
}
