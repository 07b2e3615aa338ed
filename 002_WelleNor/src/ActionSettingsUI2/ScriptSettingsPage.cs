/*
 * Shows each script of the current action settings in its own tab, each tab holding a script
 * editor. UpdateUIFromSettings builds the tabs through LoadScripts, and UpdateSettingsFromUI later
 * pushes every editor's text back into its script. Each tab's Tag holds its editor, and both
 * UpdatePageImage and UpdateSettingsFromUI read the editor from there. Tabs whose script has code
 * get an icon, and the first such tab is selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTab;

namespace WelleNor.ActionSettingsUI2
{
  internal sealed class ScriptSettingsPage : ActionSettingsControl
  {
    private IContainer components = (IContainer) null;
    private XtraTabControl tabControl;

    public ScriptSettingsPage()
    {
      this.InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.tabControl = new XtraTabControl();
      ((ISupportInitialize) this.tabControl).BeginInit();
      this.SuspendLayout();

      this.tabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.tabControl.Location = new Point(15, 13);
      this.tabControl.Margin = new Padding(3, 2, 3, 2);
      this.tabControl.Name = StringTable.ReadString(25339);
      this.tabControl.Size = new Size(478, 349);
      this.tabControl.TabIndex = 0;
      ClickBinder.Invoke(this.tabControl, new EventHandler(this.OnTabControlEvent));

      this.AutoScaleDimensions = new SizeF(6f, 13f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add(this.tabControl);
      this.Margin = new Padding(3, 2, 3, 2);
      this.Name = StringTable.ReadString(36259);
      this.Size = new Size(508, 375);
      this.Load += new EventHandler(this.ScriptSettingsPage_Load);
      ((ISupportInitialize) this.tabControl).EndInit();
      this.ResumeLayout(false);
    }

    public override string GetName()
    {
      return StringTable.ReadString(36310);
    }

    public override Image GetImage()
    {
      return IconProvider.Invoke();
    }

    /// <summary>
    /// Goes through every tab and has its editor write its edits back. This relies on LoadScripts
    /// having set each tab's Tag to its editor.
    /// </summary>
    public override void UpdateSettingsFromUI()
    {
      foreach (XtraTabPage page in this.tabControl.TabPages)
      {
        ScriptEditorControl editor = page.Tag as ScriptEditorControl;
        editor.ApplyToScript();
      }
    }

    /// <summary>
    /// Shows the script icon only when the checker finds code in the editor's current script, and
    /// otherwise clears any earlier image, so a second call refreshes the tab.
    /// </summary>
    private void UpdatePageImage(XtraTabPage page)
    {
      ScriptEditorControl editor = page.Tag as ScriptEditorControl;
      if (ScriptHasCodeChecker.Invoke(editor.CurrentScript))
      {
        page.Image = (Image) ScriptIcon.Invoke();
      }
      else
      {
        Image image = (Image) null;
        page.Image = image;
      }
    }

    private void LoadScripts()
    {
      List<Script> scripts = new List<Script>();
      // The collector fills the passed list with the scripts of ActionSettings, and tabs are
      // created in that order, each titled with the script's file path.
      ActionScriptsCollector.Invoke(this.ActionSettings, scripts);
      foreach (Script script in scripts)
      {
        ScriptEditorControl editor = new ScriptEditorControl();
        XtraTabPage xtraTabPage = this.tabControl.TabPages.Add(script.FilePath);
        xtraTabPage.Controls.Add((Control) editor);
        editor.LoadScript(script, this.ActionSettings);
        // UpdatePageImage below reads the editor from Tag, so Tag must be set before that call.
        xtraTabPage.Tag = editor;
        editor.Dock = DockStyle.Fill;
        this.UpdatePageImage(xtraTabPage);
      }
      // A second pass selects the first tab, in tab order, whose script has code. If no script has
      // code, the selection is left as it was.
      foreach (XtraTabPage page in this.tabControl.TabPages)
      {
        ScriptEditorControl editor = page.Tag as ScriptEditorControl;
        if (ScriptHasCodeChecker.Invoke(editor.CurrentScript))
        {
          this.tabControl.SelectedTabPage = page;
          break;
        }
      }
    }

    private void OnTabControlEvent(object sender, EventArgs e)
    {
    }

    private void ScriptSettingsPage_Load(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// This must run before UpdateSettingsFromUI, which reads the editors these tabs hold.
    /// </summary>
    public override void UpdateUIFromSettings()
    {
      this.LoadScripts();
    }
  }
}
