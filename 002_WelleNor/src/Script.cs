/*
 * Holds a runnable piece of code as text, with its ScriptLanguage and a FilePath string. It is
 * saved and loaded through explicit ISettingsPersistable members that forward to WriteXml, ReadXml
 * and CopyFrom. In XML, the code goes into a CDATA child named "Script" and the language into a
 * "Language" attribute; FilePath is not stored.
 */
using System;
using WelleNor.ActionSettingsUI2;
using System.Xml;

namespace WelleNor
{
	/// <summary>
	/// Reprezentuje neco, co lze spustit. Muze to byt prikaz nebo skript.
	/// </summary>
	public sealed class Script : ISettingsPersistable
	{
		internal ScriptLanguage Language;
		internal string FilePath;
		internal string Code = "";

		internal Script() {}

		/// <summary>
		/// The single string is stored in FilePath; Code stays "".
		/// </summary>
		internal Script(string language)
		{
			FilePath = language;
		}

		internal Script(string script, ScriptLanguage language, string languageName)
		{
			Code = script;
			Language = language;
			FilePath = languageName;
		}

		public bool HasCode()
		{
			return !CommonHelpers.IsNullOrEmpty(Code);
		}

		/// <summary>
		/// Returns true only when all three fields are equal; string.Equals compares ordinally, so
		/// "a" and "A" differ.
		/// </summary>
		internal bool Matches(Script script)
		{
			if(script == null)
				return false;
			if(Language != script.Language)
				return false;
			if(!string.Equals(FilePath, script.FilePath))
				return false;
			return string.Equals(Code, script.Code);
		}

		internal void CopyFrom(Script script)
		{
			Code = script.Code;
			Language = script.Language;
			FilePath = script.FilePath;
		}

		internal void ReadXml(XmlNode node)
		{
			// Current values are passed as defaults, so a node lacking code or the attribute
			// leaves that field as it was.
			Code = CommonHelpers.GetCDataValue(node, Code);
			Language = CommonHelpers.GetAttribute<ScriptLanguage>(node, Language, "Language");
		}

		internal void WriteXml(XmlNode node)
		{
			CommonHelpers.SetCDataChild(node, "Script", Code);
			CommonHelpers.SetAttribute<ScriptLanguage>(node, Language, "Language");
		}

		#region ISettingsPersistable Members

		void ISettingsPersistable.SaveSettings(XmlNode node)
		{
			WriteXml(node);
		}

		void ISettingsPersistable.LoadSettings(XmlNode node)
		{
			ReadXml(node);
		}

		void ISettingsPersistable.SetParent(ISettingsPersistable script)
		{
			// Copies code, language and path from the object passed in, cast with "as".
			CopyFrom(script as Script);
		}

		bool ISettingsPersistable.HasChanges()
		{
			// True whenever Code is non-empty, the same test as HasCode; a language or path alone
			// does not count as a change.
			return !CommonHelpers.IsNullOrEmpty(Code);
		}

		string ISettingsPersistable.GetXmlNodeName()
		{
			return "Script";
		}

		#endregion
	}
}
