/*
 * Configures a .NET tool action whose executable is the GAC utility file located for the selected
 * framework version, then hands over to the base preparation.
 */
using System;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions {
	#region --- class ListDownloadCacheContents ---
	public sealed class ListDownloadCacheContents : DotNetToolAction
    {
		#region --- behaviour ---
		public ListDownloadCacheContents () : base () {}

		internal override string GetDisplayName () {
			return StringTable.ReadString (110095);
		}

		internal override System.Drawing.Image GetIcon () {
			return Icons4.gac;
		}

		internal override string GetCategory () {
			return StringTable.ReadString (20362);
		}

		internal override void Prepare () {
            // The tool is located before the argument is expanded and before base preparation, so
            // a missing tool stops Prepare with an exception naming the file instead of running
            // with an empty path.
            ExePath = GacInstall.ToolLocator.FindToolPath(FrameworkVersion, DotNetToolAction.GacUtilFilename);
            if (CommonHelpers.IsNullOrEmpty(ExePath))
                throw new Exception(CommonHelpers.Format(StringTable.ReadString(23399), new object[] { DotNetToolAction.GacUtilFilename }));
 
			ExpandValue(StringTable.ReadString(110152));
			base.Prepare ();
		}
		#endregion // behaviour
	}
	#endregion
}
