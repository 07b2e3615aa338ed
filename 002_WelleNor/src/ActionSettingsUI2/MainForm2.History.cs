namespace WelleNor.ActionSettingsUI2
{
    sealed partial class MainForm2 : DevExpress.XtraEditors.XtraForm { void SetDisplayOption(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { Preferences.HideItems = CheckStateReader.Invoke(hideCheck); }
        void OpenSelectedNode(object sender, System.EventArgs e)
        {
            if (ToolTipTimer.Invoke(SelectionReader.Invoke(detailTree)) <= 0)
            {
                return;
            }
            BuildSettings settings = HeathVault.Invoke(NodeAtIndex.Invoke(SelectionReader.Invoke(detailTree), 0)) as BuildSettings;
            if (settings != null)
            {
                ShowNodeDetails(settings);
            }
        }
        void ShowNodeDetails(BuildSettings settings)
        {
            pageState = new BuildLogPlugin();
            pageState.LoadFromXml(Project.GetActionFilePath(settings));
            DataSourceSetter.Invoke(ActionTree, pageState);
            ResetTree();
            PanelShower.Invoke(outputPanel);
        }
        void GetNodeDisplayText(object sender, DevExpress.XtraTreeList.GetNodeDisplayValueEventArgs e)
        {
            BuildSettings settings = HeathVault.Invoke(NodeReader.Invoke(e)) as BuildSettings;
            if (SingletonHolder106.Invoke(e) == idColumn)
            {
                DisplayTextSetter.Invoke(e, SorrelVault.Call(ref settings.lastBuildTime));
                return;
            }
            if (SingletonHolder106.Invoke(e) == levelColumn)
            {
                DisplayTextSetter.Invoke(e, Token099.Call(ref settings.lastBuildTime));
                return;
            }
            if (SingletonHolder106.Invoke(e) == parentColumn)
            {
                DisplayTextSetter.Invoke(e, Token099.Call(ref settings.lastSaveTime));
                return;
            }
            if (SingletonHolder106.Invoke(e) == orderColumn)
            {
                DisplayTextSetter.Invoke(e, CommonHelpers.ToReadableDuration(SingletonHolder0122.Call(settings.lastSaveTime, settings.lastBuildTime)));
                return;
            }
            if (SingletonHolder106.Invoke(e) == valueColumn)
            {
                DisplayTextSetter.Invoke(e, CommonHelpers.GetResultText(settings.lastResult));
            }
        }
        void OnOpenClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { OpenSelectedNode(null, null); }
        void UncheckAllNodes(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in SelectionReader.Invoke(detailTree))
            {
                BuildSettings settings = HeathVault.Invoke(node) as BuildSettings;
                Project.SetEnabled(settings, false);
            }
            Project.NotifyChanged();
        }
        void CheckAllNodes(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in SelectionReader.Invoke(detailTree))
            {
                BuildSettings settings = HeathVault.Invoke(node) as BuildSettings;
                Project.SetEnabled(settings, true);
            }
            Project.NotifyChanged();
            RefreshCounts();
        }
        void ApplyNodeCellStyle(object sender, DevExpress.XtraTreeList.GetCustomNodeCellStyleEventArgs e)
        {
            BuildSettings settings = HeathVault.Invoke(NodeReader.Invoke(e)) as BuildSettings;
            if (!Project.IsEnabled(settings))
            {
                HazelVault.Invoke(BirchRegistry.Invoke(e), AlignmentFactory.Call());
            }
        }
        void HandleRefreshRequest(object sender, System.EventArgs e) { RefreshView(); }
        void SetViewMode(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { Preferences.WordWrap = CheckStateReader.Invoke(wrapCheck); }
        void OpenFileFromDialog(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (ConfirmDiscardChanges() == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }
            string path = SingletonHolder068.Invoke(SingletonHolder0563.Invoke(e)) as string;
            OpenProjectFile(path);
        }
        void ToggleFirstPanel(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraBars.Docking.DockPanel panel = detailsPanel;
            CypressVault.Invoke(panel, CheckStateReader.Invoke(filterActiveCheck) ? DevExpress.XtraBars.Docking.DockVisibility.Visible : DevExpress.XtraBars.Docking.DockVisibility.Hidden);
        }
        void ToggleSecondPanel(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraBars.Docking.DockPanel panel = alertPanel;
            CypressVault.Invoke(panel, CheckStateReader.Invoke(filterHiddenCheck) ? DevExpress.XtraBars.Docking.DockVisibility.Visible : DevExpress.XtraBars.Docking.DockVisibility.Hidden);
        }
        void ToggleThirdPanel(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraBars.Docking.DockPanel panel = pagesPanel;
            CypressVault.Invoke(panel, CheckStateReader.Invoke(filterLockedCheck) ? DevExpress.XtraBars.Docking.DockVisibility.Visible : DevExpress.XtraBars.Docking.DockVisibility.Hidden);
        }
        void ToggleFourthPanel(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraBars.Docking.DockPanel panel = outputPanel;
            CypressVault.Invoke(panel, CheckStateReader.Invoke(filterErrorCheck) ? DevExpress.XtraBars.Docking.DockVisibility.Visible : DevExpress.XtraBars.Docking.DockVisibility.Hidden);
        }
        void ToggleFifthPanel(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DevExpress.XtraBars.Docking.DockPanel panel = queuePanel;
            CypressVault.Invoke(panel, CheckStateReader.Invoke(filterWarnCheck) ? DevExpress.XtraBars.Docking.DockVisibility.Visible : DevExpress.XtraBars.Docking.DockVisibility.Hidden);
        }
        void ResetCurrentSelection(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (buffer != null)
            {
                UriBuilder.Invoke(buffer, 0);
                InstanceHolder070.Invoke(Docking, buffer);
            }
        }
        void SyncPanelCheckStates(object sender, System.EventArgs e)
        {
            CheckedSetter.Invoke(filterActiveCheck, (Stamp.Invoke(detailsPanel) != DevExpress.XtraBars.Docking.DockVisibility.Visible) ? Stamp.Invoke(detailsPanel) == DevExpress.XtraBars.Docking.DockVisibility.AutoHide : true);
            CheckedSetter.Invoke(filterWarnCheck, Stamp.Invoke(queuePanel) == DevExpress.XtraBars.Docking.DockVisibility.Visible || Stamp.Invoke(queuePanel) == DevExpress.XtraBars.Docking.DockVisibility.AutoHide);
            CheckedSetter.Invoke(filterErrorCheck, Stamp.Invoke(outputPanel) == DevExpress.XtraBars.Docking.DockVisibility.Visible || Stamp.Invoke(outputPanel) == DevExpress.XtraBars.Docking.DockVisibility.AutoHide);
            CheckedSetter.Invoke(filterHiddenCheck, Stamp.Invoke(alertPanel) == DevExpress.XtraBars.Docking.DockVisibility.Visible || Stamp.Invoke(alertPanel) == DevExpress.XtraBars.Docking.DockVisibility.AutoHide);
            CheckedSetter.Invoke(filterLockedCheck, Stamp.Invoke(pagesPanel) == DevExpress.XtraBars.Docking.DockVisibility.Visible || Stamp.Invoke(pagesPanel) == DevExpress.XtraBars.Docking.DockVisibility.AutoHide);
            CheckedSetter.Invoke(liveCheck, Stamp.Invoke(notesPanel) == DevExpress.XtraBars.Docking.DockVisibility.Visible || Stamp.Invoke(notesPanel) == DevExpress.XtraBars.Docking.DockVisibility.AutoHide);
        }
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
        void SubmitRequest(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                RegisterRequest request = new RegisterRequest(ErrorReporter2.Manager);
                request.SetCaption(StringTable.ReadString(438));
                request.SetMessage(StringTable.ReadString(2537));
                request.Details = ErrorReporter2.GetDetails();
                request.SetContext(RegisterContext.Default);
                SharedHolder03.Invoke(request, OwnerProvider.Call());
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
        void ShowNodeContextMenu(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (Token065.Invoke(e) == System.Windows.Forms.MouseButtons.Right)
            {
                DevExpress.XtraTreeList.TreeListHitInfo hitInfo = HitInfoCalculator.Invoke(detailTree, new System.Drawing.Point(ValeStore.Invoke(e), SingletonHolder0163.Invoke(e)));
                if (Holder05.Invoke(hitInfo) == DevExpress.XtraTreeList.HitInfoType.Cell)
                {
                    if (!Token001.Invoke(SelectionReader.Invoke(detailTree), OrchidVault.Invoke(hitInfo)))
                    {
                        CommonHelpers.SelectNode(detailTree, OrchidVault.Invoke(hitInfo));
                    }
                    SingletonHolder0923.Invoke(rowMenu, toolbarHost, ScreenPointConverter.Invoke(detailTree, new System.Drawing.Point(ValeStore.Invoke(e), SingletonHolder0163.Invoke(e))));
                }
            }
        }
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
        void ApplyToAllTabs()
        {
            foreach (DevExpress.XtraTab.XtraTabPage page in CedarVault.Invoke(mainTabs))
            {
                UpdateTabIcon(page);
            }
        }
        void UpdateTabIcon(DevExpress.XtraTab.XtraTabPage page)
        {
            ActionsDocument document = SingletonHolder0373.Invoke(page) as ActionsDocument;
            InstanceHolder013.Invoke(page, EqualityChecker.Call(document.ActionList.ActionListID, Project.CurrentActionListId) ? InstanceHolder27.Call() : ProviderHolder16.Call());
            StaticHolder076.Invoke(page, document.ActionList.Name);
        }
        void EnableActiveTabOptions(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { ActionsDocument document = FindSelectedPage(); if (document == null) { return; } document.EnableItems(true, true); }
        void EnableActiveTabPrimary(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { ActionsDocument document = FindSelectedPage(); if (document == null) { return; } document.EnableItems(true, false); }
        void EnableActiveTabSecondary(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { ActionsDocument document = FindSelectedPage(); if (document == null) { return; } document.EnableItems(false, true); }
        void ResetActiveTab(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { ActionsDocument document = FindSelectedPage(); if (document == null) { return; } document.Reset(); }
    }
}
