// One-call helpers of WelleNor. Calls on the project's own classes: actions, settings pages, options, log nodes, build projects and managers.
// Each class makes the one call that its callers name; the method names are the ones the callers use.

namespace WelleNor
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Xml;
	using WelleNor.ActionSettingsUI;

	/// <summary>
	/// <c>base.SaveSettings(xml)</c> for the caller, whose own type is <typeparamref name="T"/>.
	/// </summary>
	internal static class BaseSettingsSaver
	{
		internal static void Invoke<T>(T options, XmlNode xml) where T : class
		{
			BaseMethod.Get<System.Action<object, XmlNode>>(typeof(T), "SaveSettings")(options, xml);
		}

		internal static void Call<T>(T node, XmlNode xml) where T : class
		{
			BaseMethod.Get<System.Action<object, XmlNode>>(typeof(T), "SaveSettings")(node, xml);
		}
	}

	/// <summary>
	/// <c>base.LoadSettings(xml)</c> for the caller, whose own type is <typeparamref name="T"/>.
	/// </summary>
	internal static class BaseSettingsLoader
	{
		internal static void Invoke<T>(T options, XmlNode xml) where T : class
		{
			BaseMethod.Get<System.Action<object, XmlNode>>(typeof(T), "LoadSettings")(options, xml);
		}

		internal static void Call<T>(T node, XmlNode xml) where T : class
		{
			BaseMethod.Get<System.Action<object, XmlNode>>(typeof(T), "LoadSettings")(node, xml);
		}
	}

	/// <summary>
	/// <c>base.CopySettingsFrom(source)</c> for the caller, whose own type is <typeparamref name="T"/>.
	/// </summary>
	internal static class BaseSettingsCopier
	{
		internal static void Invoke<T>(T options, BuildOptions source) where T : BuildOptions
		{
			BaseMethod.Get<System.Action<object, BuildOptions>>(typeof(T), "CopySettingsFrom")(options, source);
		}
	}
}

namespace WelleNor.ActionSettingsUI2
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Xml;
	using WelleNor.ActionSettingsUI;

	/// <summary>
	/// Calls the action's <c>AddSettingsPages</c>.
	/// </summary>
	internal static class ActionSettingsHelper
	{
		internal static void Apply(WelleNor.Actions.Action action, List<IActionSettingsPage> pages, ref int index)
		{
			action.AddSettingsPages(pages, ref index);
		}
	}

	/// <summary>
	/// Gets the action's display name (<c>GetDisplayName</c>).
	/// </summary>
	internal static class ActionDisplayNameGetter
	{
		internal static string Apply(WelleNor.Actions.Action action)
		{
			return action.GetDisplayName();
		}

		internal static string Invoke(WelleNor.Actions.Action action)
		{
			return action.GetDisplayName();
		}
	}

	/// <summary>
	/// Calls the action's <c>GetIcon</c>.
	/// </summary>
	internal static class ActionIconGetter
	{
		internal static Image Apply(WelleNor.Actions.Action action)
		{
			return action.GetIcon();
		}
	}

	/// <summary>
	/// Adds a listener to a build manager's <c>Events</c>.
	/// </summary>
	internal static class BuildEventBinder
	{
		internal static void Call(ICollection<IBuildEventSink> events, IBuildEventSink sink)
		{
			events.Add(sink);
		}
	}

	/// <summary>
	/// Calls <see cref="BuildProject.LoadProject(string)"/>.
	/// </summary>
	internal static class BuildProjectPathSetter
	{
		internal static void Call(BuildProject project, string path)
		{
			project.LoadProject(path);
		}
	}

	/// <summary>
	/// Tells whether the design-time build manager is the active one, that is whether no build runs: then the saved (primary) settings are the ones in use.
	/// </summary>
	internal static class ChannelSelector
	{
		internal static bool Invoke()
		{
			return object.ReferenceEquals(ActionRegistry.ActiveManager, ActionRegistry.BuildManagerInstance);
		}

		internal static bool UsePrimary()
		{
			return object.ReferenceEquals(ActionRegistry.ActiveManager, ActionRegistry.BuildManagerInstance);
		}

		internal static bool IsPrimary()
		{
			return object.ReferenceEquals(ActionRegistry.ActiveManager, ActionRegistry.BuildManagerInstance);
		}
	}

	/// <summary>
	/// Calls <see cref="IActionSettingsPage.GetUI"/>.
	/// </summary>
	internal static class SettingsPageUIGetter
	{
		internal static Control Apply(IActionSettingsPage page)
		{
			return page.GetUI();
		}
	}

	/// <summary>
	/// Makes the design-time action the root action of the design-time build manager.
	/// </summary>
	internal static class BuildRootActionSetter
	{
		internal static void Invoke(BuildManager build, WelleNor.Actions.DesignTimeAction action)
		{
			build.RootAction = action;
		}
	}

	/// <summary>
	/// Calls <see cref="IImageSource.GetImage"/>.
	/// </summary>
	internal static class ImageSourceImageGetter
	{
		internal static Image Invoke(IImageSource source)
		{
			return source.GetImage();
		}
	}

	/// <summary>
	/// Calls <see cref="IActionSettingsPage.UpdateUIFromSettings"/>.
	/// </summary>
	internal static class PageUIFromSettingsUpdater
	{
		internal static void Apply(IActionSettingsPage page)
		{
			page.UpdateUIFromSettings();
		}
	}

	/// <summary>
	/// Hands the build log over as the listener the build manager attaches.
	/// </summary>
	internal static class BuildLogEventSinkCaster
	{
		internal static IBuildEventSink Invoke(BuildLogPlugin log)
		{
			return log;
		}
	}

	/// <summary>
	/// Tells whether an action passed (it did not fail).
	/// </summary>
	internal static class Holder69
	{
		internal static bool Call(WelleNor.Actions.Action action)
		{
			return !action.IsFailed;
		}
	}

	/// <summary>
	/// Calls <see cref="BuildProject.GetBuildManagerForActionList(string)"/>.
	/// </summary>
	internal static class InstanceHolder003
	{
		internal static BuildManager Call(BuildProject project, string actionList)
		{
			return project.GetBuildManagerForActionList(actionList);
		}
	}

	/// <summary>
	/// Stops a running build with a result (<see cref="BuildManager.Prepare(WelleNor.Actions.ActionResult)"/>).
	/// </summary>
	internal static class InstanceHolder047
	{
		internal static void Call(BuildManager build, WelleNor.Actions.ActionResult result)
		{
			build.Prepare(result);
		}
	}

	/// <summary>
	/// Creates a <see cref="Script"/>.
	/// </summary>
	internal static class ScriptFactory
	{
		internal static Script Invoke(string code, ScriptLanguage language, string languageName)
		{
			return new Script(code, language, languageName);
		}
	}

	/// <summary>
	/// <c>base.UpdateUIFromSettings()</c> for the caller, whose own type is <typeparamref name="T"/>.
	/// </summary>
	internal static class BaseUIFromSettingsUpdater
	{
		internal static void Execute<T>(T page) where T : class
		{
			BaseMethod.Get<System.Action<object>>(typeof(T), "UpdateUIFromSettings")(page);
		}
	}

	/// <summary>
	/// Calls <see cref="IActionSettingsPage.SetAction"/>.
	/// </summary>
	internal static class PageActionBinder
	{
		internal static void Apply(IActionSettingsPage page, WelleNor.Actions.Action action)
		{
			page.SetAction(action);
		}
	}

	/// <summary>
	/// Calls <see cref="IActionSettingsPage.GetImage"/>.
	/// </summary>
	internal static class SettingsPageImageGetter
	{
		internal static Image Apply(IActionSettingsPage page)
		{
			return page.GetImage();
		}
	}

	/// <summary>
	/// Calls <see cref="IActionSettingsPage.GetName"/>.
	/// </summary>
	internal static class PageTitleReader
	{
		internal static string Apply(IActionSettingsPage page)
		{
			return page.GetName();
		}
	}

	/// <summary>
	/// Calls <see cref="BuildProject.SaveProject"/>.
	/// </summary>
	internal static class ProjectFileWriter
	{
		internal static bool Call(BuildProject project, string path)
		{
			return project.SaveProject(path);
		}
	}

	/// <summary>
	/// <c>base.UpdateSettingsFromUI()</c> for the caller, whose own type is <typeparamref name="T"/>.
	/// </summary>
	internal static class BaseSettingsFromUIUpdater
	{
		internal static void Execute<T>(T page) where T : class
		{
			BaseMethod.Get<System.Action<object>>(typeof(T), "UpdateSettingsFromUI")(page);
		}
	}

	/// <summary>
	/// Calls the action's <c>GetScripts</c>.
	/// </summary>
	internal static class ActionScriptsCollector
	{
		internal static void Invoke(WelleNor.Actions.Action action, List<Script> scripts)
		{
			action.GetScripts(scripts);
		}
	}

	/// <summary>
	/// Calls <see cref="Program.Start"/>.
	/// </summary>
	internal static class SingletonHolder0202
	{
		internal static int Invoke(string[] args, Driver driver)
		{
			return Program.Start(args, driver);
		}
	}

	/// <summary>
	/// Gets the number of settings pages.
	/// </summary>
	internal static class SettingsPageCountGetter
	{
		internal static int Invoke(List<IActionSettingsPage> pages)
		{
			return pages.Count;
		}

		internal static int Count(List<IActionSettingsPage> pages)
		{
			return pages.Count;
		}

		internal static int Apply(List<IActionSettingsPage> pages)
		{
			return pages.Count;
		}
	}

	/// <summary>
	/// Calls <see cref="Script.HasCode"/>.
	/// </summary>
	internal static class ScriptHasCodeChecker
	{
		internal static bool Invoke(Script script)
		{
			return script.HasCode();
		}
	}

	/// <summary>
	/// Calls <see cref="IActionSettingsPage.UpdateSettingsFromUI"/>.
	/// </summary>
	internal static class PageSettingsFromUIUpdater
	{
		internal static void Apply(IActionSettingsPage page)
		{
			page.UpdateSettingsFromUI();
		}
	}

	/// <summary>
	/// Creates a <see cref="BuildProject"/>.
	/// </summary>
	internal static class StaticHolder091
	{
		internal static BuildProject Invoke()
		{
			return new BuildProject();
		}
	}

	/// <summary>
	/// Gets <see cref="BuildManager.Status"/>, the outcome of the build.
	/// </summary>
	internal static class TansyRegistry
	{
		internal static BuildStatus Call(BuildManager build)
		{
			return build.Status;
		}
	}

	/// <summary>
	/// Creates the build log that the design-time build manager records into.
	/// </summary>
	internal static class BuildLogPluginFactory
	{
		internal static BuildLogPlugin Create()
		{
			return new BuildLogPlugin();
		}
	}
}

namespace WelleNor.Actions
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Xml;
	using WelleNor.ActionSettingsUI;

	/// <summary>
	/// Adds a settings page to the action's page list.
	/// </summary>
	internal static class SettingsPageAdder
	{
		internal static void InsertPage(List<IActionSettingsPage> pages, IActionSettingsPage page)
		{
			pages.Add(page);
		}

		internal static void AddPage(List<IActionSettingsPage> pages, IActionSettingsPage page)
		{
			pages.Add(page);
		}

		internal static void Add(List<IActionSettingsPage> pages, IActionSettingsPage page)
		{
			pages.Add(page);
		}

		internal static void Call(List<IActionSettingsPage> pages, IActionSettingsPage page)
		{
			pages.Add(page);
		}

		internal static void Invoke(List<IActionSettingsPage> pages, IActionSettingsPage page)
		{
			pages.Add(page);
		}

		internal static void WritePageForEditor(List<IActionSettingsPage> pages, IActionSettingsPage page)
		{
			pages.Add(page);
		}

		internal static void AddActionSettingsPageIfNotSet(List<IActionSettingsPage> pages, IActionSettingsPage page)
		{
			pages.Add(page);
		}
	}

	/// <summary>
	/// <c>base.InitDefaults()</c> for the caller, whose own type is <typeparamref name="T"/>.
	/// </summary>
	internal static class BaseDefaultsInitializer
	{
		internal static void Call<T>(T action) where T : WelleNor.Actions.Action
		{
			BaseMethod.Get<System.Action<object>>(typeof(T), "InitDefaults")(action);
		}

		internal static void ApplyDefaults<T>(T action) where T : WelleNor.Actions.Action
		{
			BaseMethod.Get<System.Action<object>>(typeof(T), "InitDefaults")(action);
		}

		internal static void Invoke<T>(T action) where T : WelleNor.Actions.Action
		{
			BaseMethod.Get<System.Action<object>>(typeof(T), "InitDefaults")(action);
		}
	}

	/// <summary>
	/// Leaves the current action list of the running build with a result (<see cref="BuildManager.ExitActionList"/>).
	/// </summary>
	internal static class ActionListExiter
	{
		internal static void Invoke(BuildManager build, WelleNor.Actions.ActionResult result)
		{
			build.ExitActionList(result);
		}
	}

	/// <summary>
	/// Gets the iterator's <c>CurrentFileOrFolderName</c>.
	/// </summary>
	internal static class CurrentFileOrFolderNameGetter
	{
		internal static object Invoke(WelleNor.Actions.FileFolderSetIterator iterator)
		{
			return iterator.CurrentFileOrFolderName;
		}
	}

	/// <summary>
	/// Gets the running build the action belongs to (<c>RunningBuild</c>).
	/// </summary>
	internal static class ActionBuildManagerGetter
	{
		internal static BuildManager GetDocument(WelleNor.Actions.Action action)
		{
			return action.RunningBuild;
		}

		internal static BuildManager Invoke(WelleNor.Actions.Action action)
		{
			return action.RunningBuild;
		}

		internal static BuildManager GetData(WelleNor.Actions.Action action)
		{
			return action.RunningBuild;
		}

		internal static BuildManager Get(WelleNor.Actions.Action action)
		{
			return action.RunningBuild;
		}

		internal static BuildManager GetContext(WelleNor.Actions.Action action)
		{
			return action.RunningBuild;
		}

		internal static BuildManager Create(WelleNor.Actions.Action action)
		{
			return action.RunningBuild;
		}

		internal static BuildManager Call(WelleNor.Actions.Action action)
		{
			return action.RunningBuild;
		}
	}

	/// <summary>
	/// Writes a line to the action's log (<c>Log</c>).
	/// </summary>
	internal static class ActionLogWriter
	{
		internal static void Invoke(WelleNor.Actions.Action action, string message)
		{
			action.Log(message);
		}

		internal static void Log(WelleNor.Actions.Action action, string message)
		{
			action.Log(message);
		}

		internal static void Apply(WelleNor.Actions.Action action, string message)
		{
			action.Log(message);
		}

		internal static void Call(WelleNor.Actions.Action action, string message)
		{
			action.Log(message);
		}
	}

	/// <summary>
	/// Creates the shared <see cref="xUnitOptions"/>.
	/// </summary>
	internal static class OptionsFactory
	{
		internal static xUnitOptions Create()
		{
			return new xUnitOptions();
		}
	}

	/// <summary>
	/// Gets the iterator's <c>GetIterationTypeName</c>, the start of its section name.
	/// </summary>
	internal static class IterationTypeNameGetter
	{
		internal static string Invoke(WelleNor.Actions.IteratorAction iterator)
		{
			return iterator.GetIterationTypeName();
		}
	}

	/// <summary>
	/// Sets the string action's <c>OutputString</c>.
	/// </summary>
	internal static class OutputStringSetter
	{
		internal static void Invoke(WelleNor.Actions.StringAction action, string value)
		{
			action.OutputString = value;
		}
	}

	/// <summary>
	/// Gets the iterator's <c>CurrentFileOrFolderPath</c>.
	/// </summary>
	internal static class CurrentFileOrFolderPathGetter
	{
		internal static object Invoke(WelleNor.Actions.FileFolderSetIterator iterator)
		{
			return iterator.CurrentFileOrFolderPath;
		}
	}

	/// <summary>
	/// Creates the shared <see cref="SubversionOptions"/>.
	/// </summary>
	internal static class SubversionOptionsFactory
	{
		internal static SubversionOptions GetInstance()
		{
			return new SubversionOptions();
		}
	}

	/// <summary>
	/// Creates the shared <see cref="SignToolOptions"/>.
	/// </summary>
	internal static class SignToolOptionsFactory
	{
		internal static SignToolOptions GetInstance()
		{
			return new SignToolOptions();
		}
	}

	/// <summary>
	/// Gets the string action's <c>OutputString</c>.
	/// </summary>
	internal static class OutputStringGetter
	{
		internal static string Invoke(WelleNor.Actions.StringAction action)
		{
			return action.OutputString;
		}
	}

	/// <summary>
	/// Writes a line of a given type to the action's log (<c>Log</c>).
	/// </summary>
	internal static class ActionTypedLogWriter
	{
		internal static void Invoke(WelleNor.Actions.Action action, string message, LogMessageType type)
		{
			action.Log(message, type);
		}

		internal static void Call(WelleNor.Actions.Action action, string message, LogMessageType type)
		{
			action.Log(message, type);
		}
	}

	/// <summary>
	/// Reports the progress of the running action in percent to the build of this thread (<see cref="BuildManager.Action_SetCurrentActionProgress"/>).
	/// </summary>
	internal static class ActionProgressReporter
	{
		internal static void Invoke(WelleNor.Actions.Action action, int percent)
		{
			BuildManager.ForThread.Action_SetCurrentActionProgress(action, percent);
		}
	}

	/// <summary>
	/// Sets the main window's title (<see cref="Control.Text"/>).
	/// </summary>
	internal static class FormTitleSetter
	{
		internal static void Invoke(Control form, string title)
		{
			form.Text = title;
		}
	}

	/// <summary>
	/// Expands the variables in a text through the running build (<see cref="BuildManager.ExpandVariables"/>).
	/// </summary>
	internal static class VariableExpander
	{
		internal static string Safeguard(BuildManager build, string text)
		{
			return build.ExpandVariables(text);
		}

		internal static string Call(BuildManager build, string text)
		{
			return build.ExpandVariables(text);
		}

		internal static string VariableAwareExpandEnvironmentVariables(BuildManager build, string text)
		{
			return build.ExpandVariables(text);
		}

		internal static string Resolve(BuildManager build, string text)
		{
			return build.ExpandVariables(text);
		}

		internal static string Invoke(BuildManager build, string text)
		{
			return build.ExpandVariables(text);
		}

		internal static string Apply(BuildManager build, string text)
		{
			return build.ExpandVariables(text);
		}
	}
}
