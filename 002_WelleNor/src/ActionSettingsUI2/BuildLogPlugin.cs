/*
 * Builds a tree of log nodes from build events, shows it in a DevExpress virtual tree list, and
 * saves or loads the build's summary as XML attributes. BuildLogPlugin receives events through
 * IBuildEventSink. ActionStarted adds an ActionNode, LogMessage adds section or message nodes,
 * SectionStarted moves the manager's current section back to its parent, and ActionFinished
 * updates counters and prunes nodes. BuildStarted stores the manager that the other handlers ask
 * for the current section, so it must arrive before them. ScriptHost runs IronPython code built
 * from an embedded template, with the build manager and its variables placed in scope.
 */
using System; 
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml; 
using WelleNor.Actions; 
using IronPython.Hosting;
using Microsoft.Scripting.Hosting;
namespace WelleNor.ActionSettingsUI2
{ 
	internal sealed class BuildLogPlugin : ILogNode, IBuildEventSink
    { 
		internal BuildLogPlugin()
		{
		}
		/// <summary>
		/// Wraps CreateNode, the mapping from XML element names to node types, in a CacheState.
		/// </summary>
		internal static CommonHelpers.CacheState NodeFactory = new CommonHelpers.CacheState(CreateNode);
		/// <summary>
		/// Column 0 gets the plugin itself and column 1 a fixed string-table text; any other column
		/// is left unset.
		/// </summary>
		public override void VirtualTreeGetCellValue(DevExpress.XtraTreeList.VirtualTreeGetCellValueInfo info)
        { 
			switch (info.Column.AbsoluteIndex) { 
				default:
					return;
				case 0:
					info.CellData = this;
					return;
				case 1:
					info.CellData = StringTable.ReadString(6210);
					return; 
			} 
		}
		/// <summary>
		/// Maps action ids to their ActionNode. Inline actions are registered to their parent's
		/// node, so several ids can share one node. This table has its own lock, separate from the
		/// lock on the plugin.
		/// </summary>
		internal System.Collections.Generic.Dictionary<long, ActionNode> nodesById = new System.Collections.Generic.Dictionary<long, ActionNode>();
		/// <summary>
		/// The key is action.Id plus KeyOffset. TryGetValue leaves result null when nothing is
		/// registered, and callers check for that.
		/// </summary>
		private ActionNode FindNode(WelleNor.Actions.Action action)
		{
			ActionNode result;
			lock(nodesById)
			{
				nodesById.TryGetValue(action.Id+KeyOffset, out result);
			}
			return result;
		}
		/// <summary>
		/// Registering the same id again replaces the table entry but leaves the earlier node in
		/// the tree.
		/// </summary>
		private void RegisterNode(WelleNor.Actions.Action action, ActionNode node)
		{ 
			lock(nodesById)
			{
				nodesById[action.Id] = node;
			}
		}
		/// <summary>
		/// Set by every change to the tree or build name; nothing here clears it.
		/// </summary>
		internal bool isDirty = false; 
		/// <summary>
		/// Finishes the action's current section rather than opening one. It applies kind unless it
		/// is Unchanged and name unless it is null, then makes the parent section current. With no
		/// open section, nothing happens.
		/// </summary>
		void IBuildEventSink.SectionStarted(WelleNor.Actions.Action action, string name, WelleNor.SectionType kind)
		{ 
			ActionNode node = FindNode(action); 
			if(node!=null) 
				lock(this) 
				{
					SectionNode section = BuildManager.GetCurrentSection(action);
					if(section!=null)
					{
						if(kind!= WelleNor.SectionType.Unchanged) section.Kind=kind;
						if(name!=null) section.SectionName=name;
						BuildManager.SetCurrentSection(action, section.Parent);
					}
				}
		}
		/// <summary>
		/// Opens a section under the current section, or under the action's node if none is open,
		/// and makes it current. Later messages nest inside it until SectionStarted pops it. Empty
		/// names are ignored.
		/// </summary>
		void IBuildEventSink.LogMessage(WelleNor.Actions.Action action, string name, WelleNor.SectionType kind, WelleNor.LogMessageType messageType) 
		{ 
			ActionNode node = FindNode(action);
			if(node!=null&&!CommonHelpers.IsNullOrEmpty(name)) lock(this)
			{ 
				SectionNode section = new SectionNode(name, kind, messageType);
				ILogNode parent = BuildManager.GetCurrentSection(action);
				if(parent==null) parent = node;
				parent.AddNode(section);
				BuildManager.SetCurrentSection(action, section);
				this.isDirty = true;
			} 
		}
		/// <summary>
		/// Inline actions get no node of their own. They share the parent's node and inherit its
		/// current section, so their output lands in the parent's log.
		/// </summary>
		void IBuildEventSink.ActionStarted(WelleNor.Actions.Action action) 
		{
			if(action.IsInline)
			{ 
				if(action.Parent != null) 
				{ 
					ActionNode parentNode = FindNode(action.Parent); 
					RegisterNode(action, parentNode);
					ILogNode section = BuildManager.GetCurrentSection(action.Parent);
					if(section != null) BuildManager.SetCurrentSection(action, section);
				} 
			} else { 
				ActionNode node = new ActionNode(action); 
				RegisterNode(action, node); 
				if(action.Parent==null) lock(this) 
				{
					AddNode(node); 
					this.isDirty = true;
				} else lock(this)
				{
					ILogNode parent = BuildManager.GetCurrentSection(action.Parent); 
					// A parent with no open section takes the child directly under its own node.
					if(parent == null) parent = FindNode(action.Parent); 
					parent.AddNode(node); 
					this.isDirty = true;
				} 
			} 
		}
		/// <summary>
		/// For an unregistered action FindNode returns null, so AddNode throws a
		/// NullReferenceException.
		/// </summary>
		internal void AddChild(WelleNor.Actions.Action action, ILogNode child) 
		{ 
			ActionNode node = FindNode(action); 
			node.AddNode(child); 
		} 
		/// <summary>
		/// StringSplitOptions.None keeps blank lines. On Windows, "a\r\n\r\nb" becomes three
		/// LogMessageNodes, the middle one empty.
		/// </summary>
		void IBuildEventSink.LogMessage(WelleNor.Actions.Action action, string message, WelleNor.LogMessageType messageType) 
		{ 
			ActionNode node = FindNode(action);
			if(node!=null){
				string[] lines = message.Split(
					new string[]{Environment.NewLine},
					System.StringSplitOptions.None);
				lock(this) 
				{
					ILogNode parent = BuildManager.GetCurrentSection(action);
					if(parent==null) parent = node;
					foreach(string line in lines){
						parent.AddNode(
							new LogMessageNode(line, messageType));
						isDirty = true;
					} 
				}
			} 
		} 
		/// <summary>
		/// Uses the same four attribute names that SaveSettings writes, then lets the base class
		/// load the rest.
		/// </summary>
		public override void LoadSettings(System.Xml.XmlNode node)
		{ 
			BuildName=CommonHelpers.GetAttribute(node, BuildName, StringTable.ReadString(519)); 
			ActionCount=CommonHelpers.GetAttribute(node, ActionCount, StringTable.ReadString(109047)); 
			FailureCount=CommonHelpers.GetAttribute(node, FailureCount, StringTable.ReadString(109072)); 
			SuccessCount=CommonHelpers.GetAttribute(node, SuccessCount, StringTable.ReadString(109099)); 
			base.LoadSettings(node); 
		}
		/// <summary>
		/// Exceptions from XmlDocument.Load propagate to the caller.
		/// </summary>
		internal void LoadFromXml(string path) 
		{
			CommonHelpers.EnsureNotEmpty(path); 
			XmlDocument document = new XmlDocument(); 
			document.Load(path); 
			LoadSettings(document.DocumentElement); 
		} 
		/// <summary>
		/// Builds a new document with one root element and lets SaveSettings fill it; Save replaces
		/// any existing file at path.
		/// </summary>
		internal void SaveToFile(string path) 
		{ 
			XmlDocument document = new XmlDocument();
			XmlNode root = document.CreateElement(StringTable.ReadString(748));
			document.AppendChild(root);
			SaveSettings(root);
            document.Save(path); 
		} 
		public override void SaveSettings(System.Xml.XmlNode node) 
		{ 
			CommonHelpers.SetAttribute(node, BuildName, StringTable.ReadString(519)); 
			CommonHelpers.SetAttribute(node, ActionCount, StringTable.ReadString(109047)); 
			CommonHelpers.SetAttribute(node, FailureCount, StringTable.ReadString(109072)); 
			CommonHelpers.SetAttribute(node, SuccessCount, StringTable.ReadString(109099)); 
			base.SaveSettings(node); 
		}
		/// <summary>
		/// Compares the element name with three string-table entries; any other name yields null.
		/// </summary>
		internal static ISettingsPersistable CreateNode(XmlNode node, Type type) 
		{ 
			string name=node.Name; 
			if(name!=null) 
			{
				if(name == StringTable.ReadString(5406)) return new ActionNode();
				if(name == StringTable.ReadString(11798)) return new LogMessageNode();
				if(name == StringTable.ReadString(109032)) return new SectionNode();
			}
			return null;
		}
		internal int ActionCount = 0; 
		internal int SuccessCount = 0; 
		internal int FailureCount = 0; 
		internal int IgnoredFailureCount = 0; 
		/// <summary>
		/// Counts only actions that are not excluded and have a parent, so top-level actions are
		/// never counted. A result outside the three listed cases raises ActionCount alone.
		/// </summary>
		void IBuildEventSink.ActionFinished(WelleNor.Actions.Action action) 
		{ 
			if(!action.HasFlag(ActionFlags.ExcludeFromCount)) 
				if(action.Parent != null) 
				{ 
					ActionCount++; 
					if(action.Result==WelleNor.Actions.ActionResult.Success) 
						SuccessCount++; 
					else if(action.Result==WelleNor.Actions.ActionResult.Failure) 
						FailureCount++;
					else if(action.Result==WelleNor.Actions.ActionResult.FailureIgnored) 
						IgnoredFailureCount++; 
				} 
			// Pruning: with KeepInLog false, the node leaves its parent unless the action failed
			// and KeepOnFailure is set. With KeepInLog true and KeepOutput false, only its
			// children are cleared, under the same failure rule.
			if(!action.IsInline) 
			{ 
				ActionNode node = FindNode(action); 
				node.Result = action.Result; 
				node.EndTime = action.EndTime; 
				if(!action.KeepInLog) 
					if(action.IsFailed) 
					{ 
						if(!action.KeepOnFailure) node.Parent.Children.Remove(node); 
					} 
					else 
						node.Parent.Children.Remove(node); 
				else if(!action.KeepOutput) 
					if(action.IsFailed)
					{ 
						if(!action.KeepOnFailure) node.Children.Clear(); 
					}
					else 
						node.Children.Clear(); 
			} 
		} 
		void IBuildEventSink.BuildStarted(WelleNor.BuildManager manager) 
		{
            this.BuildName = manager.BuildName;
            this.isDirty = true;
            this.BuildManager = manager; 
		}
		void IBuildEventSink.BuildFinished(WelleNor.BuildManager manager)
		{
            this.isDirty = true;
		}
		internal string BuildName; 
		internal int PendingCount = 0; 
		internal WelleNor.BuildManager BuildManager = null; 
		internal int KeyOffset = 0;
	} 
	/// <summary>
	/// Holds one IronPython engine. The executing assembly is loaded into it so scripts can use
	/// this program's types.
	/// </summary>
	internal sealed class ScriptHost 
	{ 
		internal string EngineName; 
		private ScriptEngine engine; 
		/// <summary>
		/// Records references already loaded; the values are always null.
		/// </summary>
		internal System.Collections.Generic.Dictionary<string, object> LoadedModules = new System.Collections.Generic.Dictionary<string, object>(); 
		internal ScriptHost()
		{ 
			engine = Python.CreateEngine(); 
			engine.Runtime.LoadAssembly(Assembly.GetExecutingAssembly()); 
			EngineName = CommonHelpers.ReadEmbeddedText(StringTable.ReadString(109199)); 
		} 
		/// <summary>
		/// Created when the type initialises, which also creates the engine.
		/// </summary>
		internal static ScriptHost Instance = new ScriptHost(); 
		internal System.Exception Execute(string script, WelleNor.BuildManager manager)
		{ 
			// Each non-empty reference loads once: LoadFrom when it names an existing file,
			// otherwise Assembly.Load treats it as an assembly name.
			foreach(string reference in manager.Settings.ScriptReferences)
			{ 
				if(!CommonHelpers.IsNullOrEmpty(reference))
					if(!LoadedModules.ContainsKey(reference))
					{
						Assembly assembly=(File.Exists(reference)?Assembly.LoadFrom(reference):
                            Assembly.Load(reference));
                        engine.Runtime.LoadAssembly(assembly);
                        LoadedModules.Add(reference, null);
                    }
			}
            // The script and the joined search paths are substituted into the template held in
            // EngineName to produce the code that runs.
            VariableResolver resolver = new VariableResolver();
            resolver.SetValue(StringTable.ReadString(245), script); 
			resolver.SetValue(StringTable.ReadString(254), JoinPaths(manager.Settings.ScriptPaths)); 
			string code = resolver.Expand(EngineName); 
			ScriptScope scope = engine.CreateScope(); 
			// The manager and its variables are each bound under two names.
			scope.SetVariable(StringTable.ReadString(109132), manager);
            scope.SetVariable(StringTable.ReadString(109157), manager);
            scope.SetVariable(StringTable.ReadString(14577), manager.Variables); 
			scope.SetVariable(StringTable.ReadString(109162), manager.Variables); 
			ScriptSource source = engine.CreateScriptSourceFromString(code); 
			// Exceptions raised by the script propagate; otherwise the method returns null.
			source.Execute(scope); 
			return null;
		}
		/// <summary>
		/// Wraps each non-empty path in a fixed prefix and suffix and ends it with a newline. An
		/// empty list gives "".
		/// </summary>
		internal static string JoinPaths(System.Collections.Generic.List<string> paths) 
		{
			StringBuilder builder = new StringBuilder(); 
			foreach(string path in paths)
			{
				if(!CommonHelpers.IsNullOrEmpty(path))
				{
                    builder.Append(StringTable.ReadString(109169));
                    builder.Append(path); 
                    builder.Append(StringTable.ReadString(109180));
                    builder.Append(Environment.NewLine);
				}
			}
			return builder.ToString(); 
		} 
	} 
	internal sealed class PluginException : System.Exception 
	{ public PluginException(string message) : base(message) { }
	  public PluginException(string message, System.Exception inner) : base(message, inner) { } } 
}
