using System.Collections.Generic;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	/// <summary>
	/// Moves or renames a file in a Subversion working copy: svn move SOURCE DESTINATION, run in
	/// the working-copy folder.
	/// </summary>
	public sealed class SubVersionMove : SubVersionAction
	{
		internal string sourceFilenameEdit;
		internal string destinationFilenameEdit;

		/// <summary>
		/// The working-copy folder the command runs in; relative names are taken from it.
		/// </summary>
		internal string subversionWCDirEdit;

		public SubVersionMove()
		{
		}

		internal override string GetDisplayName()
		{
			return "Subversion Move";
		}

		internal override string GetDescription()
		{
			return string.Format("{0} {1} {2}", GetDisplayName(), sourceFilenameEdit, destinationFilenameEdit);
		}

		internal override void CopyFrom(Action action)
		{
			base.CopyFrom(action);
			SubVersionMove source = (SubVersionMove)action;
			sourceFilenameEdit = source.sourceFilenameEdit;
			destinationFilenameEdit = source.destinationFilenameEdit;
			subversionWCDirEdit = source.subversionWCDirEdit;
		}

		internal override void SaveToXml(XmlNode node)
		{
			base.SaveToXml(node);
			CommonHelpers.SetAttribute(node, sourceFilenameEdit, "Source");
			CommonHelpers.SetAttribute(node, destinationFilenameEdit, "Destination");
			CommonHelpers.SetAttribute(node, subversionWCDirEdit, "WorkingCopy");
		}

		internal override void LoadFromXml(XmlNode node)
		{
			base.LoadFromXml(node);
			sourceFilenameEdit = CommonHelpers.GetAttribute(node, sourceFilenameEdit, "Source");
			destinationFilenameEdit = CommonHelpers.GetAttribute(node, destinationFilenameEdit, "Destination");
			subversionWCDirEdit = CommonHelpers.GetAttribute(node, subversionWCDirEdit, "WorkingCopy");
		}

		internal override void Prepare()
		{
			ExpandValue("move");
			base.Prepare();
			WorkDirectory = subversionWCDirEdit;
			ExpandAndLog(sourceFilenameEdit);
			ExpandAndLog(destinationFilenameEdit);
		}

		internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int index)
		{
			base.AddSettingsPages(pages, ref index);
			pages.Add(new SubVersionMoveSettingsControl());
		}
	}
}
