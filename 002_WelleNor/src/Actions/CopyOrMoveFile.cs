using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;
using WelleNor.Properties;

namespace WelleNor.Actions
{
	/// <summary>
	///Copies or moves a file from one location to another.  
	///Optionally forces the creation of all destination directories.
	/// This Action can be used with any platform that WelleNor can run on.
	///</summary>
	public sealed class CopyOrMoveFile : Action
	{
		/// <summary>
		/// The source file path. Can contain variables.
		/// </summary>
		internal string sourcePath;
		/// <summary>
		/// The destination file path.  Can contain variables, but not wildcards.
		/// </summary>
		internal string destinationPath;
		/// <summary>
		/// Specifies whether to copy=true, or move=false.
		/// </summary>
		internal bool copy = true;
		/// <summary>
		/// Specifies the mode that should be used to overwrite existing files.
		/// </summary>
		internal ExistingFileHandlingMode existingFileHandlingMode = ExistingFileHandlingMode.Overwrite;
		/// <summary>
		/// Specifies whether a copy task that requires new directories in order to target the destination file should first create all necessary directories before failing.
		/// </summary>
		internal bool forceDestinationDirectories = true;

		#region Public Properties
		/// <summary>
		///<para>The path to the source file that you are copying or moving.</para>
		///</summary>
		public string Source { get { return sourcePath; } set { sourcePath = value; } }
		///<summary>
		///<para>The path to the destination file that you are copying or moving to.</para>
		///</summary>
		public string Destination { get { return destinationPath; } set { destinationPath = value; } }
		///<summary>
		///<para>Specifies whether to Copy or Move the source file.</para>
		///<para>If true, the Source file is copied to the Destination.</para>
		///<para>If false, the Source file is moved to the Destination.</para>
		///</summary>
		public bool Copy { get { return copy; } set { copy = value; } }
		///<summary>
		///Specifies the mode that should be used to overwrite an existing file.
		///</summary>
		public ExistingFileHandlingMode ExistingFileHandlingMode { get { return existingFileHandlingMode; } set { existingFileHandlingMode = value; } }
		///<summary>
		///If true, the task forces the creation of all destination directories that don't exist before performing the operation.  
		///</summary>
		public bool ForceDestinationDirectories { get { return forceDestinationDirectories; } set { forceDestinationDirectories = value; } }
		#endregion Public Properties

		#region Action Virtual Function Overrides
		/// <summary>
		/// Returns the descriptive text of this Action.
		/// </summary>
		/// <returns></returns>
		internal override string GetDisplayName() { return Resources._HelpDescription.Element_CopyFile; }
		/// <summary>
		/// Returns the category of this Action.
		/// </summary>
		/// <returns></returns>
		internal override string GetCategory()
		{
			return Resources.HelpKey_CopyOrMoveFile;
		}
		/// <summary>
		/// Return the 16x16 Element image for this Action/Element type.
		/// </summary>
		/// <returns></returns>
		internal override System.Drawing.Image GetIcon() { return Resources.copy_moveFile16; }
		/// <summary>
		/// Make this action a clone of another action.
		/// </summary>
		/// <param name="source"></param>
		internal override void CopyFrom(Action source)
		{
			base.CopyFrom(source);
			CopyOrMoveFile copyOrMove		= source as CopyOrMoveFile;
			sourcePath						= copyOrMove.sourcePath;
			destinationPath					= copyOrMove.destinationPath;
			forceDestinationDirectories		= copyOrMove.forceDestinationDirectories;
			copy = copyOrMove.copy;
			existingFileHandlingMode		= copyOrMove.existingFileHandlingMode;
		}
		#endregion Action Virtual Function Overrides

		#region Persister functions

		/// <summary>
		///Copies or moves a file from one location to another.  Optionally forces the creation of all destination directories.
		///</summary>
		public CopyOrMoveFile() : base() { }

		/// <summary>
		/// Loads values from an XmlNode
		/// </summary>
		/// <param name="actionNode"></param>
		internal override void LoadFromXml(XmlNode actionNode)
		{
			base.LoadFromXml(actionNode);

			sourcePath						= CommonHelpers.GetAttribute(actionNode,	sourcePath,						Resources._Attribute_Source);
			destinationPath					= CommonHelpers.GetAttribute(actionNode,	destinationPath,				Resources._Attribute_Destination);
			forceDestinationDirectories		= CommonHelpers.GetAttribute(actionNode,	forceDestinationDirectories,	Resources._Attribute_ForceDestinationDirectories);
			copy							= CommonHelpers.GetAttribute(actionNode,	copy,							Resources._Attribute_Copy);
			existingFileHandlingMode		= CommonHelpers.GetAttribute<ExistingFileHandlingMode>(actionNode,	existingFileHandlingMode,		Resources._Attribute_ExistingFileHandlingMode);
		}

		/// <summary>
		/// Adds any attributes and values to the XmlNode.
		/// </summary>
		/// <param name="actionNode"></param>
		internal override void SaveToXml(XmlNode actionNode)
		{
			base.SaveToXml(actionNode);

			CommonHelpers.SetAttribute(actionNode, sourcePath,					Resources._Attribute_Source);
			CommonHelpers.SetAttribute(actionNode, destinationPath,				Resources._Attribute_Destination);
			CommonHelpers.SetAttribute(actionNode, forceDestinationDirectories,	Resources._Attribute_ForceDestinationDirectories);
			CommonHelpers.SetAttribute<ExistingFileHandlingMode>(actionNode, existingFileHandlingMode,		Resources._Attribute_ExistingFileHandlingMode);
			CommonHelpers.SetAttribute(actionNode, copy,							Resources._Attribute_Copy);
		}

		#endregion Persister functions

		#region Action function overrides
		/// <summary>
		/// Add the appropriate property pages for this Action.
		/// </summary>
		/// <param name="pages">List of pages.</param>
		/// <param name="pageIndex">Index of first page for this Action.</param>
		internal override void AddSettingsPages(System.Collections.Generic.List<IActionSettingsPage> pages, ref int pageIndex)
		{
			base.AddSettingsPages(pages, ref pageIndex);
			pages.Add(new CopyOrMoveFileSettingsControl());
		}

		/// <summary>
		/// Called by the action processor, and never directly called by user code.
		/// </summary>
		/// <returns></returns>
		internal override bool Execute()
		{
			string expandedSource = CommonHelpers.NormalizePath(RunningBuild.ExpandVariables(sourcePath));
			string expandedDestination = CommonHelpers.NormalizePath(RunningBuild.ExpandVariables(destinationPath));

			try
			{
				// The finally block closes the properties log section even when logging a line
				// throws.
				Log(Resources.Generic_LogString_TaskProperties, SectionType.Properties, LogMessageType.Detail);
				Log(string.Format(CultureInfo.CurrentCulture, Resources.Action_GenericSourceString, expandedSource));
				Log(string.Format(CultureInfo.CurrentCulture, Resources.Action_GenericDestinationString, expandedDestination));
			}
			finally
			{
				CloseLogSection();
			}

			// A bare file name such as "out.txt" has no directory part and fails here, so a
			// relative name never silently resolves against the working directory.
			string destinationDirectory = Path.GetDirectoryName(expandedDestination);
			if (string.IsNullOrEmpty(destinationDirectory))
			{
				return Error(Resources.Action_CopyFile_NullDestinationDirectory);
			}

			// A missing folder is created only when forceDestinationDirectories is set.
			// CreateDirectory also builds every missing parent, for example both "a" and "a\b" for
			// "a\b\out.txt".
			if (!Directory.Exists(destinationDirectory))
			{
				if (forceDestinationDirectories)
				{
					Log(string.Format(CultureInfo.CurrentCulture, Resources.Action_CopyFile_CreateDestinationDirectory, destinationDirectory), LogMessageType.Detail);
					Directory.CreateDirectory(destinationDirectory);
					Log(Resources.Action_LogElaborator_DirectoryCreated, LogMessageType.Detail);
				}
				else
				{
					return Error(string.Format(CultureInfo.CurrentCulture, Resources.Action_CopyFile_DestinationDirectoryNotFound, destinationDirectory));
				}
			}

			// This flag is needed only by a move, because File.Move will not replace an existing
			// file while File.Copy is called with overwrite true.
			bool deleteExistingDestinationFile = false;
			if (File.Exists(expandedDestination))
			{
				deleteExistingDestinationFile = true;
				switch (existingFileHandlingMode)
				{
					case ExistingFileHandlingMode.Fail:
						return Error(string.Format(CultureInfo.CurrentCulture, Resources.Action_CopyFile_DestinationExistsAndOverwriteModelIsError, expandedDestination));
					case ExistingFileHandlingMode.Skip:
						return Skip(string.Format(CultureInfo.CurrentCulture, Resources.Action_CopyFile_DestinationExistsAndOverwriteModelIsSkip, expandedDestination));
					case ExistingFileHandlingMode.OverwriteIfNewer:
					{
						// Times are compared by last write time. Equal times skip, so a
						// destination written at 10:00 is replaced only by a source written after
						// 10:00.
						if (!(File.GetLastWriteTime(expandedDestination) < File.GetLastWriteTime(expandedSource)))
						{
							return Skip(string.Format(CultureInfo.CurrentCulture, Resources.Action_CopyFile_DestinationExistsAndOverwriteModelIsOverwriteIfNewer, expandedDestination));
						}
						break;
					}
					case ExistingFileHandlingMode.OverwriteIfOlder:
					{
						// This is the mirror of the case above. The destination must be strictly
						// newer than the source to be replaced, and equal times skip.
						if (!(File.GetLastWriteTime(expandedDestination) > File.GetLastWriteTime(expandedSource)))
						{
							return Skip(string.Format(CultureInfo.CurrentCulture, StringTable.ReadString(78603), expandedDestination));
						}
						break;
					}
					case ExistingFileHandlingMode.Overwrite:
					// Any unknown mode value is treated as Overwrite.
					default:
						break;
				}
			}

			if (copy)
			{
				File.Copy(expandedSource, expandedDestination, true);
				Log(Resources.Action_CopyFile_CopySucceeded);
			}
			else
			{
				// The existing destination is deleted before the move. If the move then fails, the
				// old destination file is already gone.
				if (deleteExistingDestinationFile)
				{
					File.Delete(expandedDestination);
					Log(Resources.Action_CopyFile_DeletedExistingDestinationFile);
				}
				File.Move(expandedSource, expandedDestination);
				Log(Resources.Action_MoveFile_MoveSucceeded);
			}

			return true;
		}

		internal override string GetDescription()
		{
			string task = copy ? Resources._Attribute_Copy : Resources.Action_Generic_MoveStringPresent;

			return string.Format(CultureInfo.CurrentCulture, StringTable.ReadString(100461), task, sourcePath, destinationPath);
		}
		#endregion Action function overrides
	}
}
