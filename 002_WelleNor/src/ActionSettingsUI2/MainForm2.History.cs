/*
 * Event handlers for the main form cover the build-history tree, the dock panels, the help and
 * registration commands, and the action-list tabs. Tree nodes carry a BuildSettings object in
 * their Tag, and handlers act on it through Project, for example to enable or disable a build or
 * to load its action file into pageState for ActionTree. Check items and dock panels are kept in
 * step in both directions: each toggle pushes a check state to its panel, and SyncPanelCheckStates
 * reads panel visibility back into the checks. Tab pages hold an ActionsDocument in their Tag, and
 * the project's current action list decides each tab's icon.
 */
namespace WelleNor.ActionSettingsUI2
{
    sealed partial class MainForm2 : DevExpress.XtraEditors.XtraForm { void SetDisplayOption(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { Preferences.HideItems = CheckStateReader.Invoke(hideCheck); }
        /// <summary>
        /// Opens only the first selected node; with an empty selection nothing happens, and a node
        /// whose Tag is not BuildSettings is ignored.
        /// </summary>
        void OpenSelectedNode(object sender, System.EventArgs e)
        {
            if (CollectionCountGetter.Invoke(SelectionReader.Invoke(detailTree)) <= 0)
            {
                return;
            }
            BuildSettings settings = NodeTagGetter.Invoke(NodeAtIndex.Invoke(SelectionReader.Invoke(detailTree), 0)) as BuildSettings;
            if (settings != null)
            {
                ShowNodeDetails(settings);
            }
        }
        /// <summary>
        /// Replaces pageState with a fresh BuildLogPlugin on every call. It is loaded from the
        /// action file Project resolves for these settings before it is bound, so ActionTree
        /// receives populated data. It then resets the tree and brings outputPanel into view.
        /// </summary>
        void ShowNodeDetails(BuildSettings settings)
        {
            pageState = new BuildLogPlugin();
            pageState.LoadFromXml(Project.GetActionFilePath(settings));
            DataSourceSetter.Invoke(ActionTree, pageState);
            ResetTree();
            PanelShower.Invoke(outputPanel);
        }
        /// <summary>
        /// Supplies cell text per column from the node's BuildSettings fields instead of stored
        /// values. The date fields are passed by ref to the formatters. The first matching column
        /// returns, so each cell gets at most one text and unmatched columns keep their default.
        /// </summary>
        void GetNodeDisplayText(object sender, DevExpress.XtraTreeList.GetNodeDisplayValueEventArgs e)
        {
            BuildSettings settings = NodeTagGetter.Invoke(NodeReader.Invoke(e)) as BuildSettings;
            if (DisplayValueColumnGetter.Invoke(e) == idColumn)
            {
                DisplayTextSetter.Invoke(e, ShortDateStringFormatter.Call(ref settings.lastBuildTime));
                return;
            }
            if (DisplayValueColumnGetter.Invoke(e) == levelColumn)
            {
                DisplayTextSetter.Invoke(e, LongTimeStringFormatter.Call(ref settings.lastBuildTime));
                return;
            }
            if (DisplayValueColumnGetter.Invoke(e) == parentColumn)
            {
                DisplayTextSetter.Invoke(e, LongTimeStringFormatter.Call(ref settings.lastSaveTime));
                return;
            }
            if (DisplayValueColumnGetter.Invoke(e) == orderColumn)
            {
                // The value SingletonHolder0122 derives from lastSaveTime and lastBuildTime is
                // rendered through ToReadableDuration.
                DisplayTextSetter.Invoke(e, CommonHelpers.ToReadableDuration(SingletonHolder0122.Call(settings.lastSaveTime, settings.lastBuildTime)));
                return;
            }
            if (DisplayValueColumnGetter.Invoke(e) == valueColumn)
            {
                DisplayTextSetter.Invoke(e, CommonHelpers.GetResultText(settings.lastResult));
            }
        }
        /// <summary>
        /// Both arguments are null because OpenSelectedNode uses neither of them.
        /// </summary>
        void OnOpenClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { OpenSelectedNode(null, null); }
        /// <summary>
        /// Disables every selected build, then raises a single change notification after the loop
        /// rather than one per node.
        /// </summary>
        void UncheckAllNodes(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in SelectionReader.Invoke(detailTree))
            {
                BuildSettings settings = NodeTagGetter.Invoke(node) as BuildSettings;
                Project.SetEnabled(settings, false);
            }
            Project.NotifyChanged();
        }
        /// <summary>
        /// Same loop as UncheckAllNodes but enabling. It also calls RefreshCounts after the
        /// notification, so the counts reflect the new states.
        /// </summary>
        void CheckAllNodes(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in SelectionReader.Invoke(detailTree))
            {
                BuildSettings settings = NodeTagGetter.Invoke(node) as BuildSettings;
                Project.SetEnabled(settings, true);
            }
            Project.NotifyChanged();
            RefreshCounts();
        }
        /// <summary>
        /// Grays the text of disabled builds. Enabled rows are left with the default appearance.
        /// </summary>
        void ApplyNodeCellStyle(object sender, DevExpress.XtraTreeList.GetCustomNodeCellStyleEventArgs e)
        {
            BuildSettings settings = NodeTagGetter.Invoke(NodeReader.Invoke(e)) as BuildSettings;
            if (!Project.IsEnabled(settings))
            {
                AppearanceForeColorSetter.Invoke(NodeCellStyleAppearanceGetter.Invoke(e), GrayTextColorGetter.Call());
            }
        }
        void HandleRefreshRequest(object sender, System.EventArgs e) { RefreshView(); }
        void SetViewMode(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { Preferences.WordWrap = CheckStateReader.Invoke(wrapCheck); }
        /// <summary>
        /// A Cancel answer to the discard prompt aborts before any file is touched. The path comes
        /// from the clicked bar item's Tag, so each item that shares this handler must carry its
        /// file path there.
        /// </summary>
        void OpenFileFromDialog(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (ConfirmDiscardChanges() == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }
            string path = BarItemTagGetter.Invoke(ClickedBarItemGetter.Invoke(e)) as string;
            OpenProjectFile(path);
        }
        /// <summary>
        /// These toggles map only to Visible or Hidden. Checking the item after a panel was
        /// auto-hidden therefore docks it fully visible.
        /// </summary>
        void ToggleFirstPanel(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraBars.Docking.DockPanel panel = detailsPanel;
            DockPanelVisibilitySetter.Invoke(panel, CheckStateReader.Invoke(filterActiveCheck) ? DevExpress.XtraBars.Docking.DockVisibility.Visible : DevExpress.XtraBars.Docking.DockVisibility.Hidden);
        }
        void ToggleSecondPanel(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraBars.Docking.DockPanel panel = alertPanel;
            DockPanelVisibilitySetter.Invoke(panel, CheckStateReader.Invoke(filterHiddenCheck) ? DevExpress.XtraBars.Docking.DockVisibility.Visible : DevExpress.XtraBars.Docking.DockVisibility.Hidden);
        }
        void ToggleThirdPanel(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraBars.Docking.DockPanel panel = pagesPanel;
            DockPanelVisibilitySetter.Invoke(panel, CheckStateReader.Invoke(filterLockedCheck) ? DevExpress.XtraBars.Docking.DockVisibility.Visible : DevExpress.XtraBars.Docking.DockVisibility.Hidden);
        }
        void ToggleFourthPanel(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraBars.Docking.DockPanel panel = outputPanel;
            DockPanelVisibilitySetter.Invoke(panel, CheckStateReader.Invoke(filterErrorCheck) ? DevExpress.XtraBars.Docking.DockVisibility.Visible : DevExpress.XtraBars.Docking.DockVisibility.Hidden);
        }
        void ToggleFifthPanel(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraBars.Docking.DockPanel panel = queuePanel;
            DockPanelVisibilitySetter.Invoke(panel, CheckStateReader.Invoke(filterWarnCheck) ? DevExpress.XtraBars.Docking.DockVisibility.Visible : DevExpress.XtraBars.Docking.DockVisibility.Hidden);
        }
        /// <summary>
        /// The stored layout stream is rewound to position 0 first, because a restore reads from
        /// the current position. That lets the same saved layout be applied again on every click.
        /// With no buffer the click does nothing.
        /// </summary>
        void ResetCurrentSelection(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (buffer != null)
            {
                StreamPositionSetter.Invoke(buffer, 0);
                DockLayoutRestorer.Invoke(Docking, buffer);
            }
        }
        /// <summary>
        /// A check is on when its panel is Visible or AutoHide, so an auto-hidden panel still
        /// counts as shown. The first line's conditional expression yields the same result as the
        /// || form used for the other panels.
        /// </summary>
        void SyncPanelCheckStates(object sender, System.EventArgs e)
        {
            CheckedSetter.Invoke(filterActiveCheck, (DockPanelVisibilityGetter.Invoke(detailsPanel) != DevExpress.XtraBars.Docking.DockVisibility.Visible) ? DockPanelVisibilityGetter.Invoke(detailsPanel) == DevExpress.XtraBars.Docking.DockVisibility.AutoHide : true);
            CheckedSetter.Invoke(filterWarnCheck, DockPanelVisibilityGetter.Invoke(queuePanel) == DevExpress.XtraBars.Docking.DockVisibility.Visible || DockPanelVisibilityGetter.Invoke(queuePanel) == DevExpress.XtraBars.Docking.DockVisibility.AutoHide);
            CheckedSetter.Invoke(filterErrorCheck, DockPanelVisibilityGetter.Invoke(outputPanel) == DevExpress.XtraBars.Docking.DockVisibility.Visible || DockPanelVisibilityGetter.Invoke(outputPanel) == DevExpress.XtraBars.Docking.DockVisibility.AutoHide);
            CheckedSetter.Invoke(filterHiddenCheck, DockPanelVisibilityGetter.Invoke(alertPanel) == DevExpress.XtraBars.Docking.DockVisibility.Visible || DockPanelVisibilityGetter.Invoke(alertPanel) == DevExpress.XtraBars.Docking.DockVisibility.AutoHide);
            CheckedSetter.Invoke(filterLockedCheck, DockPanelVisibilityGetter.Invoke(pagesPanel) == DevExpress.XtraBars.Docking.DockVisibility.Visible || DockPanelVisibilityGetter.Invoke(pagesPanel) == DevExpress.XtraBars.Docking.DockVisibility.AutoHide);
            CheckedSetter.Invoke(liveCheck, DockPanelVisibilityGetter.Invoke(notesPanel) == DevExpress.XtraBars.Docking.DockVisibility.Visible || DockPanelVisibilityGetter.Invoke(notesPanel) == DevExpress.XtraBars.Docking.DockVisibility.AutoHide);
        }
        /// <summary>
        /// Any exception from reading the string or opening the link is swallowed, so a failure
        /// never reaches the user as an error. The same pattern holds for the other command
        /// handlers below.
        /// </summary>
        void RunFirstCommand(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                CommonHelpers.OpenLink(StringTable.ReadString(3587));
            }
            catch { }
        }
        void RunDefaultCommand(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                CommonHelpers.OpenLink(CommonHelpers.GetDefaultLink());
            }
            catch { }
        }
        void RunSecondCommand(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                CommonHelpers.OpenLink(StringTable.ReadString(2537));
            }
            catch { }
        }
        /// <summary>
        /// Builds a registration request from ErrorReporter2's manager with caption, message,
        /// details, default context and the main window icon, then hands it to Register. Any
        /// exception is discarded.
        /// </summary>
        void SubmitRequest(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                RegisterRequest request = new RegisterRequest(ErrorReporter2.Manager);
                request.SetCaption(StringTable.ReadString(438));
                request.SetMessage(StringTable.ReadString(2537));
                request.Details = ErrorReporter2.GetDetails();
                request.SetContext(RegisterContext.Default);
                FormIconSetter.Invoke(request, MainWindowIcon.Call());
                bool sent = ErrorReporter2.Manager.Register(request);
            }
            catch { }
        }
        void RunThirdCommand(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                CommonHelpers.OpenLink(StringTable.ReadString(3684));
            }
            catch { }
        }
        void ShowAboutDialog(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { AboutDialog dialog = new AboutDialog(); System.Windows.Forms.DialogResult result = DiscountTiers.Invoke(dialog); }
        /// <summary>
        /// Reacts only to the right button over a cell. If the clicked node is outside the
        /// selection, it becomes the selection, so the menu acts on that node. If it is already
        /// selected, a multi-selection is kept. Tree coordinates are converted to screen
        /// coordinates for the popup.
        /// </summary>
        void ShowNodeContextMenu(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (MouseButtonReader.Invoke(e) == System.Windows.Forms.MouseButtons.Right)
            {
                DevExpress.XtraTreeList.TreeListHitInfo hitInfo = HitInfoCalculator.Invoke(detailTree, new System.Drawing.Point(MouseXReader.Invoke(e), MouseYReader.Invoke(e)));
                if (HitInfoTypeGetter.Invoke(hitInfo) == DevExpress.XtraTreeList.HitInfoType.Cell)
                {
                    if (!SelectionContainsChecker.Invoke(SelectionReader.Invoke(detailTree), HitInfoNodeGetter.Invoke(hitInfo)))
                    {
                        CommonHelpers.SelectNode(detailTree, HitInfoNodeGetter.Invoke(hitInfo));
                    }
                    PopupMenuShower.Invoke(rowMenu, toolbarHost, ScreenPointConverter.Invoke(detailTree, new System.Drawing.Point(MouseXReader.Invoke(e), MouseYReader.Invoke(e))));
                }
            }
        }
        /// <summary>
        /// Makes the selected tab's action list the project's current one. Every tab icon is
        /// refreshed because the previously current tab must lose its marker. The change is then
        /// marked dirty, and the page is looked up again to show it.
        /// </summary>
        void RefreshActiveTab(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ActionsDocument document = FindSelectedPage();
            if (document != null)
            {
                Project.SetCurrentActionList(document.ActionList);
                ApplyToAllTabs();
                MarkDirty();
                ShowDocument(FindSelectedPage());
            }
        }
        /// <summary>
        /// Walks every tab page, so each page's Tag is expected to be an ActionsDocument.
        /// </summary>
        void ApplyToAllTabs()
        {
            foreach (DevExpress.XtraTab.XtraTabPage page in TabPagesGetter.Invoke(mainTabs))
            {
                UpdateTabIcon(page);
            }
        }
        void UpdateTabIcon(DevExpress.XtraTab.XtraTabPage page)
        {
            ActionsDocument document = TabPageTagGetter.Invoke(page) as ActionsDocument;
            // A tab gets the current-list icon only when its list ID equals
            // Project.CurrentActionListId. Every other tab gets the other icon, and the caption
            // follows the list's name.
            TabPageImageSetter.Invoke(page, EqualityChecker.Call(document.ActionList.ActionListID, Project.CurrentActionListId) ? CurrentActionListTabIcon.Call() : OtherActionListTabIcon.Call());
            ControlTextSetter.Invoke(page, document.ActionList.Name);
        }
        /// <summary>
        /// This handler and the next two differ only in the pair passed to EnableItems: (true,
        /// true), (true, false) and (false, true). Each returns early when no tab is selected.
        /// </summary>
        void EnableActiveTabOptions(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { ActionsDocument document = FindSelectedPage(); if (document == null) { return; } document.EnableItems(true, true); }
        void EnableActiveTabPrimary(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { ActionsDocument document = FindSelectedPage(); if (document == null) { return; } document.EnableItems(true, false); }
        void EnableActiveTabSecondary(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { ActionsDocument document = FindSelectedPage(); if (document == null) { return; } document.EnableItems(false, true); }
        void ResetActiveTab(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { ActionsDocument document = FindSelectedPage(); if (document == null) { return; } document.Reset(); }
    }
}
