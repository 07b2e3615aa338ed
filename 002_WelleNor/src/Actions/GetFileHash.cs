using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	/// <summary>
	/// Computes the MD5 or SHA-1 hash of a file; the hash is Hash, in hexadecimal.
	/// </summary>
	public sealed class GetFileHash : Action
	{
		internal string strPathToFile;
		internal HashType HashType = HashType.MD5;

		public GetFileHash()
		{
		}

		/// <summary>
		/// The hash of the file in hexadecimal.
		/// </summary>
		[Help]
		public string Hash
		{
			get;
			internal set;
		}

		internal override string GetDisplayName()
		{
			return "GetFileHash";
		}

		internal override string GetCategory()
		{
			return StringTable.ReadString(20383);
		}

		internal override string GetDescription()
		{
			return string.Format("{0} hash of '{1}'", HashType, strPathToFile);
		}

		internal override Image GetIcon()
		{
			return Properties.Resources.key;
		}

		internal override bool Execute()
		{
			string path = CommonHelpers.NormalizePath(RunningBuild.ExpandVariables(strPathToFile));
			if (CommonHelpers.IsNullOrEmpty(path))
				return Error("No file is set.");
			if (!File.Exists(path))
				return Error(string.Format("The file '{0}' does not exist.", path));
			using (HashAlgorithm algorithm = HashType == HashType.SHA1 ? (HashAlgorithm)SHA1.Create() : MD5.Create())
			using (FileStream stream = File.OpenRead(path))
			{
				Hash = algorithm.ComputeHash(stream).ToHexString();
			}
			Log(string.Format("{0} of '{1}': {2}", HashType, path, Hash));
			return true;
		}

		internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int selectedPage)
		{
			base.AddSettingsPages(pages, ref selectedPage);
			pages.Add(new FileHashSettingsPanel());
		}

		internal override void SaveToXml(XmlNode node)
		{
			base.SaveToXml(node);
			CommonHelpers.SetAttribute(node, strPathToFile, "File");
			CommonHelpers.SetAttribute(node, HashType, "HashType");
		}

		internal override void LoadFromXml(XmlNode node)
		{
			base.LoadFromXml(node);
			strPathToFile = CommonHelpers.GetAttribute(node, strPathToFile, "File");
			HashType = CommonHelpers.GetAttribute(node, HashType, "HashType");
		}

		internal override void CopyFrom(Action action)
		{
			base.CopyFrom(action);
			GetFileHash source = (GetFileHash)action;
			strPathToFile = source.strPathToFile;
			HashType = source.HashType;
		}
	}
}
