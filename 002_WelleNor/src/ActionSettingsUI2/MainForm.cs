/*
 * Settings page that adds a file attributes editor to the FTP settings page and moves the
 * attributes value and its mask between that editor and the page's settings, which must be a
 * PageState for load and save to work.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace WelleNor.ActionSettingsUI2
{
   internal sealed class MainForm:FtpSettingsPanel
   {
      private System.ComponentModel.IContainer components;
      private FileAttributesPanel fileAttributesPanel;
      public MainForm()
      {
         InitializeComponent();
      }
      protected override void Dispose(bool disposing)
      {
         if(disposing)
         {
            if(components!=null)
            {
               components.Dispose();
            }
         }
         base.Dispose(disposing);
      }
      private void InitializeComponent()
      {
         this.fileAttributesPanel = new FileAttributesPanel();
         this.SuspendLayout();
         this.fileAttributesPanel.Location = new System.Drawing.Point(19, 51);
         this.fileAttributesPanel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
         this.fileAttributesPanel.Name = "mscEditor";
         this.fileAttributesPanel.Size = new System.Drawing.Size(454, 129);
         this.fileAttributesPanel.TabIndex = 1;
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.Controls.Add(this.fileAttributesPanel);
         this.Name = StringTable.ReadString(49208);
         this.Size = new System.Drawing.Size(509, 210);
         this.Controls.SetChildIndex(this.fileAttributesPanel, 0);
         this.ResumeLayout(false);
      }
      public override void SaveToSettings()
      {
         base.SaveToSettings();
         PageState state = this.Settings as PageState;
         // The fields are passed by ref, so the panel writes the attribute bits and mask straight
         // into the settings object.
         this.fileAttributesPanel.ReadAttributes(ref state.Attributes, ref state.AttributesMask);
      }
      public override void LoadFromSettings()
      {
         base.LoadFromSettings();
         PageState state = this.Settings as PageState;
         this.fileAttributesPanel.ShowAttributes(state.Attributes, state.AttributesMask);
      }
   }
} /* namespace WelleNor.ActionSettingsUI2 */
