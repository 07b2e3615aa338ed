/*
 * This partial form caches image-list indices per label, finds the ActionsDocument attached to
 * each tab page through its Tag, and drives one build run from start to finish. HandleBuildAction
 * checks that no run is active and that the project is saved, then picks a document and prepares
 * it for the requested action. It commits pending edits, gets a manager from Project, binds the
 * manager's log to the tree and starts it. StartBuild switches the UI to running mode and calls
 * FinishBuild, which calls RunBuild to restore editing and notify the user once IsIdle holds.
 * Manager, lastTick and the isBusy and isClosing flags are the state these methods share.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraTab;
using WelleNor.Actions;
using Microsoft.WindowsAPICodePack.Taskbar;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed partial class MainForm2 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns -1 for a null source or a null label; otherwise it looks the label up in
        /// iconIndexByKey and loads and adds the image only on the first request for that label.
        /// </summary>
        internal int GetImageIndex(IImageSource source)
        {
            if (source == null)
            {
                return -1;
            }
            int index;
            string key = source.GetLabel();
            if (key == null)
            {
                return -1;
            }
            if (!iconIndexByKey.TryGetValue(key, out index))
            {
                Image image = ImageManager.GetImage(source);
                if (image != null)
                {
                    Images.AddImage(image);
                    // The image just added is last in the list, so with 4 images before the add
                    // the count becomes 5 and the index is 4.
                    index = Images.Images.Count - 1;
                }
                else
                {
                    index = -1;
                }
                // A missing image is cached as -1 as well, so later calls for that label don't try
                // to load it again.
                iconIndexByKey[key] = index;
            }
            return index;
        }

        /// <summary>
        /// Yields lazily, skipping any page whose Tag is not an ActionsDocument.
        /// </summary>
        private IEnumerable<ActionsDocument> EnumeratePages()
        {
            foreach (XtraTabPage page in mainTabs.TabPages)
            {
                ActionsDocument document = page.Tag as ActionsDocument;
                if (document != null)
                {
                    yield return document;
                }
            }
        }

        /// <summary>
        /// Returns the first page whose document's action list ID equals
        /// Project.CurrentActionListId, or null when none matches.
        /// </summary>
        private ActionsDocument FindFirstPage()
        {
            foreach (XtraTabPage page in mainTabs.TabPages)
            {
                ActionsDocument document = page.Tag as ActionsDocument;
                if (document.ActionList.ActionListID == Project.CurrentActionListId)
                {
                    return document;
                }
            }
            return null;
        }

        /// <summary>
        /// Gives null both when no page is selected and when the selected page's Tag is not a
        /// document.
        /// </summary>
        private ActionsDocument FindSelectedPage()
        {
            if (mainTabs.SelectedTabPage == null)
            {
                return null;
            }
            return mainTabs.SelectedTabPage.Tag as ActionsDocument;
        }

        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Closing is refused while a manager is still running.
                if (!IsIdle())
                {
                    MessageBox.Show(StringTable.ReadString(2622), StringTable.ReadString(438), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    e.Cancel = true;
                    return;
                }
                // Choosing Cancel at the discard prompt keeps the form open.
                if (ConfirmDiscardChanges() == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }

                BuildProject.WriteUserSettings();
                // A new stream replaces the stored layout on every close.
                Preferences.StoredData = new MemoryStream();
                Docking.SaveLayoutToStream(Preferences.StoredData);
                BuildManager.Default.Options.Save();
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so a failure while saving settings
                // doesn't stop the close.
                CommonHelpers.LogException(ex);
            }
        }

        internal bool IsIdle()
        {
            // With no manager yet, nothing has been started, so the form counts as idle.
            return Manager == null || Manager.IdleState;
        }

        private void StartBuild()
        {
            UpdateButtons();
            progressBar.Position = 0;

            progressBar.Visible = detailLabel2.Visible = true;
            countLabel.Visible = elapsedLabel.Visible = detailLabel.Visible = busyLabel.Visible = true;
            logoPicture.Visible = logoLabel.Visible = true;
            foreach (ActionsDocument document in EnumeratePages())
            {
                document.Tree.OptionsBehavior.Editable = false;
                document.Tree.OptionsBehavior.DragNodes = false;
            }
            WinMmSoundNative.SetProgressState(TaskbarProgressBarState.Normal);
            WinMmSoundNative.SetProgressValue(0);
            if (alertForm != null)
            {
                alertForm.Close();
            }

            outputPanel.Show();
            alertPanel.Show();

            FinishBuild();
        }

        /// <summary>
        /// Only one run may be active at a time, so a request made while busy only shows a warning.
        /// </summary>
        private void HandleBuildAction(BuildAction action)
        {
            if (!IsIdle())
            {
                MessageBox.Show(StringTable.ReadString(2737), StringTable.ReadString(438), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // A project without a file location must be saved first; if the save fails or is
            // declined, nothing starts.
            if (CommonHelpers.IsNullOrEmpty(Project.ProjectFileLocation))
            {
                MessageBox.Show(StringTable.ReadString(2796), StringTable.ReadString(438), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                if (!SaveProject())
                {
                    return;
                }
            }
            ActionsDocument document = null;
            // All uses the page that matches the current action list, and every other action uses
            // the selected page.
            if (action == BuildAction.All)
            {
                document = FindFirstPage();
                if (document == null)
                {
                    MessageBox.Show(StringTable.ReadString(2952), StringTable.ReadString(438), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            else
            {
                document = FindSelectedPage();
                if (document == null)
                {
                    return;
                }
            }
            mainTabs.SelectedTabPage = document.Page;

            // Every tab is enabled first. Then FromSelection, FromCursor and SelectedOnly disable
            // all tabs of the chosen document and let it prepare its own subset, while All and
            // CurrentList keep everything enabled.
            SetAllTabsEnabled(true);
            if (action != BuildAction.All && action != BuildAction.CurrentList)
            {
                if (action == BuildAction.FromSelection)
                {
                    document.SetAllTabsEnabled(false);
                    document.PrepareFromSelection();
                }
                else if (action == BuildAction.FromCursor)
                {
                    document.SetAllTabsEnabled(false);
                    document.PrepareFromCursor();
                }
                else if (action == BuildAction.SelectedOnly)
                {
                    document.SetAllTabsEnabled(false);
                    document.PrepareSelectedOnly();
                }
            }

            ResetAllTabs();
            // Pending option values are written to Project before the manager is obtained, so the
            // run uses them.
            ApplyPendingChanges();

            Manager = Project.GetBuildManagerForActionList(document.ActionList);
            // pageState keeps the manager's log, and ActionTree shows it.
            pageState = Manager.Log;
            ActionTree.DataSource = pageState;
            Manager.Start();

            // lastTick marks the start of the interval that CheckTimeout measures.
            lastTick = DateTime.Now;
            refreshTimer.Enabled = true;

            StartBuild();
        }

        /// <summary>
        /// isBusy and isClosing mark the two values that ApplyPendingChanges still has to copy.
        /// </summary>
        internal bool HasPendingChanges()
        {
            return isBusy || isClosing;
        }

        internal void ApplyPendingChanges()
        {
            // Each flagged value is copied to its target and its flag cleared, so a second call
            // does nothing.
            if (isBusy)
            {
                Project.OptionsData = actionBar.GetValue();
                isBusy = false;
            }
            if (isClosing)
            {
                ChannelRegistry.Instance.PrimaryChannel = alternateIcon.GetValue();
                isClosing = false;
            }
        }

        private void RunBuild()
        {
            // Stops the timer and makes every tree editable and draggable again after the run.
            refreshTimer.Enabled = false;
            UpdateButtons();
            foreach (ActionsDocument document in EnumeratePages())
            {
                document.Tree.OptionsBehavior.Editable = true;
                document.Tree.OptionsBehavior.DragNodes = true;
            }
            RefreshStatus();
            progressBar.Visible = detailLabel2.Visible = false;
            ShowBuildAlert();
            WinMmSoundNative.FlashWindow(Handle, 3);

            // A Success summary plays the asterisk sound and any other result plays the hand
            // sound, as an asynchronous alias with no default fallback.
            SoundType soundType = Manager.Status.GetSummary().Result == ActionResult.Success ? SoundType.SystemAsterisk : SoundType.SystemHand;
            WinMmSoundNative.PlaySound(soundType.ToString(), IntPtr.Zero, WinMmSoundNative.SND_ALIAS | WinMmSoundNative.SND_NODEFAULT | WinMmSoundNative.SND_ASYNC);
        }

        private void ShowBuildAlert()
        {
            // Scope None turns the alert off, and WhenInactive shows it only when this form is not
            // the foreground window.
            if (Preferences.Scope == SearchScope.None)
            {
                return;
            }
            if (Preferences.Scope == SearchScope.WhenInactive)
            {
                if (WinMmSoundNative.GetForegroundWindow() == Handle)
                {
                    return;
                }
            }
            string format = StringTable.ReadString(3011);
            object[] args = new object[3];
            // The format receives the summary result, the project name and the run duration, in
            // that order.
            args[0] = Manager.Status.GetSummary().Result.ToString();
            args[1] = Project.ProjectName;
            args[2] = Manager.Duration;
            alertMessage = CommonHelpers.Format(format, args);
            AlertInfo info = new AlertInfo(String.Format(StringTable.ReadString(3058), Manager.Status.GetSummary().Result.ToString()), alertMessage);
            alertControl.AllowHtmlText = true;
            alertControl.Show(this, info);
            // The result image is set after the alert is shown.
            info.Image = CommonHelpers.GetResultImage(Manager.Status.GetSummary().Result);
        }

        private void FinishBuild()
        {
            // Finalisation runs only when the manager is idle; StartBuild reaches this point right
            // after starting the manager, so a run that is already finished completes at once.
            if (IsIdle())
            {
                RunBuild();
            }
            CheckTimeout();
            UpdateSummary();
            ApplyCurrentTab();
            if (IsIdle())
            {
                // Taskbar progress is cleared only after the run has ended.
                WinMmSoundNative.SetProgressState(TaskbarProgressBarState.NoProgress);
            }
        }

        private void CheckTimeout()
        {
            // When idle, the tree is always refreshed.
            if (IsIdle())
            {
                RefreshTree();
                return;
            }
            // While running, the tree is refreshed only if KeepOpen is set and more than
            // Preferences.Priority seconds have passed since lastTick. For example, with 5 and 6
            // seconds elapsed it refreshes and resets lastTick.
            if (Preferences.KeepOpen)
            {
                TimeSpan elapsed = DateTime.Now - lastTick;
                if (elapsed.TotalSeconds > Preferences.Priority)
                {
                    RefreshTree();
                    lastTick = DateTime.Now;
                }
            }
        }
    }
}
