using System;
using Microsoft.Win32;
using WelleNor.Actions;
using Xunit;

using Action = WelleNor.Actions.Action;

namespace WelleNor.Tests
{
	/// <summary>
	/// The registry actions on Mono's registry (HKEY_CURRENT_USER, kept as files under
	/// ~/.mono/registry), on a test key of their own that is deleted afterwards.
	/// </summary>
	[Collection("Console")]
	public class RegistryTests
	{
		private static T Add<T>(ActionTestProject p, T action, string subKey) where T : RegistryAction
		{
			action.Hive = RegistryHive.CurrentUser;
			action.SubKeyPath = subKey;
			return p.Add(action);
		}

		private static SetVariable Set(ActionTestProject p, ConditionAction condition, string variable)
		{
			IfThen ifThen = p.Add(new IfThen());
			ifThen.Conditions.Add(condition);
			p.Project.RegisterAction(condition);
			SetVariable set = p.AddChild(ifThen, new SetVariable());
			set.VariableName = variable;
			set.VariableValue = "yes";
			return set;
		}

		private static LogMessage Echo(ActionTestProject p, ActionWithChildren parent, string text)
		{
			LogMessage message = p.AddChild(parent, new LogMessage());
			message.Message = text;
			return message;
		}

		[Fact]
		public void KeysAndValuesAreCreatedReadIteratedAndDeleted()
		{
			string root = "Software\\WelleNorTests\\" + Guid.NewGuid().ToString("N");
			try
			{
				using (ActionTestProject p = new ActionTestProject())
				{
					SetVariable who = p.Add(new SetVariable());
					who.VariableName = "who";
					who.VariableValue = "world";

					Add(p, new RegistryCreateKey(), root + "\\one");
					Add(p, new RegistryCreateKey(), root + "\\two");
					RegistrySetValue text = Add(p, new RegistrySetValue(), root);
					text.ValueName = "text";
					text.Value = "hello %who%";
					RegistrySetValue number = Add(p, new RegistrySetValue(), root);
					number.ValueName = "count";
					number.Value = "42";
					number.ValueKind = RegistryValueKind.DWord;
					RegistryGetValue get = Add(p, new RegistryGetValue(), root);
					get.KeyPath = "text";
					LogMessage got = p.Add(new LogMessage());
					got.Message = "got %" + get.ActionID + ".Value%";

					Set(p, new RegistryKeyExists { hive = RegistryHive.CurrentUser, subKeyPath = root + "\\one" }, "keyExists");
					Set(p, new RegistryKeyExists { hive = RegistryHive.CurrentUser, subKeyPath = root + "\\none" }, "keyMissing");
					Set(p, new RegistryValueExists { hive = RegistryHive.CurrentUser, subKeyPath = root, valueName = "count" }, "valueExists");
					Set(p, new RegistryValueExists { hive = RegistryHive.CurrentUser, subKeyPath = root, valueName = "none" }, "valueMissing");

					RegistryKeyIterator keys = p.Add(new RegistryKeyIterator { Hive = RegistryHive.CurrentUser, SubKeyPath = root });
					LogMessage key = Echo(p, keys, "key %" + keys.ActionID + ".CurrentSubKeyName%");
					RegistryValueIterator values = p.Add(new RegistryValueIterator { Hive = RegistryHive.CurrentUser, SubKeyPath = root });
					LogMessage value = Echo(p, values, "value %" + values.ActionID + ".CurrentValueName%");

					RegistryDeleteValue deleteValue = Add(p, new RegistryDeleteValue(), root);
					deleteValue.ValueName = "text";
					RegistryDeleteKey deleteKey = Add(p, new RegistryDeleteKey(), root + "\\two");
					deleteKey.Recursive = false;
					RegistryDeleteKey deleteMissing = Add(p, new RegistryDeleteKey(), root + "\\none");

					RegistrySetValue noKey = Add(p, new RegistrySetValue(), "");
					noKey.IgnoreError = true;
					RegistryDeleteKey hasChildren = Add(p, new RegistryDeleteKey(), "Software\\WelleNorTests");
					hasChildren.Recursive = false;
					hasChildren.IgnoreError = true;

					ToolTestSupport.RunsWith(ActionResult.Success, p);

					Assert.True(p.Logged(got, LogMessageType.Normal, "got hello world"));
					Assert.NotNull(p.Manager.Variables.Find("keyExists"));
					Assert.Null(p.Manager.Variables.Find("keyMissing"));
					Assert.NotNull(p.Manager.Variables.Find("valueExists"));
					Assert.Null(p.Manager.Variables.Find("valueMissing"));
					// Mono keeps the names of keys in lower case.
					Assert.True(p.Logged(key, LogMessageType.Normal, "key one"));
					Assert.True(p.Logged(key, LogMessageType.Normal, "key two"));
					Assert.True(p.Logged(value, LogMessageType.Normal, "value text"));
					Assert.True(p.Logged(value, LogMessageType.Normal, "value count"));
					Assert.True(p.Logged(deleteMissing, LogMessageType.Warning, ""));
					Assert.Equal(ActionResult.FailureIgnored, p.After(noKey).Result);
					Assert.True(p.Logged(noKey, LogMessageType.Error, ""));
					Assert.Equal(ActionResult.FailureIgnored, p.After(hasChildren).Result);

					using (RegistryKey key2 = Registry.CurrentUser.OpenSubKey(root))
					{
						Assert.Equal(42, key2.GetValue("count"));
						Assert.Equal(RegistryValueKind.DWord, key2.GetValueKind("count"));
						Assert.Null(key2.GetValue("text"));
						Assert.Equal(new[] { "one" }, key2.GetSubKeyNames());
					}
				}
			}
			finally
			{
				Registry.CurrentUser.DeleteSubKeyTree(root, false);
			}
		}
	}
}
