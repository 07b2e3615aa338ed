using System;
using System.Xml;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	/// <summary>
	/// Compresses an executable with the ASPack packer (the program set as ExecutablePath); the
	/// file to pack is its one argument.
	/// </summary>
	public sealed class ASPack : RunExternalProgramAction
	{
		internal string fileName;

		public ASPack()
		{
		}

		/// <summary>
		/// The executable to compress.
		/// </summary>
		public string File
		{
			get { return fileName; }
			set { fileName = value; }
		}

		internal override string GetDisplayName()
		{
			return "ASPack";
		}

		internal override string GetDescription()
		{
			return String.Format("{0} {1}", GetDisplayName(), fileName);
		}

		internal override void Prepare()
		{
			if (CommonHelpers.IsNullOrEmpty(fileName))
			{
				throw new Exception("No file to compress is set.");
			}

			ExpandValue(fileName);

			base.Prepare();
		}

		internal override void SaveToXml(XmlNode node)
		{
			base.SaveToXml(node);
			CommonHelpers.SetAttribute(node, fileName, "File");
		}

		internal override void LoadFromXml(XmlNode node)
		{
			base.LoadFromXml(node);
			fileName = CommonHelpers.GetAttribute(node, fileName, "File");
		}

		internal override void CopyFrom(Action action)
		{
			base.CopyFrom(action);
			fileName = (action as ASPack).fileName;
		}
	}
}
