/*
 * Edits a MercurialOptions object through a scrollable panel of DevExpress text, path and check
 * editors. Reset copies six option values into their controls, and Refresh copies the same six
 * back from the controls into the options. Both methods cast the inherited Options to
 * MercurialOptions and pass every value through CommonHelpers.
 */
namespace WelleNor.ActionSettingsUI2
{
	internal sealed class MercurialOptionsEditor : OptionsEditorControl
	{   
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl connectionLabel;
		private DevExpress.XtraEditors.TextEdit executablePathTextEdit;
		private DevExpress.XtraEditors.LabelControl labelNameHint;
		private DevExpress.XtraEditors.TextEdit revisionTextEdit;
		private DevExpress.XtraEditors.LabelControl connectionSelectorLabel;
		private DevExpress.XtraEditors.LabelControl labelExtraPath;
		private PathPopupEditor extraPathEditor;
		private DevExpress.XtraEditors.CheckEdit fetchBeforeBuildCheckEdit;
		private DevExpress.XtraEditors.CheckEdit showOutputCheckEdit;
		private DevExpress.XtraEditors.XtraScrollableControl scrollableControl;
		private DevExpress.XtraEditors.CheckEdit cleanBeforeBuildCheckEdit;
		private DevExpress.XtraEditors.LabelControl labelDirectory;
		private PathPopupEditor argumentsEditor;
		
		public MercurialOptionsEditor()
		{
			InitializeComponent();
		} 
		
		public override void Refresh() {
			base.Refresh();
			var options = Options as WelleNor.MercurialOptions;
			// Only the executable path goes through ValueOrDefault, with a default read from the
			// string table; the other five values are stored exactly as read.
			options.ExecutablePath = CommonHelpers.ValueOrDefault(CommonHelpers.GetValue(executablePathTextEdit), StringTable.ReadString(124221));
			options.ShowOutput = CommonHelpers.GetValue(showOutputCheckEdit);
			options.FetchBeforeBuild = CommonHelpers.GetValue(fetchBeforeBuildCheckEdit);
			options.Arguments = CommonHelpers.GetValue(argumentsEditor);
			options.CleanBeforeBuild = CommonHelpers.GetValue(cleanBeforeBuildCheckEdit);
			options.Revision = CommonHelpers.GetValue(revisionTextEdit);
		}
		
		public override void Reset() {
			base.Reset();
			var options = Options as WelleNor.MercurialOptions;
			CommonHelpers.SetValue(executablePathTextEdit, options.ExecutablePath);
			CommonHelpers.SetValue(showOutputCheckEdit, options.ShowOutput);
			CommonHelpers.SetValue(fetchBeforeBuildCheckEdit, options.FetchBeforeBuild);
			CommonHelpers.SetValue(argumentsEditor, options.Arguments);
			CommonHelpers.SetValue(cleanBeforeBuildCheckEdit, options.CleanBeforeBuild);
			CommonHelpers.SetValue(revisionTextEdit, options.Revision);
		}
		
		protected override void Dispose( bool disposing )
		{
			// The components container is disposed only when disposing is true and it exists.
			if (disposing) { if(components != null) components.Dispose(); }
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Each BeginInit and SuspendLayout call below is paired with an EndInit or ResumeLayout at
		/// the end, so settings and layout are applied once, after all controls are configured.
		/// </summary>
		private void InitializeComponent()
		{
			this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
			this.executablePathTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.labelNameHint = new DevExpress.XtraEditors.LabelControl();
			this.revisionTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.connectionSelectorLabel = new DevExpress.XtraEditors.LabelControl();
			this.labelExtraPath = new DevExpress.XtraEditors.LabelControl();
			this.extraPathEditor = new PathPopupEditor();
			this.fetchBeforeBuildCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.showOutputCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.scrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
			this.cleanBeforeBuildCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.labelDirectory = new DevExpress.XtraEditors.LabelControl();
			this.argumentsEditor = new PathPopupEditor();
			
			((System.ComponentModel.ISupportInitialize)(this.executablePathTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.revisionTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.extraPathEditor.Settings)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fetchBeforeBuildCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.showOutputCheckEdit.Properties)).BeginInit();
			this.scrollableControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cleanBeforeBuildCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.argumentsEditor.Settings)).BeginInit();

			this.SuspendLayout();
		
			this.connectionLabel.Location = new System.Drawing.Point(11, 13);
			this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.connectionLabel.Name = StringTable.ReadString(24017);
			this.connectionLabel.Size = new System.Drawing.Size(74, 13);
			this.connectionLabel.TabIndex = 0;
			this.connectionLabel.Text = StringTable.ReadString(124234);
			this.executablePathTextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
			this.executablePathTextEdit.Location = new System.Drawing.Point(11, 31);
			this.executablePathTextEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.executablePathTextEdit.Name = StringTable.ReadString(124263);
			this.executablePathTextEdit.Size = new System.Drawing.Size(567, 20);
			this.executablePathTextEdit.TabIndex = 1;
			this.labelNameHint.Location = new System.Drawing.Point(11, 150);
			this.labelNameHint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.labelNameHint.Name = StringTable.ReadString(24394);
			this.labelNameHint.Size = new System.Drawing.Size(53, 13);
			this.labelNameHint.TabIndex = 5;
			this.labelNameHint.Text = StringTable.ReadString(60400);
			this.revisionTextEdit.Location = new System.Drawing.Point(90, 147);
			this.revisionTextEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.revisionTextEdit.Name = StringTable.ReadString(89791);
			this.revisionTextEdit.Size = new System.Drawing.Size(219, 20);
			this.revisionTextEdit.TabIndex = 6;
			this.connectionSelectorLabel.Appearance.Font = new System.Drawing.Font(StringTable.ReadString(13347), 8.25F, System.Drawing.FontStyle.Bold);
			this.connectionSelectorLabel.Location = new System.Drawing.Point(11, 68);
			this.connectionSelectorLabel.Name = StringTable.ReadString(24688);
			this.connectionSelectorLabel.Size = new System.Drawing.Size(266, 13);
			this.connectionSelectorLabel.TabIndex = 2;
			this.connectionSelectorLabel.Text = StringTable.ReadString(64201);
			this.labelExtraPath.Location = new System.Drawing.Point(11, 176);
			this.labelExtraPath.Name = StringTable.ReadString(25023);
			this.labelExtraPath.Size = new System.Drawing.Size(47, 13);
			this.labelExtraPath.TabIndex = 7;
			this.labelExtraPath.Text = StringTable.ReadString(44467);
			this.extraPathEditor.AllowDrop = true;
			this.extraPathEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
			this.extraPathEditor.Location = new System.Drawing.Point(90, 173);
			this.extraPathEditor.Name = StringTable.ReadString(44607);
			this.extraPathEditor.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
						new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
			this.extraPathEditor.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.extraPathEditor.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.extraPathEditor.Size = new System.Drawing.Size(219, 20);
			this.extraPathEditor.TabIndex = 8;
			this.fetchBeforeBuildCheckEdit.Location = new System.Drawing.Point(11, 256);
			this.fetchBeforeBuildCheckEdit.Name = StringTable.ReadString(35204);
			this.fetchBeforeBuildCheckEdit.Properties.Caption = StringTable.ReadString(44770);
			this.fetchBeforeBuildCheckEdit.Size = new System.Drawing.Size(467, 19);
			this.fetchBeforeBuildCheckEdit.TabIndex = 11;
			this.showOutputCheckEdit.Location = new System.Drawing.Point(11, 231);
			this.showOutputCheckEdit.Name = StringTable.ReadString(33697);
			this.showOutputCheckEdit.Properties.Caption = StringTable.ReadString(45049);
			this.showOutputCheckEdit.Size = new System.Drawing.Size(467, 19);
			this.showOutputCheckEdit.TabIndex = 10;
			this.scrollableControl.Controls.AddRange(new System.Windows.Forms.Control[] {
						this.cleanBeforeBuildCheckEdit,
						this.executablePathTextEdit,
						this.labelDirectory,
						this.labelExtraPath,
						this.connectionLabel,
						this.labelNameHint,
						this.revisionTextEdit,
						this.argumentsEditor,
						this.extraPathEditor,
						this.connectionSelectorLabel,
						this.fetchBeforeBuildCheckEdit,
						this.showOutputCheckEdit});
			this.scrollableControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scrollableControl.Location = new System.Drawing.Point(0, 0);
			this.scrollableControl.Name = StringTable.ReadString(44422);
			this.scrollableControl.Size = new System.Drawing.Size(598, 325);
			this.scrollableControl.TabIndex = 0;
			this.cleanBeforeBuildCheckEdit.Location = new System.Drawing.Point(11, 206);
			this.cleanBeforeBuildCheckEdit.Name = StringTable.ReadString(45383);
			this.cleanBeforeBuildCheckEdit.Properties.Caption = StringTable.ReadString(45412);
			this.cleanBeforeBuildCheckEdit.Size = new System.Drawing.Size(467, 19);
			this.cleanBeforeBuildCheckEdit.TabIndex = 9;
			this.labelDirectory.Location = new System.Drawing.Point(11, 99);
			this.labelDirectory.Name = StringTable.ReadString(24541);
			this.labelDirectory.Size = new System.Drawing.Size(56, 13);
			this.labelDirectory.TabIndex = 3;
			this.labelDirectory.Text = StringTable.ReadString(32981);
			this.argumentsEditor.AllowDrop = true;
			this.argumentsEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
			this.argumentsEditor.Location = new System.Drawing.Point(11, 118);
			this.argumentsEditor.Name = StringTable.ReadString(32960);
			this.argumentsEditor.Settings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
						new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
			this.argumentsEditor.Settings.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
			this.argumentsEditor.Settings.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.argumentsEditor.Size = new System.Drawing.Size(567, 20);
			this.argumentsEditor.TabIndex = 4;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this.scrollableControl);
			this.Name = StringTable.ReadString(124276);
			this.Size = new System.Drawing.Size(598, 325);
			((System.ComponentModel.ISupportInitialize)(this.executablePathTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.revisionTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.extraPathEditor.Settings)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fetchBeforeBuildCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.showOutputCheckEdit.Properties)).EndInit();
			this.scrollableControl.ResumeLayout(false);
			this.scrollableControl.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cleanBeforeBuildCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.argumentsEditor.Settings)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
