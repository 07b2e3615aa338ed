namespace WelleNor.ActionSettingsUI2
{
	using System.IO;
	using System.Xml;

	/// <summary>
	/// One test of a FileMatchFilter. isPositiveTest false turns the test round: a path then
	/// matches when the test fails.
	/// </summary>
	internal abstract class ActionSettingsModel : ISettingsPersistable
	{
		internal bool isPositiveTest = true;

		/// <summary>
		/// The test itself, before isPositiveTest is applied.
		/// </summary>
		internal abstract bool Test(FileSystemInfo info);

		internal bool Matches(FileSystemInfo info)
		{
			return Test(info) == isPositiveTest;
		}

		internal virtual string GetActionName()
		{
			return GetType().Name;
		}

		public virtual void SaveSettings(XmlNode node)
		{
			CommonHelpers.SetAttribute(node, isPositiveTest, "isPositiveTest");
		}

		public virtual void LoadSettings(XmlNode node)
		{
			isPositiveTest = CommonHelpers.GetAttribute(node, isPositiveTest, "isPositiveTest");
		}

		/// <summary>
		/// Takes over the settings of parent, which must be of the same type.
		/// </summary>
		public virtual void SetParent(ISettingsPersistable parent)
		{
			isPositiveTest = ((ActionSettingsModel)parent).isPositiveTest;
		}

		public bool HasChanges()
		{
			return true;
		}

		/// <summary>
		/// The runtime type name, so that a saved filter is read back as the same type.
		/// </summary>
		public string GetXmlNodeName()
		{
			return GetType().Name;
		}
	}
}
