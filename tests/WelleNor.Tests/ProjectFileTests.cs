using System.IO;
using System.Xml;
using WelleNor.Actions;
using WelleNor.ActionSettingsUI2;
using Xunit;

namespace WelleNor.Tests
{
	/// <summary>
	/// A project file with nested actions goes through BuildProject's own loading and saving.
	/// </summary>
	public class ProjectFileTests
	{
		private static XmlElement Add(XmlNode parent, string name, params string[] attributes)
		{
			XmlElement element = (parent as XmlDocument ?? parent.OwnerDocument).CreateElement(name);
			for (int i = 0; i < attributes.Length; i += 2)
				element.SetAttribute(attributes[i], attributes[i + 1]);
			parent.AppendChild(element);
			return element;
		}

		private static XmlElement AddAction(XmlNode parent, System.Type type, params string[] attributes)
		{
			XmlElement element = Add(parent, type.Name, attributes);
			element.SetAttribute(EngineConsts.xmlAttributeType, type.FullName);
			return element;
		}

		[Fact]
		public void NestedActionsLoadSaveAndLoadBackTheSame()
		{
			// A group holding an IfThen with one condition and a SetVariable under it.
			var document = new XmlDocument();
			XmlElement project = Add(document, StringTable.ReadString(395), StringTable.ReadString(595), "1");
			XmlElement lists = Add(project, StringTable.ReadString(904));
			XmlElement list = Add(lists, StringTable.ReadString(39092), EngineConsts.xmlAttributeName, "Main", EngineConsts.xmlAttributeGuid, "list-1");
			XmlElement group = AddAction(list, typeof(ActionGroup), "ActionID", "ActionGroup1", "Name", "Build");
			XmlElement ifThen = AddAction(group, typeof(IfThen), "ActionID", "IfThen1");
			AddAction(Add(ifThen, "Conditions", "OrAnd", "And"), typeof(FileExists), "Invert", "True", StringTable.ReadString(4240), "input.txt");
			AddAction(ifThen, typeof(SetVariable), "ActionID", "SetVariable1", "variablename", "Answer", "variablevalue", "42");

			string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(folder);
			try
			{
				string original = Path.Combine(folder, "original.hbproj");
				string saved = Path.Combine(folder, "saved.hbproj");
				string savedAgain = Path.Combine(folder, "savedAgain.hbproj");
				document.Save(original);

				var loaded = new BuildProject();
				loaded.LoadProject(original);
				loaded.SaveProject(saved);
				var reloaded = new BuildProject();
				reloaded.LoadProject(saved);
				reloaded.SaveProject(savedAgain);

				Assert.Equal(File.ReadAllText(saved), File.ReadAllText(savedAgain));
				ProjectActionList actions = Assert.Single(reloaded.ActionLists);
				Assert.Equal("Main", actions.Name);
				Assert.Equal("list-1", actions.ActionListID);
				ActionGroup g = Assert.IsType<ActionGroup>(Assert.Single(actions));
				Assert.Equal("Build", g.Name);
				Assert.Equal("ActionGroup1", g.ActionID);
				IfThen i = Assert.IsType<IfThen>(Assert.Single(g.Childs));
				Assert.Equal("IfThen1", i.ActionID);
				Assert.Equal(MultiMatchMode.And, i.Conditions.matchMode);
				FileExists condition = Assert.IsType<FileExists>(Assert.Single(i.Conditions));
				Assert.True(condition.Expression);
				Assert.Equal("input.txt", condition.FilePath);
				SetVariable s = Assert.IsType<SetVariable>(Assert.Single(i.Childs));
				Assert.Equal("SetVariable1", s.ActionID);
				Assert.Equal("Answer", s.VariableName);
				Assert.Equal("42", s.VariableValue);
			}
			finally
			{
				Directory.Delete(folder, true);
			}
		}
	}
}
