/*
 * A settings panel that edits a MercurialUnbundle action through two path editors and one check
 * box: repository path, bundle file path and the update flag. UpdateUIFromSettings loads the
 * action's values into the editors, and UpdateSettingsFromUI writes them back.
 */
namespace WelleNor.ActionSettingsUI2
{
	sealed class MercurialUnbundleSettingsControl: ActionSettingsControl
	{
		private System.ComponentModel.IContainer components;
		
		private PathPopupEditor repository;
		private DevExpress.XtraEditors.LabelControl connectionLabel;
		private DevExpress.XtraEditors.CheckEdit update;
		private PathPopupEditor bundleFile;
		private DevExpress.XtraEditors.LabelControl connectionSelectorLabel;
	
		#region Constructor
		public MercurialUnbundleSettingsControl()
		{
			InitializeComponent();
		}
		#endregion
		
		public override string GetName()
		{
			return (StringTable.ReadString(90271));
		}
		
		public override void UpdateUIFromSettings()
		{
			// The as-cast yields null when ActionSettings is some other type, so both update
			// methods need a MercurialUnbundle assigned first.
			WelleNor.Actions.MercurialUnbundle actionToEdit = ActionSettings as WelleNor.Actions.MercurialUnbundle;
	
			CommonHelpers.SetValue(repository, actionToEdit.Repository);
			CommonHelpers.SetValue(bundleFile, actionToEdit.bundleFile);
			CommonHelpers.SetValue(update, actionToEdit.update);
		}
		
		public override void UpdateSettingsFromUI()
		{
			WelleNor.Actions.MercurialUnbundle actionToEdit = ActionSettings as WelleNor.Actions.MercurialUnbundle;
			
			actionToEdit.Repository = CommonHelpers.GetValue(repository);
			actionToEdit.bundleFile = CommonHelpers.GetValue(bundleFile);
			actionToEdit.update = CommonHelpers.GetValue(update);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components!= null)
				{
					Holder43.Apply(components);
				}
			}
			// The base dispose runs whether or not disposing is set; only the components cleanup
			// depends on it.
			BaseDisposeCaller.Invoke(this, disposing);
		}
			
		#region Windows Form Designer generated code
		/// <summary>
		/// Editor repository items are wrapped in BeginInit/EndInit and layout stays suspended
		/// until all five controls are added, so settings apply together.
		/// </summary>
		private void InitializeComponent()
		{
			repository = new PathPopupEditor();
			connectionLabel = LabelFactory.Invoke();
			update = CheckEditFactory.Invoke();
			bundleFile = new PathPopupEditor();
			connectionSelectorLabel = LabelFactory.Invoke();
			BeginInitCaller.Apply((DevExpress.XtraEditors.Repository.RepositoryItem)(repository.Settings));
			BeginInitCaller.Apply((DevExpress.XtraEditors.Repository.RepositoryItem)(CheckEditPropertiesGetter.Apply(update)));
			BeginInitCaller.Apply((DevExpress.XtraEditors.Repository.RepositoryItem)(bundleFile.Settings));
			LayoutSuspender.Invoke(this);
			TabStopSetter.Apply(repository, true);
			AnchorSetter.Apply(repository, System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			LocationSetter.Apply(repository, new System.Drawing.Point(11, 32));
			ControlNameSetter.Apply(repository, (StringTable.ReadString(32960)));
			EditorButtonsAdder.Apply(ButtonEditButtonsGetter.Apply(repository.Settings), new DevExpress.XtraEditors.Controls.EditorButton[] {
				EditorButtonFactory.Invoke(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
			repository.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			TextEditStyleSetter.Apply(repository.Settings, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
			ControlSizeSetter.Apply(repository, new System.Drawing.Size(435, 20));
			TabIndexSetter.Apply(repository, 1);
			LocationSetter.Apply(connectionLabel, new System.Drawing.Point(11, 13));
			ControlNameSetter.Apply(connectionLabel, (StringTable.ReadString(24017)));
			ControlSizeSetter.Apply(connectionLabel, new System.Drawing.Size(56, 13));
			TabIndexSetter.Apply(connectionLabel, 0);
			ControlTextSetter.Apply(connectionLabel, (StringTable.ReadString(32981)));
			LocationSetter.Apply(update, new System.Drawing.Point(11, 113));
			ControlNameSetter.Apply(update, (StringTable.ReadString(83228)));
			CheckEditCaptionSetter.Apply(CheckEditPropertiesGetter.Apply(update), (StringTable.ReadString(31070)));
			ControlSizeSetter.Apply(update, new System.Drawing.Size(168, 19));
			TabIndexSetter.Apply(update, 4);
			TabStopSetter.Apply(bundleFile, true);
			AnchorSetter.Apply(bundleFile, System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			LocationSetter.Apply(bundleFile, new System.Drawing.Point(11, 77));
			ControlNameSetter.Apply(bundleFile, (StringTable.ReadString(90288)));
			EditorButtonsAdder.Apply(ButtonEditButtonsGetter.Apply(bundleFile.Settings), new DevExpress.XtraEditors.Controls.EditorButton[] {
				EditorButtonFactory.Invoke(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
			bundleFile.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			TextEditStyleSetter.Apply(bundleFile.Settings, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
			ControlSizeSetter.Apply(bundleFile, new System.Drawing.Size(435, 20));
			TabIndexSetter.Apply(bundleFile, 3);
			LocationSetter.Apply(connectionSelectorLabel, new System.Drawing.Point(11, 58));
			ControlNameSetter.Apply(connectionSelectorLabel, (StringTable.ReadString(24688)));
			ControlSizeSetter.Apply(connectionSelectorLabel, new System.Drawing.Size(55, 13));
			TabIndexSetter.Apply(connectionSelectorLabel, 2);
			ControlTextSetter.Apply(connectionSelectorLabel, (StringTable.ReadString(90309)));
			AutoScaleDimensionsSetter.Invoke(this, new System.Drawing.SizeF(6F, 13F));
			AutoScaleModeSetter.Invoke(this, System.Windows.Forms.AutoScaleMode.Font);
			ControlAdder.Apply(ControlCollectionGetter.Invoke(this), (System.Windows.Forms.Control)(connectionSelectorLabel));
			ControlAdder.Apply(ControlCollectionGetter.Invoke(this), (System.Windows.Forms.Control)(connectionLabel));
			ControlAdder.Apply(ControlCollectionGetter.Invoke(this), (System.Windows.Forms.Control)(update));
			ControlAdder.Apply(ControlCollectionGetter.Invoke(this), (System.Windows.Forms.Control)(bundleFile));
			ControlAdder.Apply(ControlCollectionGetter.Invoke(this), (System.Windows.Forms.Control)(repository));
			ControlMarginSetter.Invoke(this, new System.Windows.Forms.Padding(3, 2, 3, 2));
			ControlNameSetter.Invoke(this, (StringTable.ReadString(90334)));
			ControlSizeSetter.Invoke(this, new System.Drawing.Size(466, 155));
			EndInitCaller.Apply((DevExpress.XtraEditors.Repository.RepositoryItem)(repository.Settings));
			EndInitCaller.Apply((DevExpress.XtraEditors.Repository.RepositoryItem)(CheckEditPropertiesGetter.Apply(update)));
			EndInitCaller.Apply((DevExpress.XtraEditors.Repository.RepositoryItem)(bundleFile.Settings));
			ResumeLayoutCaller.Invoke(this, false);
			PerformLayoutCaller.Invoke(this);
		}
		#endregion
	}
}
