/*
 * Maps the IgnoreError flag of an IteratorAction to a single checkbox through the CommonHelpers
 * get and set calls. Neither update method calls the base implementation.
 */
using System;

namespace WelleNor.ActionSettingsUI2
{
	internal sealed class IteratorActionSettingsUI : ActionSettingsControl
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.CheckEdit cbxIgnoreError;

		public IteratorActionSettingsUI()
		{
			InitializeComponent();
		}

		#region ================== public method overrides

		public override void UpdateSettingsFromUI()
		{
			// ActionSettings must be an IteratorAction; otherwise the cast gives null and
			// accessing IgnoreError throws, here and in UpdateUIFromSettings.
			WelleNor.Actions.IteratorAction action = this.ActionSettings as WelleNor.Actions.IteratorAction;
			action.IgnoreError = CommonHelpers.GetValue(this.cbxIgnoreError);
		}

		public override void UpdateUIFromSettings()
		{
			WelleNor.Actions.IteratorAction action = this.ActionSettings as WelleNor.Actions.IteratorAction;
			CommonHelpers.SetValue(this.cbxIgnoreError, action.IgnoreError);
		}

		/// <summary>
		/// Returns a fixed display name that does not depend on the settings object.
		/// </summary>
		public override string GetName()
		{
			return "Iterator Action";
		}

		#endregion

		#region ================== designer

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.cbxIgnoreError = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.cbxIgnoreError.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// cbxIgnoreError
			// 
			this.cbxIgnoreError.Location = new System.Drawing.Point(19, 20);
			this.cbxIgnoreError.Name = "cbxIgnoreError";
			this.cbxIgnoreError.Properties.Caption = "Ignore errors";
			this.cbxIgnoreError.Size = new System.Drawing.Size(316, 19);
			this.cbxIgnoreError.TabIndex = 0;
			// 
			// IteratorActionSettingsUI
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.cbxIgnoreError);
			this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.Name = "IteratorActionSettingsUI";
			this.Size = new System.Drawing.Size(534, 150);
			((System.ComponentModel.ISupportInitialize)(this.cbxIgnoreError.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
