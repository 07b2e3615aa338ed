namespace WelleNor.Properties
{
	/// <summary>
	/// Plainly named strings and images of WelleNor (Properties/Resources.resx).
	/// Images are one blank placeholder; the strings are plain values that each name implies.
	/// </summary>
	internal static class Resources
	{
		private static System.Resources.ResourceManager resourceMan;

		internal static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new System.Resources.ResourceManager("WelleNor.Properties.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}

		internal static System.Drawing.Bitmap _10_media_record
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_10_media_record"); }
		}

		internal static System.Drawing.Bitmap _20
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_20"); }
		}

		internal static System.Drawing.Bitmap _24
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_24"); }
		}

		internal static string _Attribute_Copy
		{
			get { return ResourceManager.GetString("_Attribute_Copy"); }
		}

		internal static string _Attribute_Destination
		{
			get { return ResourceManager.GetString("_Attribute_Destination"); }
		}

		internal static string _Attribute_ExistingFileHandlingMode
		{
			get { return ResourceManager.GetString("_Attribute_ExistingFileHandlingMode"); }
		}

		internal static string _Attribute_FailIfNotExists
		{
			get { return ResourceManager.GetString("_Attribute_FailIfNotExists"); }
		}

		internal static string _Attribute_ForceDestinationDirectories
		{
			get { return ResourceManager.GetString("_Attribute_ForceDestinationDirectories"); }
		}

		internal static string _Attribute_Logging
		{
			get { return ResourceManager.GetString("_Attribute_Logging"); }
		}

		internal static string _Attribute_Recursive
		{
			get { return ResourceManager.GetString("_Attribute_Recursive"); }
		}

		internal static string _Attribute_Source
		{
			get { return ResourceManager.GetString("_Attribute_Source"); }
		}

		internal static System.Drawing.Bitmap _vs_64x64
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_vs_64x64"); }
		}

		internal static System.Drawing.Bitmap AboutBackground
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("AboutBackground"); }
		}

		internal static System.Drawing.Bitmap AboutLogo
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("AboutLogo"); }
		}

		internal static string Action_CopyFile_CopySucceeded
		{
			get { return ResourceManager.GetString("Action_CopyFile_CopySucceeded"); }
		}

		internal static string Action_CopyFile_CreateDestinationDirectory
		{
			get { return ResourceManager.GetString("Action_CopyFile_CreateDestinationDirectory"); }
		}

		internal static string Action_CopyFile_DeletedExistingDestinationFile
		{
			get { return ResourceManager.GetString("Action_CopyFile_DeletedExistingDestinationFile"); }
		}

		internal static string Action_CopyFile_DestinationDirectoryNotFound
		{
			get { return ResourceManager.GetString("Action_CopyFile_DestinationDirectoryNotFound"); }
		}

		internal static string Action_CopyFile_DestinationExistsAndOverwriteModelIsError
		{
			get { return ResourceManager.GetString("Action_CopyFile_DestinationExistsAndOverwriteModelIsError"); }
		}

		internal static string Action_CopyFile_DestinationExistsAndOverwriteModelIsOverwriteIfNewer
		{
			get { return ResourceManager.GetString("Action_CopyFile_DestinationExistsAndOverwriteModelIsOverwriteIfNewer"); }
		}

		internal static string Action_CopyFile_DestinationExistsAndOverwriteModelIsSkip
		{
			get { return ResourceManager.GetString("Action_CopyFile_DestinationExistsAndOverwriteModelIsSkip"); }
		}

		internal static string Action_CopyFile_NullDestinationDirectory
		{
			get { return ResourceManager.GetString("Action_CopyFile_NullDestinationDirectory"); }
		}

		internal static System.Drawing.Bitmap action_ftpcreatedirectory_32px
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("action_ftpcreatedirectory_32px"); }
		}

		internal static string Action_FtpRemote_NullFtpDefineConnection
		{
			get { return ResourceManager.GetString("Action_FtpRemote_NullFtpDefineConnection"); }
		}

		internal static string Action_Generic_GetFtpDirectoryPresent
		{
			get { return ResourceManager.GetString("Action_Generic_GetFtpDirectoryPresent"); }
		}

		internal static string Action_Generic_MoveStringPresent
		{
			get { return ResourceManager.GetString("Action_Generic_MoveStringPresent"); }
		}

		internal static string Action_GenericDestinationString
		{
			get { return ResourceManager.GetString("Action_GenericDestinationString"); }
		}

		internal static string Action_GenericSourceString
		{
			get { return ResourceManager.GetString("Action_GenericSourceString"); }
		}

		internal static System.Drawing.Bitmap action_getdriveinfo_32px
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("action_getdriveinfo_32px"); }
		}

		internal static string Action_GetFtpRemoteDirectory_GetDirectory
		{
			get { return ResourceManager.GetString("Action_GetFtpRemoteDirectory_GetDirectory"); }
		}

		internal static System.Drawing.Bitmap Action_Group_Icon
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Action_Group_Icon"); }
		}

		internal static string Action_Group_Title
		{
			get { return ResourceManager.GetString("Action_Group_Title"); }
		}

		internal static string Action_LogElaborator_DirectoryCreated
		{
			get { return ResourceManager.GetString("Action_LogElaborator_DirectoryCreated"); }
		}

		internal static string Action_MoveFile_MoveSucceeded
		{
			get { return ResourceManager.GetString("Action_MoveFile_MoveSucceeded"); }
		}

		internal static string Action_RegDeleteKey_Fail_NoExist
		{
			get { return ResourceManager.GetString("Action_RegDeleteKey_Fail_NoExist"); }
		}

		internal static string Action_RegDeleteKey_Fail_NullSubkey
		{
			get { return ResourceManager.GetString("Action_RegDeleteKey_Fail_NullSubkey"); }
		}

		internal static string Action_RegDeleteKey_Fail_SubkeyHasChildren
		{
			get { return ResourceManager.GetString("Action_RegDeleteKey_Fail_SubkeyHasChildren"); }
		}

		internal static System.Drawing.Bitmap action_wait_small
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("action_wait_small"); }
		}

		internal static string ActionTouch
		{
			get { return ResourceManager.GetString("ActionTouch"); }
		}

		internal static string AreFilesEqualCheckingFileContents
		{
			get { return ResourceManager.GetString("AreFilesEqualCheckingFileContents"); }
		}

		internal static string AreFilesEqualCheckingFileModified
		{
			get { return ResourceManager.GetString("AreFilesEqualCheckingFileModified"); }
		}

		internal static string AreFilesEqualCheckingFileSize
		{
			get { return ResourceManager.GetString("AreFilesEqualCheckingFileSize"); }
		}

		internal static string AreFilesEqualDescription
		{
			get { return ResourceManager.GetString("AreFilesEqualDescription"); }
		}

		internal static string AreFilesEqualFile1IsLabel
		{
			get { return ResourceManager.GetString("AreFilesEqualFile1IsLabel"); }
		}

		internal static string AreFilesEqualFile1ModifiedLabel
		{
			get { return ResourceManager.GetString("AreFilesEqualFile1ModifiedLabel"); }
		}

		internal static string AreFilesEqualFile1NotSet
		{
			get { return ResourceManager.GetString("AreFilesEqualFile1NotSet"); }
		}

		internal static string AreFilesEqualFile1SizeLabel
		{
			get { return ResourceManager.GetString("AreFilesEqualFile1SizeLabel"); }
		}

		internal static string AreFilesEqualFile2IsLabel
		{
			get { return ResourceManager.GetString("AreFilesEqualFile2IsLabel"); }
		}

		internal static string AreFilesEqualFile2ModifiedLabel
		{
			get { return ResourceManager.GetString("AreFilesEqualFile2ModifiedLabel"); }
		}

		internal static string AreFilesEqualFile2NotSet
		{
			get { return ResourceManager.GetString("AreFilesEqualFile2NotSet"); }
		}

		internal static string AreFilesEqualFile2SizeLabel
		{
			get { return ResourceManager.GetString("AreFilesEqualFile2SizeLabel"); }
		}

		internal static string AreFilesEqualInfoString
		{
			get { return ResourceManager.GetString("AreFilesEqualInfoString"); }
		}

		internal static string AreFilesEqualModifiedSameDate
		{
			get { return ResourceManager.GetString("AreFilesEqualModifiedSameDate"); }
		}

		internal static string AreFilesEqualNotModifiedSameDate
		{
			get { return ResourceManager.GetString("AreFilesEqualNotModifiedSameDate"); }
		}

		internal static string AreFilesEqualNotSameContents
		{
			get { return ResourceManager.GetString("AreFilesEqualNotSameContents"); }
		}

		internal static string AreFilesEqualSameContents
		{
			get { return ResourceManager.GetString("AreFilesEqualSameContents"); }
		}

		internal static string AreFilesEqualSameSizeTestFailed
		{
			get { return ResourceManager.GetString("AreFilesEqualSameSizeTestFailed"); }
		}

		internal static string AreFilesEqualSameSizeTestPassed
		{
			get { return ResourceManager.GetString("AreFilesEqualSameSizeTestPassed"); }
		}

		internal static System.Drawing.Bitmap audiox16
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("audiox16"); }
		}

		internal static string Build_Manipulation__Folder
		{
			get { return ResourceManager.GetString("Build_Manipulation__Folder"); }
		}

		internal static System.Drawing.Bitmap bullet_wrench
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bullet_wrench"); }
		}

		internal static System.Drawing.Bitmap connect_no
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("connect_no"); }
		}

		internal static System.Drawing.Bitmap Continue
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Continue"); }
		}

		internal static System.Drawing.Bitmap CoolBox_rewind
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("CoolBox_rewind"); }
		}

		internal static System.Drawing.Bitmap CoolBox_windows
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("CoolBox_windows"); }
		}

		internal static System.Drawing.Bitmap copy_moveFile16
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("copy_moveFile16"); }
		}

		internal static System.Drawing.Bitmap CreateTextFile
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("CreateTextFile"); }
		}

		internal static System.Drawing.Bitmap cross_script
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cross_script"); }
		}

		internal static System.Drawing.Bitmap database_2
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("database_2"); }
		}

		internal static System.Drawing.Bitmap debuglogx16
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("debuglogx16"); }
		}

		internal static System.Drawing.Bitmap download_ftp_1_
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("download_ftp_1_"); }
		}

		internal static string Extract_Public_Key_Description_Format
		{
			get { return ResourceManager.GetString("Extract_Public_Key_Description_Format"); }
		}

		internal static System.Drawing.Bitmap Extract_Public_Key_Icon
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Extract_Public_Key_Icon"); }
		}

		internal static string Extract_Public_Key_Title
		{
			get { return ResourceManager.GetString("Extract_Public_Key_Title"); }
		}

		internal static System.Drawing.Bitmap FileCompare16x16
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("FileCompare16x16"); }
		}

		internal static System.Drawing.Bitmap folder_horizontal_open
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("folder_horizontal_open"); }
		}

		internal static System.Drawing.Bitmap FTP
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("FTP"); }
		}

		internal static System.Drawing.Bitmap FtpDeleteDirectory
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("FtpDeleteDirectory"); }
		}

		internal static System.Drawing.Bitmap FtpDirectoryIterator
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("FtpDirectoryIterator"); }
		}

		internal static System.Drawing.Bitmap ftpGetRemoteDirectoryMonitor16
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ftpGetRemoteDirectoryMonitor16"); }
		}

		internal static string Generic_LogString_TaskProperties
		{
			get { return ResourceManager.GetString("Generic_LogString_TaskProperties"); }
		}

		internal static System.Drawing.Bitmap GetClockImage()
		{
			return (System.Drawing.Bitmap)ResourceManager.GetObject("GetClockImage");
		}

		internal static System.Drawing.Bitmap GetDocumentDirectoryContainerImage()
		{
			return (System.Drawing.Bitmap)ResourceManager.GetObject("GetDocumentDirectoryContainerImage");
		}

		internal static string HelpKey_CopyOrMoveFile
		{
			get { return ResourceManager.GetString("HelpKey_CopyOrMoveFile"); }
		}

		internal static string HelpKey_GetRemoteDirectory
		{
			get { return ResourceManager.GetString("HelpKey_GetRemoteDirectory"); }
		}

		internal static System.Drawing.Bitmap HttpDownload
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("HttpDownload"); }
		}

		internal static System.Drawing.Bitmap IfThenIcon
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("IfThenIcon"); }
		}

		internal static System.Drawing.Bitmap ImagePromptForValues()
		{
			return (System.Drawing.Bitmap)ResourceManager.GetObject("ImagePromptForValues");
		}

		internal static System.Drawing.Bitmap ImageWindow()
		{
			return (System.Drawing.Bitmap)ResourceManager.GetObject("ImageWindow");
		}

		internal static System.Drawing.Bitmap Internet_File_32x32
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Internet_File_32x32"); }
		}

		internal static System.Drawing.Bitmap isfolderempty
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("isfolderempty"); }
		}

		internal static System.Drawing.Bitmap key
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("key"); }
		}

		internal static System.Drawing.Bitmap ListGacContents
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ListGacContents"); }
		}

		internal static string Mercurial_Add_Description_Format
		{
			get { return ResourceManager.GetString("Mercurial_Add_Description_Format"); }
		}

		internal static string Mercurial_Add_Title
		{
			get { return ResourceManager.GetString("Mercurial_Add_Title"); }
		}

		internal static string Mercurial_Remove_Title
		{
			get { return ResourceManager.GetString("Mercurial_Remove_Title"); }
		}

		internal static System.Drawing.Bitmap nant
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("nant"); }
		}

		internal static string NET_Framework_Folder
		{
			get { return ResourceManager.GetString("NET_Framework_Folder"); }
		}

		internal static System.Drawing.Bitmap NUnitAction
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("NUnitAction"); }
		}

		internal static System.Drawing.Bitmap PasswordIcon
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("PasswordIcon"); }
		}

		internal static System.Drawing.Bitmap pausex16
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("pausex16"); }
		}

		internal static System.Drawing.Bitmap pinginglistx16
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("pinginglistx16"); }
		}

		internal static System.Drawing.Bitmap Placeholder
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Placeholder"); }
		}

		internal static System.Drawing.Bitmap Project
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Project"); }
		}

		internal static System.Drawing.Bitmap RandomNumberIcon
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("RandomNumberIcon"); }
		}

		internal static string RegDeleteKey_DeletedKey
		{
			get { return ResourceManager.GetString("RegDeleteKey_DeletedKey"); }
		}

		internal static System.Drawing.Bitmap RunExternalProgram
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("RunExternalProgram"); }
		}

		internal static System.Drawing.Bitmap RunScript
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("RunScript"); }
		}

		internal static System.Drawing.Bitmap SaveVariables_
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("SaveVariables_"); }
		}

		internal static System.Drawing.Bitmap scriptCondition
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("scriptCondition"); }
		}

		internal static System.Drawing.Bitmap Search
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Search"); }
		}

		internal static System.Drawing.Bitmap SendEMail
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("SendEMail"); }
		}

		internal static System.Drawing.Bitmap SFTPProcessFiles32
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("SFTPProcessFiles32"); }
		}

		internal static System.Drawing.Bitmap SftpRenameIcon
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("SftpRenameIcon"); }
		}

		internal static System.Drawing.Bitmap Subversion
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Subversion"); }
		}

		internal static System.Drawing.Bitmap textfield_rename
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("textfield_rename"); }
		}

		internal static System.Drawing.Bitmap transform_go
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("transform_go"); }
		}

		internal static System.Drawing.Bitmap type_ftp
		{
			get { return (System.Drawing.Bitmap)ResourceManager.GetObject("type_ftp"); }
		}

		internal static class ActionImageResources
		{
			internal static System.Drawing.Bitmap GetMessageBoxImage()
			{
				return (System.Drawing.Bitmap)ResourceManager.GetObject("ActionImageResources.GetMessageBoxImage");
			}

			internal static System.Drawing.Bitmap GetVariableComparisonImage()
			{
				return (System.Drawing.Bitmap)ResourceManager.GetObject("ActionImageResources.GetVariableComparisonImage");
			}
		}

		internal static class ActionResources
		{
			internal static string GetVariableComparisonCannotUnderstandVariable1(object arg0)
			{
				return string.Format(System.Globalization.CultureInfo.CurrentCulture, ResourceManager.GetString("ActionResources.GetVariableComparisonCannotUnderstandVariable1"), arg0);
			}

			internal static string GetVariableComparisonETypeAndEnumComparisonNotSupported()
			{
				return ResourceManager.GetString("ActionResources.GetVariableComparisonETypeAndEnumComparisonNotSupported");
			}

			internal static string variableIs1(object arg0)
			{
				return string.Format(System.Globalization.CultureInfo.CurrentCulture, ResourceManager.GetString("ActionResources.variableIs1"), arg0);
			}

			internal static string winvarUexIs1(object arg0)
			{
				return string.Format(System.Globalization.CultureInfo.CurrentCulture, ResourceManager.GetString("ActionResources.winvarUexIs1"), arg0);
			}
		}

		internal static class Images
		{
			internal static System.Drawing.Bitmap Action_Loop
			{
				get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Images.Action_Loop"); }
			}

			internal static System.Drawing.Bitmap iterator_db_16
			{
				get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Images.iterator_db_16"); }
			}

			internal static System.Drawing.Bitmap reload_16
			{
				get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Images.reload_16"); }
			}

			internal static System.Drawing.Bitmap variable_16
			{
				get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Images.variable_16"); }
			}

			internal static class Icons
			{
				internal static System.Drawing.Bitmap Network
				{
					get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Images.Icons.Network"); }
				}

				internal static System.Drawing.Bitmap Sign
				{
					get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Images.Icons.Sign"); }
				}
			}
		}

		internal static class _HelpDescription
		{
			internal static string Element_CopyFile
			{
				get { return ResourceManager.GetString("_HelpDescription.Element_CopyFile"); }
			}

			internal static string Element_FtpGetRemoteDirectory
			{
				get { return ResourceManager.GetString("_HelpDescription.Element_FtpGetRemoteDirectory"); }
			}

			internal static string Element_RegDeleteKey
			{
				get { return ResourceManager.GetString("_HelpDescription.Element_RegDeleteKey"); }
			}
		}
	}
}
