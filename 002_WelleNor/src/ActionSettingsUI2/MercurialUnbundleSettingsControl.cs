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
			// The "as" cast gives null when the step is not a MercurialUnbundle, and the next
			// lines would then throw, so this panel must only be bound to that step type.
			WelleNor.Actions.MercurialUnbundle actionToEdit = ActionSettings as WelleNor.Actions.MercurialUnbundle;
	
			CommonHelpers.SetValue(repository, actionToEdit.Repository);
			CommonHelpers.SetValue(bundleFile, actionToEdit.bundleFile);
			CommonHelpers.SetValue(update, actionToEdit.update);
		}
		
		public override void UpdateSettingsFromUI()
		{
			WelleNor.Actions.MercurialUnbundle actionToEdit = ActionSettings as WelleNor.Actions.MercurialUnbundle;
			
			// Writes back all three fields each time, so a value the user never touched still
			// overwrites the step with what the editor shows.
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
					// Child components are only released on an explicit dispose, not from a
					// finalizer.
					Holder43.Apply(components);
				}
			}
			Holder38.Invoke(this, disposing);
		}
			
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			repository = new PathPopupEditor();
			connectionLabel = LabelFactory.Invoke();
			update = Mantle.Invoke();
			bundleFile = new PathPopupEditor();
			connectionSelectorLabel = LabelFactory.Invoke();
			ContextMenuBuilder.Apply((DevExpress.XtraEditors.Repository.RepositoryItem)(repository.Settings));
			ContextMenuBuilder.Apply((DevExpress.XtraEditors.Repository.RepositoryItem)(SingletonHolder132.Apply(update)));
			ContextMenuBuilder.Apply((DevExpress.XtraEditors.Repository.RepositoryItem)(bundleFile.Settings));
			InstanceHolder058.Invoke(this);
			TabStopSetter.Apply(repository, true);
			HazelRegistry.Apply(repository, System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			LocationSetter.Apply(repository, new System.Drawing.Point(11, 32));
			Holder67.Apply(repository, (StringTable.ReadString(32960)));
			EditorButtonsAdder.Apply(SingletonHolder0293.Apply(repository.Settings), new DevExpress.XtraEditors.Controls.EditorButton[] {
				ProviderHolder09.Invoke(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
			repository.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			TextEditStyleSetter.Apply(repository.Settings, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
			Holder12.Apply(repository, new System.Drawing.Size(435, 20));
			Token002.Apply(repository, 1);
			LocationSetter.Apply(connectionLabel, new System.Drawing.Point(11, 13));
			Holder67.Apply(connectionLabel, (StringTable.ReadString(24017)));
			Holder12.Apply(connectionLabel, new System.Drawing.Size(56, 13));
			Token002.Apply(connectionLabel, 0);
			StaticHolder076.Apply(connectionLabel, (StringTable.ReadString(32981)));
			LocationSetter.Apply(update, new System.Drawing.Point(11, 113));
			Holder67.Apply(update, (StringTable.ReadString(83228)));
			SingletonHolder1112.Apply(SingletonHolder132.Apply(update), (StringTable.ReadString(31070)));
			Holder12.Apply(update, new System.Drawing.Size(168, 19));
			Token002.Apply(update, 4);
			TabStopSetter.Apply(bundleFile, true);
			HazelRegistry.Apply(bundleFile, System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			LocationSetter.Apply(bundleFile, new System.Drawing.Point(11, 77));
			Holder67.Apply(bundleFile, (StringTable.ReadString(90288)));
			EditorButtonsAdder.Apply(SingletonHolder0293.Apply(bundleFile.Settings), new DevExpress.XtraEditors.Controls.EditorButton[] {
				ProviderHolder09.Invoke(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
			bundleFile.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			TextEditStyleSetter.Apply(bundleFile.Settings, DevExpress.XtraEditors.Controls.TextEditStyles.Standard);
			Holder12.Apply(bundleFile, new System.Drawing.Size(435, 20));
			Token002.Apply(bundleFile, 3);
			LocationSetter.Apply(connectionSelectorLabel, new System.Drawing.Point(11, 58));
			Holder67.Apply(connectionSelectorLabel, (StringTable.ReadString(24688)));
			Holder12.Apply(connectionSelectorLabel, new System.Drawing.Size(55, 13));
			Token002.Apply(connectionSelectorLabel, 2);
			StaticHolder076.Apply(connectionSelectorLabel, (StringTable.ReadString(90309)));
			InstanceHolder012.Invoke(this, new System.Drawing.SizeF(6F, 13F));
			AutoScaleModeSetter.Invoke(this, System.Windows.Forms.AutoScaleMode.Font);
			FallbackHolder17.Apply(Token063.Invoke(this), (System.Windows.Forms.Control)(connectionSelectorLabel));
			FallbackHolder17.Apply(Token063.Invoke(this), (System.Windows.Forms.Control)(connectionLabel));
			FallbackHolder17.Apply(Token063.Invoke(this), (System.Windows.Forms.Control)(update));
			FallbackHolder17.Apply(Token063.Invoke(this), (System.Windows.Forms.Control)(bundleFile));
			FallbackHolder17.Apply(Token063.Invoke(this), (System.Windows.Forms.Control)(repository));
			StaticHolder099.Invoke(this, new System.Windows.Forms.Padding(3, 2, 3, 2));
			Holder67.Invoke(this, (StringTable.ReadString(90334)));
			Holder12.Invoke(this, new System.Drawing.Size(466, 155));
			FallbackHolder41.Apply((DevExpress.XtraEditors.Repository.RepositoryItem)(repository.Settings));
			FallbackHolder41.Apply((DevExpress.XtraEditors.Repository.RepositoryItem)(SingletonHolder132.Apply(update)));
			FallbackHolder41.Apply((DevExpress.XtraEditors.Repository.RepositoryItem)(bundleFile.Settings));
			StaticHolder027.Invoke(this, false);
			SingletonHolder0353.Invoke(this);
		}
		#endregion
	}
}
