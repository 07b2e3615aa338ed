using System.Windows.Forms;
using WelleNor.Actions;
using DevExpress.XtraEditors;
using System.ComponentModel;

namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Settings panel for choosing the output format of a generated GUID.
	/// </summary>
	internal sealed partial class GuidSettingsPanel
	{
		#region Instance variables

		private IContainer components;
		private DevExpress.XtraEditors.LabelControl connectionLabel;
		private CheckEdit radioDigits;
		private CheckEdit rdDashDigitsBrcktPrth;
		private CheckEdit rdDashDigitsBrckt;
		private CheckEdit rdDashDigits;

		#endregion

		/// <summary>
		/// Initializes the component.
		/// </summary>
		private void InitializeComponent()
		{
            this.rdDashDigits = new DevExpress.XtraEditors.CheckEdit();
            this.rdDashDigitsBrckt = new DevExpress.XtraEditors.CheckEdit();
            this.rdDashDigitsBrcktPrth = new DevExpress.XtraEditors.CheckEdit();
            this.radioDigits = new DevExpress.XtraEditors.CheckEdit();
            this.connectionLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.rdDashDigits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdDashDigitsBrckt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdDashDigitsBrcktPrth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioDigits.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // rdDashDigits
            // 
            this.rdDashDigits.Location = new System.Drawing.Point(19, 58);
            this.rdDashDigits.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rdDashDigits.Name = "rdDashDigits";
            this.rdDashDigits.Properties.Caption = "Digits with dashes";
            this.rdDashDigits.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style1;
            this.rdDashDigits.Properties.GroupIndex = 0;
            this.rdDashDigits.Size = new System.Drawing.Size(253, 19);
            this.rdDashDigits.TabIndex = 2;
            this.rdDashDigits.TabStop = false;
            // 
            // rdDashDigitsBrckt
            // 
            this.rdDashDigitsBrckt.Location = new System.Drawing.Point(19, 80);
            this.rdDashDigitsBrckt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rdDashDigitsBrckt.Name = "rdDashDigitsBrckt";
            this.rdDashDigitsBrckt.Properties.Caption = "Digits with dashes and brackets";
            this.rdDashDigitsBrckt.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style1;
            this.rdDashDigitsBrckt.Properties.GroupIndex = 0;
            this.rdDashDigitsBrckt.Size = new System.Drawing.Size(253, 19);
            this.rdDashDigitsBrckt.TabIndex = 3;
            this.rdDashDigitsBrckt.TabStop = false;
            // 
            // rdDashDigitsBrcktPrth
            // 
            this.rdDashDigitsBrcktPrth.Location = new System.Drawing.Point(19, 102);
            this.rdDashDigitsBrcktPrth.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rdDashDigitsBrcktPrth.Name = "rdDashDigitsBrcktPrth";
            this.rdDashDigitsBrcktPrth.Properties.Caption = "Digits with dashes and parentheses";
            this.rdDashDigitsBrcktPrth.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style1;
            this.rdDashDigitsBrcktPrth.Properties.GroupIndex = 0;
            this.rdDashDigitsBrcktPrth.Size = new System.Drawing.Size(253, 19);
            this.rdDashDigitsBrcktPrth.TabIndex = 4;
            this.rdDashDigitsBrcktPrth.TabStop = false;
            // 
            // radioDigits
            // 
            this.radioDigits.Location = new System.Drawing.Point(19, 36);
            this.radioDigits.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioDigits.Name = "radioDigits";
            this.radioDigits.Properties.Caption = "Digits only";
            this.radioDigits.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style1;
            this.radioDigits.Properties.GroupIndex = 0;
            this.radioDigits.Size = new System.Drawing.Size(253, 19);
            this.radioDigits.TabIndex = 1;
            this.radioDigits.TabStop = false;
            // 
            // connectionLabel
            // 
            this.connectionLabel.Location = new System.Drawing.Point(19, 11);
            this.connectionLabel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.connectionLabel.Name = "labelControl1";
            this.connectionLabel.Size = new System.Drawing.Size(38, 13);
            this.connectionLabel.TabIndex = 0;
            this.connectionLabel.Text = "Format";
            // 
            // GuidSettingsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rdDashDigits);
            this.Controls.Add(this.rdDashDigitsBrckt);
            this.Controls.Add(this.rdDashDigitsBrcktPrth);
            this.Controls.Add(this.radioDigits);
            this.Controls.Add(this.connectionLabel);
            this.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "GenerateGuid_GUI";
            this.Size = new System.Drawing.Size(493, 202);
            ((System.ComponentModel.ISupportInitialize)(this.rdDashDigits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdDashDigitsBrckt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdDashDigitsBrcktPrth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioDigits.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		/// <summary>
		/// Releases the unmanaged resources used by the <see cref="T:System.Windows.Forms.Control"/> and its child controls and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">True to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

	}
}
