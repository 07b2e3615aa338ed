namespace WelleNor.Actions
{
	/// <summary>
	/// Plainly named strings of the Throw Exception, Else and Inno Setup actions.
	/// Images are one blank placeholder; the strings are plain values that each name implies.
	/// </summary>
	internal static class R
	{
		private static System.Resources.ResourceManager resourceMan;

		private static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new System.Resources.ResourceManager("WelleNor.Actions.R", typeof(R).Assembly);
				}
				return resourceMan;
			}
		}

		internal static string ARB
		{
			get { return ResourceManager.GetString("ARB"); }
		}

		internal static string BaseDirectory
		{
			get { return ResourceManager.GetString("BaseDirectory"); }
		}

		internal static string BaseValue
		{
			get { return ResourceManager.GetString("BaseValue"); }
		}

		internal static string Define
		{
			get { return ResourceManager.GetString("Define"); }
		}

		internal static string DefinesDictionary
		{
			get { return ResourceManager.GetString("DefinesDictionary"); }
		}

		internal static string Else
		{
			get { return ResourceManager.GetString("Else"); }
		}

		internal static string Else_
		{
			get { return ResourceManager.GetString("Else_"); }
		}

		internal static string EnglishName_02_03
		{
			get { return ResourceManager.GetString("EnglishName_02_03"); }
		}

		internal static string Exception
		{
			get { return ResourceManager.GetString("Exception"); }
		}

		internal static string FileOfScript
		{
			get { return ResourceManager.GetString("FileOfScript"); }
		}

		internal static string InnoDefaultIcon
		{
			get { return ResourceManager.GetString("InnoDefaultIcon"); }
		}

		internal static string InnoDefine
		{
			get { return ResourceManager.GetString("InnoDefine"); }
		}

		internal static string InnoDefine2
		{
			get { return ResourceManager.GetString("InnoDefine2"); }
		}

		internal static string InnoSetup
		{
			get { return ResourceManager.GetString("InnoSetup"); }
		}

		internal static string InnoSetupIsNotHere
		{
			get { return ResourceManager.GetString("InnoSetupIsNotHere"); }
		}

		internal static string ISCC
		{
			get { return ResourceManager.GetString("ISCC"); }
		}

		internal static string Message
		{
			get { return ResourceManager.GetString("Message"); }
		}

		internal static string OutputDir
		{
			get { return ResourceManager.GetString("OutputDir"); }
		}

		internal static string QQ
		{
			get { return ResourceManager.GetString("QQ"); }
		}

		internal static string ShowOutput
		{
			get { return ResourceManager.GetString("ShowOutput"); }
		}

		internal static string ThrowException
		{
			get { return ResourceManager.GetString("ThrowException"); }
		}

		internal static string ThrowException_01
		{
			get { return ResourceManager.GetString("ThrowException_01"); }
		}
	}
}
