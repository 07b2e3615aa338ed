/*
 * A dialog that lists build options in a tree grouped under their display names and shows the
 * focused option's settings editor in the right panel of the splitter. On Load it sets up the tree
 * and fills it from config.options. An editor is built only when its node is first focused, then
 * kept on that node's OptionsNode tag and reused. RefreshNodes refreshes only editors that already
 * exist. Finish and Cancel close the dialog with OK or Cancel, and F1 opens help.
 */
namespace WelleNor.ActionSettingsUI2 {
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Windows.Forms;
  using DevExpress.XtraEditors;
  using DevExpress.XtraTreeList;
  using DevExpress.XtraTreeList.Nodes;
  using DevExpress.XtraTreeList.Columns;

  internal sealed class BuildTreeForm : XtraForm {
    private IContainer components;
    private SplitContainerControl splStart;
    private SimpleButton btnFinish;
    private SimpleButton btnCancel;
    private TreeList listBuildOptions;
    private TreeListColumn colName;
    /// <summary>
    /// The store whose options fill the tree; it is read on Load, so it must be set before the form
    /// is shown.
    /// </summary>
    internal BuildOptionsStore config;

    internal BuildTreeForm(BuildOptionsStore store) {
      InitializeComponent();
      config = store;
    }

    protected override void Dispose(Boolean disposing) {
      if (disposing && null != components) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #region InitializeComponent
    void InitializeComponent() {
      splStart = new SplitContainerControl(); // DevExpress.XtraEditors
      listBuildOptions = new TreeList(); // DevExpress.XtraTreeList
      colName = new TreeListColumn(); // DevExpress.XtraTreeList.Columns
      btnFinish = new SimpleButton(); // DevExpress.XtraEditors
      btnCancel = new SimpleButton(); // DevExpress.XtraEditors
      ((ISupportInitialize)this.splStart).BeginInit();
      this.splStart.SuspendLayout();
      ((ISupportInitialize)this.listBuildOptions).BeginInit();
      this.SuspendLayout();

      // splStart
      this.splStart.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      this.splStart.Location = new System.Drawing.Point(10, 10);
      this.splStart.Margin = new Padding(3, 2, 3, 2);
      this.splStart.Name = "splStart";
      this.splStart.Panel1.Controls.Add(this.listBuildOptions);
      this.splStart.Panel1.Text = "Panel1";
      this.splStart.Panel2.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.splStart.Panel2.Appearance.Options.UseBackColor = true;
      this.splStart.Panel2.Text = "Panel2";
      this.splStart.Size = new System.Drawing.Size(803, 288);
      this.splStart.SplitterPosition = 222;
      this.splStart.TabIndex = 0;
      this.splStart.Text = "splStart";

      // listBuildOptions
      this.listBuildOptions.Columns.AddRange(new TreeListColumn[] { this.colName });
      this.listBuildOptions.Dock = DockStyle.Fill;
      this.listBuildOptions.Location = new System.Drawing.Point(0, 0);
      this.listBuildOptions.Margin = new Padding(3, 2, 3, 2);
      this.listBuildOptions.Name = "listBuildOptions";
      this.listBuildOptions.OptionsBehavior.Editable = false;
      this.listBuildOptions.Size = new System.Drawing.Size(222, 288);
      this.listBuildOptions.TabIndex = 0;
      this.listBuildOptions.GetSelectImage += this.listBuildOptions_GetSelectImage;
      this.listBuildOptions.FocusedNodeChanged += listBuilds_FocusedNodeChanged;

      // colName
      this.colName.Caption = "Available Build Options";
      this.colName.FieldName = "Available Build Options";
      this.colName.Name = "Available Build Options";
      this.colName.Visible = true;
      this.colName.VisibleIndex = 0;

      // btnFinish
      this.btnFinish.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      this.btnFinish.DialogResult = DialogResult.OK;
      this.btnFinish.Location = new System.Drawing.Point(671, 302);
      this.btnFinish.Margin = new Padding(3, 2, 3, 2);
      this.btnFinish.Name = "btnFinish";
      this.btnFinish.Size = new System.Drawing.Size(64, 19);
      this.btnFinish.TabIndex = 0;
      this.btnFinish.Text = "Finish";

      // btnCancel
      this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      this.btnCancel.DialogResult = DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(749, 302);
      this.btnCancel.Margin = new Padding(3, 2, 3, 2);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(64, 19);
      this.btnCancel.TabIndex = 1;
      this.btnCancel.Text = "Cancel";

      // *
      this.AcceptButton = this.btnFinish;
      base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
      base.AutoScaleMode = AutoScaleMode.Font;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(824, 331);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnFinish);
      this.Controls.Add(this.splStart);
      this.Margin = new Padding(3, 2, 3, 2);
      this.Name = "BuildOptionsSelectionForm";
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "Advanced Deployment »";
      this.Load += BuildOptionsSelectionForm_Load;

      ((ISupportInitialize)this.splStart).EndInit();
      this.splStart.ResumeLayout(false);
      ((ISupportInitialize)this.listBuildOptions).EndInit();
      this.ResumeLayout(false);
    }
    #endregion

    /// <summary>
    /// _stack maps each display name to its root node, so options sharing a name share one root;
    /// for example, A and B named "X" and C named "Y" give X(A, B) and Y(C).
    /// </summary>
    void DisplayBuildOptions() {
      Dictionary<String, TreeListNode> _stack;
      BuildOptions _buildOption;
      String _namespace;
      TreeListNode _tln_ns;

      _stack = new Dictionary<String, TreeListNode>();
      listBuildOptions.BeginUpdate();
      try {
        using (List<BuildOptions>.Enumerator _l0 = config.options.GetEnumerator())
          while (_l0.MoveNext()) {
            _buildOption = _l0.Current;
            _namespace = _buildOption.GetDisplayName();

            if (!_stack.TryGetValue(_namespace, out _tln_ns)) {
              _tln_ns = listBuildOptions.AppendNode(new Object[] { _namespace }, null);
              _stack.Add(_namespace, _tln_ns);
            }
            // Each child shows its settings key and carries its option in an OptionsNode tag.
            listBuildOptions.AppendNode(new Object[] { _buildOption.GetSettingsKey() }, _tln_ns, new OptionsNode(_buildOption));
          }
        listBuildOptions.ExpandAll();

        try {
          // Focusing the first child raises FocusedNodeChanged, which shows its editor; with no
          // options Nodes[0] throws and the catch leaves nothing focused.
          listBuildOptions.FocusedNode = listBuildOptions.Nodes[0].Nodes[0];
        } catch {
        }
      } finally {
        // In finally so the tree leaves update mode even if appending fails.
        listBuildOptions.EndUpdate();
      }
    }

    void BuildOptionsSelectionForm_Load(Object sender, EventArgs e) {
      this.Icon = CommonHelpers.ToIcon(DefaultImageFactory.Create());
      listBuildOptions.OptionsBehavior.EnableFiltering = false;
      listBuildOptions.OptionsBehavior.ShowToolTips = false;
      listBuildOptions.OptionsBehavior.ResizeNodes = false;
      listBuildOptions.OptionsSelection.EnableAppearanceFocusedCell = false;
      listBuildOptions.TreeLineStyle = LineStyle.None;
      listBuildOptions.OptionsBehavior.DragNodes = false;
      listBuildOptions.OptionsView.AutoWidth = true;
      listBuildOptions.OptionsView.ShowColumns = false;
      listBuildOptions.OptionsView.ShowIndicator = false;
      listBuildOptions.SelectImageList = ActionRegistry.Registrar.Images;
      DisplayBuildOptions();
    }

    internal void RefreshNodes() {
      foreach (TreeListNode _folder in listBuildOptions.Nodes) {
        foreach (TreeListNode _node in _folder.Nodes) {
          OptionsNode _ntag = _node.Tag as OptionsNode;
          if (null != _ntag.buildOptionsSelectionUserControl) {
            _ntag.buildOptionsSelectionUserControl.Refresh();
          }
        }
      }
    }

    void listBuilds_FocusedNodeChanged(Object sender, FocusedNodeChangedEventArgs e) {
      Control ui;
      // A root with exactly one child stands for that child; any other untagged node returns early
      // and leaves the panel as it was.
      OptionsNode _ntag = e.Node.Tag as OptionsNode ?? ((e.Node.Nodes.Count == 1) ? e.Node.Nodes[0].Tag as OptionsNode : null);
      if (null == _ntag) {
        return;
      }
      // On first focus the editor is created, given its option and reset; later focus reuses the
      // same control.
      if (null == _ntag.buildOptionsSelectionUserControl) {
        _ntag.buildOptionsSelectionUserControl = _ntag.buildOption.CreateOptionItem();
        _ntag.buildOptionsSelectionUserControl.ApplyOptions(_ntag.buildOption);
        _ntag.buildOptionsSelectionUserControl.Reset();
      }
      ui = _ntag.buildOptionsSelectionUserControl.GetView();
      ui.Dock = DockStyle.Fill;

      // Clearing first keeps exactly one editor view in the panel.
      splStart.Panel2.Controls.Clear();
      splStart.Panel2.Controls.Add(ui);
    }

    void listBuildOptions_GetSelectImage(Object sender, GetSelectImageEventArgs e) {
      OptionsNode _ntag = e.Node.Tag as OptionsNode;
      // Untagged root nodes get the image for BuildOptions.Default.
      e.NodeImageIndex = ActionRegistry.Registrar.GetImageIndex((null != _ntag) ? _ntag.buildOption : BuildOptions.Default);
    }

    protected override Boolean ProcessCmdKey(ref Message msg, Keys keyData) {
      if (keyData == Keys.F1) {
        HelpLauncher.ShowHelp("Help/Index.html#BuildOptions.html");
        // Returning true marks F1 as handled, whichever control has focus.
        return true;
      }
      return base.ProcessCmdKey(ref msg, keyData);
    }
  }
}
