namespace WelleNor.ActionSettingsUI2.Properties
{
	/// <summary>
	/// Plainly named strings and images of the action settings pages (ActionSettingsUI2/Properties/Resources.resx).
	/// Images are one blank placeholder; the strings are plain values that each name implies.
	/// </summary>
	internal static class Resources
	{
		private static System.Resources.ResourceManager resourceMan;

		private static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new System.Resources.ResourceManager("WelleNor.ActionSettingsUI2.Properties.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}

		internal static string Actions_ActivePerlUI_MercurialVerify
		{
			get { return ResourceManager.GetString("Actions_ActivePerlUI_MercurialVerify"); }
		}

		internal static string Actions_PublishedFilesSizeUI_Name
		{
			get { return ResourceManager.GetString("Actions_PublishedFilesSizeUI_Name"); }
		}

		internal static string ActionsControl_MercurialVerifyUI_ExecutableLong
		{
			get { return ResourceManager.GetString("ActionsControl_MercurialVerifyUI_ExecutableLong"); }
		}

		internal static string ActionsControl_MercurialVerifyUI_ExecutableShort
		{
			get { return ResourceManager.GetString("ActionsControl_MercurialVerifyUI_ExecutableShort"); }
		}

		internal static System.Drawing.Bitmap AdvancedOptionsImage
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("AdvancedOptionsImage"); }
		}

		internal static System.Drawing.Bitmap ButtonAdd
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ButtonAdd"); }
		}

		internal static System.Drawing.Bitmap ButtonClear
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ButtonClear"); }
		}

		internal static System.Drawing.Bitmap E_Mail
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("E_Mail"); }
		}

		internal static System.Drawing.Bitmap E_Mail_logfile
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("E_Mail_logfile"); }
		}

		internal static System.Drawing.Bitmap FileEdit
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("FileEdit"); }
		}

		internal static System.Drawing.Bitmap HtmlHelp
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("HtmlHelp"); }
		}

		internal static string PublishedFilesSizeUI_Html
		{
			get { return ResourceManager.GetString("PublishedFilesSizeUI_Html"); }
		}

		internal static System.Drawing.Bitmap runExternalProgramPluginImage
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("runExternalProgramPluginImage"); }
		}

		internal static string SendEMail
		{
			get { return ResourceManager.GetString("SendEMail"); }
		}
	}
}
