/*
 * Binds a MercurialImport action's settings to the editors that InitializeComponent lays out, in
 * both directions. UpdateUIFromSettings copies twelve action properties into fixed controls, and
 * UpdateSettingsFromUI reads the same controls back into the same properties. The two must keep an
 * identical pairing for values to survive a round trip. Both methods read ActionSettings, so it
 * has to be set before either is called.
 */
#region Using Directives


#endregion

namespace WelleNor.ActionSettingsUI2
{
	internal sealed partial class MercurialImportSettingsControl : ActionSettingsControl
	{
		#region Constructors and Destructor

		public MercurialImportSettingsControl()
		{
			// This creates the editors that both update methods read and write, so it must run
			// before either of them.
			this.InitializeComponent();
		}

		#endregion

		#region Methods

		#region Public Methods

		public override string GetName()
		{
			return "Mercurial import";
		}

		public override void UpdateUIFromSettings()
		{
		    // ActionSettings must hold a MercurialImport; with any other type the as-cast gives
		    // null and the next line throws.
		    WelleNor.Actions.MercurialImport action = this.ActionSettings as WelleNor.Actions.MercurialImport;

		    // The code pairs properties with fields, not with captions: Force shows in the box
		    // captioned Recursive, and SourcePath in TextEditTransferCommandSwitches.
		    CommonHelpers.SetValue(this.TextEditImportEntryPath, action.Repository);
		    CommonHelpers.SetValue(this.CheckEditRecursive, action.Force);
		    CommonHelpers.SetValue(this.CheckEditOverwrite, action.Verify);
		    CommonHelpers.SetValue(this.CheckEditClearFirst, action.NoCommit);

		    CommonHelpers.SetValue(this.TextEditTransferCommandSwitches, action.SourcePath);
		    CommonHelpers.SetValue(this.TextEditTransferPath, action.TargetPath);
		    CommonHelpers.SetValue(this.TextEditSwitch, action.Branch);
		    CommonHelpers.SetValue(this.CheckEditExecuteHttpGetAfterUploadFile, action.Overwrite);

		    CommonHelpers.SetValue(this.TextEditDebugSwitch, action.Message);
		    CommonHelpers.SetValue(this.TextEditTransferCommand, action.ImportDirectory);

		    CommonHelpers.SetValue(this.TextEditCacheFolder, action.Remote);
		    CommonHelpers.SetValue(this.CheckEditMirrorLocalDownloadToRemoteDownload, action.Quiet);
		}

		public override void UpdateSettingsFromUI()
		{
		    // This writes back through the same control-to-property pairs as UpdateUIFromSettings;
		    // changing one side alone makes saved values land in other properties.
		    WelleNor.Actions.MercurialImport action = this.ActionSettings as WelleNor.Actions.MercurialImport;

		    action.Repository = CommonHelpers.GetValue(this.TextEditImportEntryPath);
		    action.Force = CommonHelpers.GetValue(this.CheckEditRecursive);
		    action.Verify = CommonHelpers.GetValue(this.CheckEditOverwrite);
		    action.NoCommit = CommonHelpers.GetValue(this.CheckEditClearFirst);

		    action.SourcePath = CommonHelpers.GetValue(this.TextEditTransferCommandSwitches);
		    action.TargetPath = CommonHelpers.GetValue(this.TextEditTransferPath);
		    action.Branch = CommonHelpers.GetValue(this.TextEditSwitch);
		    action.Overwrite = CommonHelpers.GetValue(this.CheckEditExecuteHttpGetAfterUploadFile);

		    action.Message = CommonHelpers.GetValue(this.TextEditDebugSwitch);
		    action.ImportDirectory = CommonHelpers.GetValue(this.TextEditTransferCommand);

		    action.Remote = CommonHelpers.GetValue(this.TextEditCacheFolder);
		    action.Quiet = CommonHelpers.GetValue(this.CheckEditMirrorLocalDownloadToRemoteDownload);
		}

		#endregion

		#endregion
	}
}
