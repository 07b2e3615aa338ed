/*
 * Acts as the base for persistable build option sets. Subclasses override the hooks for key, view,
 * validation, save, load, copy and image, while this class supplies empty or fixed defaults. The
 * ISettingsPersistable and IImageSource members are implemented explicitly and forward to those
 * overridable hooks.
 */
using System.Xml;
using System.Windows.Forms;
using System.Drawing;
using WelleNor.ActionSettingsUI2;
using WelleNor.Properties;

namespace WelleNor
{
	public class BuildOptions : ISettingsPersistable, IImageSource
	{
		internal int DefaultLevel = 10;
		public BuildOptions()
		{
		}

		internal static BuildOptions Default = new BuildOptions();
		
		internal static string DefaultDisplayName = "Settings";
		
		internal virtual string GetDisplayName()
		{
			return DefaultDisplayName;
		}
		
		internal virtual string GetSettingsKey()
		{
			return "";
		}

		/// <summary>
		/// Selects or creates the child called name under node, then writes this object's settings
		/// into it through SaveSettings. It never reads from that child.
		/// </summary>
		internal void LoadChildSetting(XmlNode node, string name)
		{
			XmlNode newChilodNode = CommonHelpers.SelectOrCreateChild(node, name);
			this.SaveSettings(newChilodNode);
		}

		internal virtual IBuildOptionsView CreateOptionItem()
		{ return null; }

		internal virtual void ValidateSettings()
		{ }

		virtual public void SaveSettings(XmlNode node)
		{

		}

		virtual public void LoadSettings(XmlNode node)
		{

		}


		/// <summary>
		/// Copies settings from the given parent. A src that is not a BuildOptions arrives at
		/// CopySettingsFrom as null.
		/// </summary>
		void ISettingsPersistable.SetParent(ISettingsPersistable src)
		{
			this.CopySettingsFrom(src as BuildOptions);
		}
		virtual public void CopySettingsFrom(BuildOptions src)
				{ 
					
				}

		/// <summary>
		/// Always reports changes, so callers never get to skip this object as unchanged.
		/// </summary>
		bool ISettingsPersistable.HasChanges()
		{ return true; }

		/// <summary>
		/// The default node name is the full type name, such as WelleNor.SignToolOptions.
		/// </summary>
		virtual public string GetXmlNodeName()
		{
			return this.GetType().ToString();
		}

		virtual public Image GetImage()
		{
			return Resources.CoolBox_rewind;
		}

		Image IImageSource.GetImage()
		{ 
		   return GetImage ();
		}

		string IImageSource.GetLabel()
		{
	      return CommonHelpers.GetTypeName(this);
		}

		
	}

}
