using System;
using System.Collections.Generic;
using System.Xml;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	/// <summary>
	/// A Mercurial step that works on a list of files of the repository.
	/// </summary>
	public class MercurialFileSpecAction : MercurialAction
	{
		/// <summary>
		/// The files, or patterns of files, the command works on.
		/// </summary>
		internal List<string> FileSpec = new List<string>();

		/// <summary>
		/// The right-hand list of the pattern page (the left-hand one is FileSpec).
		/// </summary>
		internal List<string> RightPatterns = new List<string>();

		public MercurialFileSpecAction()
		{
		}

		/// <summary>
		/// Appends each file spec, expanded, to the command line.
		/// </summary>
		internal void AppendFileSpecs()
		{
			ExpandAll(FileSpec);
		}

		internal override void SaveToXml(XmlNode node)
		{
			base.SaveToXml(node);
			CommonHelpers.SetXmlAttributes(node, FileSpec, "FileSpecs", "FileSpec");
			CommonHelpers.SetXmlAttributes(node, RightPatterns, "RightPatterns", "Pattern");
		}

		internal override void LoadFromXml(XmlNode node)
		{
			base.LoadFromXml(node);
			CommonHelpers.CollectXmlValues(node, FileSpec, "FileSpecs", "FileSpec");
			CommonHelpers.CollectXmlValues(node, RightPatterns, "RightPatterns", "Pattern");
		}

		internal override void CopyFrom(Action action)
		{
			base.CopyFrom(action);
			MercurialFileSpecAction source = (MercurialFileSpecAction)action;
			FileSpec = new List<string>(source.FileSpec);
			RightPatterns = new List<string>(source.RightPatterns);
		}
	}
}
