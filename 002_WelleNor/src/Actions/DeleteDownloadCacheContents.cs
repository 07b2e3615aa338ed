using System;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	/// <summary>
	/// Runs the GAC tool to delete the contents of the download cache ("/cdl").
	/// </summary>
	public sealed class DeleteDownloadCacheContents : DotNetToolAction
	{
		public DeleteDownloadCacheContents()
		{
		}

		internal override string GetDisplayName()
		{
			return "Delete Download Cache Contents";
		}

		internal override System.Drawing.Image GetIcon()
		{
			return Icons4.gac;
		}

		internal override string GetCategory()
		{
			return StringTable.ReadString(20362);
		}

		internal override void Prepare()
		{
			ExePath = GacInstall.ToolLocator.FindToolPath(FrameworkVersion, DotNetToolAction.GacUtilFilename);
			if (CommonHelpers.IsNullOrEmpty(ExePath))
			{
				throw new Exception(String.Format("{0} not found.", DotNetToolAction.GacUtilFilename));
			}
			ExpandValue("/cdl");
			base.Prepare();
		}
	}
}
