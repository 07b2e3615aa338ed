namespace WelleNor
{
	/// <summary>
	/// Plainly named strings of actions and settings pages.
	/// Images are one blank placeholder; the strings are plain values that each name implies.
	/// </summary>
	internal static class Strings
	{
		private static System.Resources.ResourceManager resourceMan;

		private static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new System.Resources.ResourceManager("WelleNor.Strings", typeof(Strings).Assembly);
				}
				return resourceMan;
			}
		}

		/// <summary>
		/// Reads a string of this class by its resource name.
		/// </summary>
		internal static string GetString(string name)
		{
			return ResourceManager.GetString(name);
		}

		internal static string ActionSettings_FolderIsEmpty_Title
		{
			get { return ResourceManager.GetString("ActionSettings_FolderIsEmpty_Title"); }
		}

		internal static string ActionSettings_FolderPath_ButtonDescription
		{
			get { return ResourceManager.GetString("ActionSettings_FolderPath_ButtonDescription"); }
		}

		internal static string ActionSettings_FolderPath_Description
		{
			get { return ResourceManager.GetString("ActionSettings_FolderPath_Description"); }
		}

		internal static string ActionSettings_FolderPath_HeaderText
		{
			get { return ResourceManager.GetString("ActionSettings_FolderPath_HeaderText"); }
		}

		internal static string CreateTextFile_DisplayCaption
		{
			get { return ResourceManager.GetString("CreateTextFile_DisplayCaption"); }
		}

		internal static string CreateTextFile_Err_EmptyFileName
		{
			get { return ResourceManager.GetString("CreateTextFile_Err_EmptyFileName"); }
		}

		internal static string CreateTextFile_Err_FolderNotFound
		{
			get { return ResourceManager.GetString("CreateTextFile_Err_FolderNotFound"); }
		}

		internal static string CreateTextFile_Err_OverwriteMode
		{
			get { return ResourceManager.GetString("CreateTextFile_Err_OverwriteMode"); }
		}

		internal static string CreateTextFile_Msg_Created
		{
			get { return ResourceManager.GetString("CreateTextFile_Msg_Created"); }
		}

		internal static string CreateTextFile_Msg_CreatingFile
		{
			get { return ResourceManager.GetString("CreateTextFile_Msg_CreatingFile"); }
		}

		internal static string CreateTextFile_Msg_CreatingFolder
		{
			get { return ResourceManager.GetString("CreateTextFile_Msg_CreatingFolder"); }
		}

		internal static string CreateTextFile_Msg_Skipped
		{
			get { return ResourceManager.GetString("CreateTextFile_Msg_Skipped"); }
		}

		internal static string CreateTextFile_Msg_WritingData
		{
			get { return ResourceManager.GetString("CreateTextFile_Msg_WritingData"); }
		}

		internal static string CreateTextFile_Name
		{
			get { return ResourceManager.GetString("CreateTextFile_Name"); }
		}

		internal static string DestinationPath
		{
			get { return ResourceManager.GetString("DestinationPath"); }
		}

		internal static string ListGacContents_Arg_Listing
		{
			get { return ResourceManager.GetString("ListGacContents_Arg_Listing"); }
		}

		internal static string ListGacContents_Arg_ShowRefs
		{
			get { return ResourceManager.GetString("ListGacContents_Arg_ShowRefs"); }
		}

		internal static string ListGacContents_Err_NotFound
		{
			get { return ResourceManager.GetString("ListGacContents_Err_NotFound"); }
		}

		internal static string ListGacContents_Name
		{
			get { return ResourceManager.GetString("ListGacContents_Name"); }
		}

		internal static string LocalPath
		{
			get { return ResourceManager.GetString("LocalPath"); }
		}

		internal static string RemotePath
		{
			get { return ResourceManager.GetString("RemotePath"); }
		}

		internal static string SetMercurialBranch
		{
			get { return ResourceManager.GetString("SetMercurialBranch"); }
		}
	}
}
