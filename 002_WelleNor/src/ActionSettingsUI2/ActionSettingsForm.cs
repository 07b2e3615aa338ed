/*
 * A modal dialog that edits one action's settings, showing each settings page in its own tab. On
 * load, a helper fills the page list and may choose a start tab. Each page is bound to the action,
 * refreshed from its settings and docked into a new tab. OK pushes every page's UI back into its
 * settings before closing, while Cancel only closes. Two static fields keep the last window size
 * and each action's last selected tab across every instance of the form. Through
 * IActionSettingsHost, the pages can also reach the action and one shared property editor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using WelleNor.ActionSettingsUI;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed class ActionSettingsForm : DevExpress.XtraEditors.XtraForm, IActionSettingsHost
    {
        #region Fields

        private WelleNor.Actions.Action action;
        /// <summary>
        /// Shared by every instance of the form. It stays at 0×0 until a form first closes, and the
        /// constructor applies it only when it is not empty.
        /// </summary>
        private static System.Drawing.Size
            lastSize = new System.Drawing.Size(0, 0);

        private List<WelleNor.ActionSettingsUI.IActionSettingsPage>
            pages = new List<WelleNor.ActionSettingsUI.IActionSettingsPage>();

        /// <summary>
        /// Maps action.Key to the tab index that was selected when that action's form last closed.
        /// It is written on closing and read in GetSavedPageIndex.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, int>
            pageIndexByAction =
                DictionaryFactory.Invoke();

        private PropertyPopupEditor
            propertyEditor;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton okButton;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
        internal DevExpress.XtraTab.XtraTabControl pageTabs;

        #endregion

        #region Constructors

        public
            ActionSettingsForm()
        {
            InitializeComponent();
        }

        public
            ActionSettingsForm(WelleNor.Actions.Action editedAction)
        {
            action = editedAction;
            InitializeComponent();

            // This runs after InitializeComponent so that a remembered size replaces the
            // designer's 775×429 client size.
            if (!SizeIsEmptyReader.Invoke(ref lastSize))
            {
                ClientSizeSetter.Invoke(this, lastSize);
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Returns -1 when no index has been saved for this action's key, and the caller treats -1
        /// as "nothing saved".
        /// </summary>
        private int
            GetSavedPageIndex()
        {
            int id = 0;
            if (IntDictionaryTryGetValueCaller.Apply(pageIndexByAction,
                        action.Key,
                        ref id) == false)
            {
                id = -1;
            }
            return id;
        }

        #endregion

        #region Protected methods

        private void
            ActionSettingsForm_Load(object sender, System.EventArgs e)
        {
            // When this check is false, OK is disabled and is also cleared as the accept button,
            // so Enter cannot confirm the dialog either.
            if (ChannelSelector.Invoke() == false)
            {
                ControlEnabledSetter.Apply(okButton, false);
                AcceptButtonSetter.Invoke(this, null);
            }

            ControlTextSetter.Apply(this, SingletonHolder0842.Invoke(
                ActionDisplayNameGetter.Apply(action),
                StringTable.ReadString(100928)));

            // The helper may set a start index through the ref argument. If it leaves -1, the last
            // page is chosen: with 3 pages, id becomes 2, and with no pages it stays -1.
            int id = -1;
            ActionSettingsHelper.Apply(action, pages, ref id);
            if (id == -1)
            {
                id = SettingsPageCountGetter.Apply(pages) - 1;
            }

            // A tab index remembered from an earlier close of this action's form overrides the
            // choice above.
            int id2 = GetSavedPageIndex();
            if (id2 != -1)
            {
                id = id2;
            }

            DevExpress.XtraTab.XtraTabPage tabPage;
            System.Drawing.Bitmap actionImage;

            // The order matters: the page gets its action before its UI is refreshed from
            // settings, and only then is that UI placed in a new tab and docked to fill it.
            foreach (WelleNor.ActionSettingsUI.IActionSettingsPage cb in pages)
            {
                PageActionBinder.Apply(cb, action);
                PageUIFromSettingsUpdater.Apply(cb);
                tabPage = TabPageFactory.Apply(TabPagesGetter.Apply(pageTabs), PageTitleReader.Apply(cb));
                ControlAdder.Apply(ControlCollectionGetter.Apply(tabPage), SettingsPageUIGetter.Apply(cb));
                TabPageImageSetter.Apply(tabPage, SettingsPageImageGetter.Apply(cb));
                DockSetter.Apply(SettingsPageUIGetter.Apply(cb), System.Windows.Forms.DockStyle.Fill);
            }

            // A saved index can exceed the current tab count. For example, a saved 4 with 3 tabs
            // is ignored, and the control's default selection stays.
            if (id >= 0)
            {
                if (id < CollectionCountGetter.Apply(TabPagesGetter.Apply(pageTabs)))
                {
                    SelectedPageSetter.Apply(pageTabs, id);
                }
            }

            try
            {
                // Moves focus into the first control of the selected tab. Any exception here is
                // ignored and loading continues.
                SelectNextControlCaller.Apply(ControlAtIndexReader.Apply(ControlCollectionGetter.Apply(SelectedTabPageGetter.Apply(pageTabs)), 0), null, true, true, true, false);
            }
            catch
            {
            }

            // The form icon is set only when the action's image is a Bitmap. Any other image type
            // leaves the icon unchanged.
            actionImage = ActionIconGetter.Apply(action) as System.Drawing.Bitmap;

            if (actionImage != null)
            {
                FormIconSetter.Invoke(this, CommonHelpers.ToIcon(actionImage));
            }
        }

        internal void SaveAllPages()
        {
            foreach (WelleNor.ActionSettingsUI.IActionSettingsPage cb in pages)
            {
                PageSettingsFromUIUpdater.Apply(cb);
            }
        }

        /// <summary>
        /// Runs on every close, whether OK or Cancel. It stores the size and the selected tab for
        /// the next form, and a failure here does not block closing.
        /// </summary>
        private void
            ActionSettingsForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            try
            {
                lastSize = FormSizeReader.Invoke(this);
                DictionaryWriter.Apply(pageIndexByAction,
                    action.Key, SelectedTabPageIndexGetter.Apply(pageTabs));
            }
            catch
            {
            }
        }

        private void
            okButton_Click(object sender, System.EventArgs e)
        {
            SaveAllPages();
            FormCloser.Invoke(this);
        }

        private void
            cancelButton_Click(object sender, System.EventArgs e)
        {
            FormCloser.Invoke(this);
        }

        private void
            pageTabs_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            FocusCaller.Apply(ChangedPageReader.Apply(e));
        }

        #endregion

        #region Interface methods

        PropertyPopupEditor IActionSettingsHost.GetPropertyEditor()
        {
            // The editor is created on the first request and then shared by all pages of this
            // form.
            if (propertyEditor == null)
            {
                propertyEditor = new PropertyPopupEditor();
            }
            return propertyEditor;
        }

        WelleNor.Actions.Action IActionSettingsHost.GetAction()
        {
            return action;
        }

        /// <summary>
        /// The variable popup opens with each variable source expanded.
        /// </summary>
        int IActionSettingsHost.GetExpandLevelPopup()
        {
            return 1;
        }

        #endregion

        #region Event processing

        private void ActionSettingsForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }

        protected override bool
            ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // F1 opens help for this action and consumes the key. Every other key goes on to the
            // base handling.
            if (keyData == System.Windows.Forms.Keys.F1)
            {
                HelpLauncher.ShowHelp(ImageUrlHelper.Apply(action));
                return true;
            }
            return BaseProcessCmdKeyCaller.Invoke(this, ref msg, keyData);
        }

        protected override void
            Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    Holder43.Apply(components);
                }
            }
            BaseDisposer.Invoke(this, disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// The tabs are anchored on all sides so they grow with the form, and the buttons stay at
        /// the bottom right. OK and Cancel carry dialog results and also serve as the form's accept
        /// and cancel buttons.
        /// </summary>
        private void
            InitializeComponent()
        {
            pageTabs = TabControlFactory.Invoke();
            okButton = SimpleButtonFactory.Invoke();
            cancelButton = SimpleButtonFactory.Invoke();
            BeginInitCaller.Apply(pageTabs);
            LayoutSuspender.Invoke(this);
            // 
            // pageTabs
            // 
            AnchorSetter.Apply(pageTabs, ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right))));
            LocationSetter.Apply(pageTabs, new System.Drawing.Point(10, 8));
            ControlMarginSetter.Apply(pageTabs, new System.Windows.Forms.Padding(3, 2, 3, 2));
            ControlNameSetter.Apply(pageTabs, StringTable.ReadString(100951));
            ControlSizeSetter.Apply(pageTabs, new System.Drawing.Size(754, 381));
            TabIndexSetter.Apply(pageTabs, 0);
            SelectedPageChangedBinder.Apply(pageTabs, new DevExpress.XtraTab.TabPageChangedEventHandler(pageTabs_SelectedPageChanged));
            // 
            // okButton
            // 
            AnchorSetter.Apply(okButton, ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            SimpleButtonDialogResultSetter.Apply(okButton, System.Windows.Forms.DialogResult.OK);
            LocationSetter.Apply(okButton, new System.Drawing.Point(540, 394));
            ControlMarginSetter.Apply(okButton, new System.Windows.Forms.Padding(3, 2, 3, 2));
            ControlNameSetter.Apply(okButton, StringTable.ReadString(122));
            ControlSizeSetter.Apply(okButton, new System.Drawing.Size(105, 24));
            TabIndexSetter.Apply(okButton, 1);
            ControlTextSetter.Apply(okButton, StringTable.ReadString(133));
            ClickBinder.Apply(okButton, new System.EventHandler(okButton_Click));
            // 
            // cancelButton
            // 
            AnchorSetter.Apply(cancelButton, ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            SimpleButtonDialogResultSetter.Apply(cancelButton, System.Windows.Forms.DialogResult.Cancel);
            LocationSetter.Apply(cancelButton, new System.Drawing.Point(660, 394));
            ControlMarginSetter.Apply(cancelButton, new System.Windows.Forms.Padding(3, 2, 3, 2));
            ControlNameSetter.Apply(cancelButton, StringTable.ReadString(138));
            ControlSizeSetter.Apply(cancelButton, new System.Drawing.Size(105, 24));
            TabIndexSetter.Apply(cancelButton, 2);
            ControlTextSetter.Apply(cancelButton, StringTable.ReadString(157));
            ClickBinder.Apply(cancelButton, new System.EventHandler(cancelButton_Click));
            // 
            // ActionSettingsForm
            // 
            AcceptButtonSetter.Invoke(this, okButton);
            AutoScaleDimensionsSetter.Invoke(this, new System.Drawing.SizeF(6F, 13F));
            AutoScaleModeSetter.Invoke(this, System.Windows.Forms.AutoScaleMode.Font);
            CancelButtonSetter.Invoke(this, cancelButton);
            ClientSizeSetter.Invoke(this, new System.Drawing.Size(775, 429));
            ControlAdder.Apply(ControlCollectionGetter.Invoke(this), cancelButton);
            ControlAdder.Apply(ControlCollectionGetter.Invoke(this), okButton);
            ControlAdder.Apply(ControlCollectionGetter.Invoke(this), pageTabs);
            ControlMarginSetter.Invoke(this, new System.Windows.Forms.Padding(3, 2, 3, 2));
            MaximizeBoxSetter.Invoke(this, false);
            MinimizeBoxSetter.Invoke(this, false);
            ControlNameSetter.Invoke(this, StringTable.ReadString(100994));
            ShowInTaskbarSetter.Invoke(this, false);
            StartPositionSetter.Invoke(this, System.Windows.Forms.FormStartPosition.CenterParent);
            ControlTextSetter.Apply(this, StringTable.ReadString(100994));
            FormClosingBinder.Invoke(this, new System.Windows.Forms.FormClosingEventHandler(ActionSettingsForm_FormClosing));
            LoadBinder.Invoke(this, new System.EventHandler(ActionSettingsForm_Load));
            KeyDownBinder.Invoke(this, new System.Windows.Forms.KeyEventHandler(ActionSettingsForm_KeyDown));
            EndInitCaller.Apply(pageTabs);
            ResumeLayoutCaller.Invoke(this, false);
        }

        #endregion

    }
}
