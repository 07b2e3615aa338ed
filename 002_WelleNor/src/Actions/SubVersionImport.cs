using System.Xml;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	/// <summary>
	/// Commits an unversioned folder into a Subversion repository: svn import PATH URL -m MESSAGE.
	/// </summary>
	public sealed class SubVersionImport : SubVersionAction
	{
		internal string ImportPath;
		internal string ImportUrl;
		internal string Message;

		public SubVersionImport()
		{
		}

		internal override string GetDisplayName()
		{
			return "Subversion Import";
		}

		internal override string GetDescription()
		{
			return string.Format("{0} {1} {2}", GetDisplayName(), ImportPath, ImportUrl);
		}

		internal override void CopyFrom(Action action)
		{
			base.CopyFrom(action);
			SubVersionImport source = (SubVersionImport)action;
			ImportPath = source.ImportPath;
			ImportUrl = source.ImportUrl;
			Message = source.Message;
		}

		internal override void SaveToXml(XmlNode node)
		{
			base.SaveToXml(node);
			CommonHelpers.SetAttribute(node, ImportPath, "ImportPath");
			CommonHelpers.SetAttribute(node, ImportUrl, "ImportUrl");
			CommonHelpers.SetAttribute(node, Message, "Message");
		}

		internal override void LoadFromXml(XmlNode node)
		{
			base.LoadFromXml(node);
			ImportPath = CommonHelpers.GetAttribute(node, ImportPath, "ImportPath");
			ImportUrl = CommonHelpers.GetAttribute(node, ImportUrl, "ImportUrl");
			Message = CommonHelpers.GetAttribute(node, Message, "Message");
		}

		internal override void Prepare()
		{
			ExpandValue("import");
			base.Prepare();
			AppendExpanded("-m", Message);
			ExpandAndLog(ImportPath);
			ExpandAndLog(ImportUrl);
		}
	}
}
