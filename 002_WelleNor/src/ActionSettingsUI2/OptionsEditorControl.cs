/*
 * Serves as a base editor panel: it returns itself as the view, keeps the BuildOptions it is
 * given, and gives subclasses empty Refresh and Reset hooks.
 */
namespace WelleNor.ActionSettingsUI2
{
  using System.Windows.Forms;
  using DevExpress.XtraEditors;

  [System.ComponentModel.ToolboxItem(false)]
  internal class OptionsEditorControl :
      DevExpress.XtraEditors.XtraUserControl,
      IBuildOptionsView
  {
      /// <summary>
      /// ApplyOptions stores the caller's reference and GetOptions returns it unchanged, so edits
      /// affect the caller's object, not a copy.
      /// </summary>
      internal BuildOptions Options;
      private System.ComponentModel.IContainer components;

      public OptionsEditorControl()
    {
      InitializeComponent();
    }

      Control IBuildOptionsView.GetView()
    {
      return this;
    }

      void IBuildOptionsView.ApplyOptions(BuildOptions bo)
    {
      Options = bo;
    }

      BuildOptions IBuildOptionsView.GetOptions()
    {
      return Options;
    }

    /// <summary>
    /// Declared with new, so code holding this as a plain Control calls Control.Refresh instead of
    /// this method.
    /// </summary>
    public new virtual void Refresh()
    {

    }

    public virtual void Reset()
    {

    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null) components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.SuspendLayout();
        // 
        // OptionsEditorControl
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.Name = StringTable.ReadString(24225);
        this.Size = new System.Drawing.Size(500, 238);
        this.ResumeLayout(false);

    }
    #endregion
  }
}
