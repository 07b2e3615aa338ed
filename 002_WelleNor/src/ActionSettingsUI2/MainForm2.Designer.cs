using System.Collections.Generic;
using System.IO;
using DevExpress.XtraBars;

namespace WelleNor.ActionSettingsUI2
{
	internal sealed partial class MainForm2
	{
		public MainForm2()
		{
			InitializeComponent();
			ActionRegistry.Registrar = this;
			Inspector.Reload();
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.toolbarHost = new DevExpress.XtraBars.BarManager(this.components);
			this.mainMenuBar = new DevExpress.XtraBars.Bar();
			this.toolsBar = new DevExpress.XtraBars.Bar();
			this.fileMenu = new DevExpress.XtraBars.BarSubItem();
			this.openItem = new DevExpress.XtraBars.BarButtonItem();
			this.saveItem = new DevExpress.XtraBars.BarButtonItem();
			this.saveAsItem = new DevExpress.XtraBars.BarButtonItem();
			this.recentMenu = new DevExpress.XtraBars.BarSubItem();
			this.projectSettingsItem = new DevExpress.XtraBars.BarButtonItem();
			this.reloadItem = new DevExpress.XtraBars.BarButtonItem();
			this.closeItem = new DevExpress.XtraBars.BarButtonItem();
			this.listMenu = new DevExpress.XtraBars.BarSubItem();
			this.newListItem = new DevExpress.XtraBars.BarButtonItem();
			this.renameListItem = new DevExpress.XtraBars.BarButtonItem();
			this.removeListItem = new DevExpress.XtraBars.BarButtonItem();
			this.rowMoveUpItem = new DevExpress.XtraBars.BarButtonItem();
			this.rowMoveDownItem = new DevExpress.XtraBars.BarButtonItem();
			this.currentListItem = new DevExpress.XtraBars.BarButtonItem();
			this.editActionItem = new DevExpress.XtraBars.BarButtonItem();
			this.rebuildItem = new DevExpress.XtraBars.BarButtonItem();
			this.collapseItem = new DevExpress.XtraBars.BarButtonItem();
			this.enableAllItem = new DevExpress.XtraBars.BarButtonItem();
			this.enableSelectedItem = new DevExpress.XtraBars.BarButtonItem();
			this.enableOthersItem = new DevExpress.XtraBars.BarButtonItem();
			this.resetListItem = new DevExpress.XtraBars.BarButtonItem();
			this.actionMenu = new DevExpress.XtraBars.BarSubItem();
			this.executeItem = new DevExpress.XtraBars.BarButtonItem();
			this.refreshItem = new DevExpress.XtraBars.BarButtonItem();
			this.rowSelectItem = new DevExpress.XtraBars.BarButtonItem();
			this.rowDeleteItem = new DevExpress.XtraBars.BarButtonItem();
			this.rowDuplicateItem = new DevExpress.XtraBars.BarButtonItem();
			this.findActionItem = new DevExpress.XtraBars.BarButtonItem();
			this.buildMenu = new DevExpress.XtraBars.BarSubItem();
			this.buildItem = new DevExpress.XtraBars.BarButtonItem();
			this.buildRebuildItem = new DevExpress.XtraBars.BarButtonItem();
			this.cleanItem = new DevExpress.XtraBars.BarButtonItem();
			this.runItem = new DevExpress.XtraBars.BarButtonItem();
			this.stopItem = new DevExpress.XtraBars.BarButtonItem();
			this.viewMenu = new DevExpress.XtraBars.BarSubItem();
			this.filterLockedCheck = new DevExpress.XtraBars.BarCheckItem();
			this.filterErrorCheck = new DevExpress.XtraBars.BarCheckItem();
			this.filterHiddenCheck = new DevExpress.XtraBars.BarCheckItem();
			this.filterActiveCheck = new DevExpress.XtraBars.BarCheckItem();
			this.filterWarnCheck = new DevExpress.XtraBars.BarCheckItem();
			this.liveCheck = new DevExpress.XtraBars.BarCheckItem();
			this.resetLayoutItem = new DevExpress.XtraBars.BarButtonItem();
			this.showTreeCheck = new DevExpress.XtraBars.BarCheckItem();
			this.showLogCheck = new DevExpress.XtraBars.BarCheckItem();
			this.autoSaveCheck = new DevExpress.XtraBars.BarCheckItem();
			this.verboseCheck = new DevExpress.XtraBars.BarCheckItem();
			this.debugCheck = new DevExpress.XtraBars.BarCheckItem();
			this.traceCheck = new DevExpress.XtraBars.BarCheckItem();
			this.lockCheck = new DevExpress.XtraBars.BarCheckItem();
			this.wrapCheck = new DevExpress.XtraBars.BarCheckItem();
			this.hideCheck = new DevExpress.XtraBars.BarCheckItem();
			this.autoRefreshCheck = new DevExpress.XtraBars.BarCheckItem();
			this.formatMenu = new DevExpress.XtraBars.BarSubItem();
			this.cutItem = new DevExpress.XtraBars.BarButtonItem();
			this.boldItem = new DevExpress.XtraBars.BarButtonItem();
			this.italicItem = new DevExpress.XtraBars.BarButtonItem();
			this.toolsMenu = new DevExpress.XtraBars.BarSubItem();
			this.optionsItem = new DevExpress.XtraBars.BarButtonItem();
			this.helpMenu = new DevExpress.XtraBars.BarSubItem();
			this.helpItem = new DevExpress.XtraBars.BarButtonItem();
			this.firstLinkItem = new DevExpress.XtraBars.BarButtonItem();
			this.secondLinkItem = new DevExpress.XtraBars.BarButtonItem();
			this.thirdLinkItem = new DevExpress.XtraBars.BarButtonItem();
			this.sortDescItem = new DevExpress.XtraBars.BarButtonItem();
			this.aboutItem = new DevExpress.XtraBars.BarButtonItem();
			this.searchEdit = new DevExpress.XtraBars.BarEditItem();
			this.searchRepositoryItem = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.findNextItem = new DevExpress.XtraBars.BarButtonItem();
			this.findPreviousItem = new DevExpress.XtraBars.BarButtonItem();
			this.zoomInItem = new DevExpress.XtraBars.BarButtonItem();
			this.exportItem = new DevExpress.XtraBars.BarButtonItem();
			this.pasteItem = new DevExpress.XtraBars.BarButtonItem();
			this.copyItem = new DevExpress.XtraBars.BarButtonItem();
			this.rowCopyItem = new DevExpress.XtraBars.BarButtonItem();
			this.undoItem = new DevExpress.XtraBars.BarButtonItem();
			this.redoItem = new DevExpress.XtraBars.BarButtonItem();
			this.findItem = new DevExpress.XtraBars.BarButtonItem();
			this.replaceItem = new DevExpress.XtraBars.BarButtonItem();
			this.rowPasteItem = new DevExpress.XtraBars.BarButtonItem();
			this.rowInsertItem = new DevExpress.XtraBars.BarButtonItem();
			this.saveAllItem = new DevExpress.XtraBars.BarButtonItem();
			this.selectAllItem = new DevExpress.XtraBars.BarButtonItem();
			this.deleteItem = new DevExpress.XtraBars.BarButtonItem();
			this.contextMenu = new DevExpress.XtraBars.PopupMenu(this.components);
			this.rowMenu = new DevExpress.XtraBars.PopupMenu(this.components);
			this.Docking = new DevExpress.XtraBars.Docking.DockManager(this.components);
			this.pagesPanel = new DevExpress.XtraBars.Docking.DockPanel();
			this.actionTabs = new DevExpress.XtraTab.XtraTabControl();
			this.actionsPage = new DevExpress.XtraTab.XtraTabPage();
			this.Inspector = new WelleNor.ActionSettingsUI2.PopupContentModel();
			this.notesPanel = new DevExpress.XtraBars.Docking.DockPanel();
			this.notesCaption = new DevExpress.XtraEditors.LabelControl();
			this.fileTree = new DevExpress.XtraTreeList.TreeList();
			this.fileColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.detailsPanel = new DevExpress.XtraBars.Docking.DockPanel();
			this.detailsCaption = new DevExpress.XtraEditors.LabelControl();
			this.actionBar = new WelleNor.ActionSettingsUI2.VariableListControl();
			this.queuePanel = new DevExpress.XtraBars.Docking.DockPanel();
			this.queueCaption = new DevExpress.XtraEditors.LabelControl();
			this.alternateIcon = new WelleNor.ActionSettingsUI2.VariableListControl();
			this.outputPanel = new DevExpress.XtraBars.Docking.DockPanel();
			this.outputCaption = new DevExpress.XtraEditors.LabelControl();
			this.ActionTree = new DevExpress.XtraTreeList.TreeList();
			this.nodeColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.nameColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.startDateColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.startTimeColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.endTimeColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.durationColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.resultColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.memoEditor = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.historyPanel = new DevExpress.XtraBars.Docking.DockPanel();
			this.historyCaption = new DevExpress.XtraEditors.LabelControl();
			this.detailTree = new DevExpress.XtraTreeList.TreeList();
			this.idColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.levelColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.parentColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.orderColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.valueColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.versionColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.alertPanel = new DevExpress.XtraBars.Docking.DockPanel();
			this.logoPicture = new System.Windows.Forms.PictureBox();
			this.logoLabel = new DevExpress.XtraEditors.LabelControl();
			this.countLabel = new DevExpress.XtraEditors.LabelControl();
			this.busyLabel = new DevExpress.XtraEditors.LabelControl();
			this.elapsedLabel = new DevExpress.XtraEditors.LabelControl();
			this.detailLabel = new DevExpress.XtraEditors.LabelControl();
			this.detailLabel2 = new DevExpress.XtraEditors.LabelControl();
			this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
			this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
			this.okButton = new DevExpress.XtraEditors.SimpleButton();
			this.mainTabs = new DevExpress.XtraTab.XtraTabControl();
			this.alertControl = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
			this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
			this.refreshTimer = new System.Windows.Forms.Timer(this.components);
			this.smallImages = new DevExpress.Utils.ImageCollection(this.components);
			this.Images = new DevExpress.Utils.ImageCollection(this.components);
			((System.ComponentModel.ISupportInitialize)(this.toolbarHost)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.actionTabs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fileTree)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ActionTree)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.detailTree)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mainTabs)).BeginInit();
			this.pagesPanel.SuspendLayout();
			this.notesPanel.SuspendLayout();
			this.detailsPanel.SuspendLayout();
			this.queuePanel.SuspendLayout();
			this.outputPanel.SuspendLayout();
			this.historyPanel.SuspendLayout();
			this.alertPanel.SuspendLayout();
			this.SuspendLayout();
			//
			// toolbarHost
			//
			this.toolbarHost.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
				this.mainMenuBar,
				this.toolsBar});
			this.toolbarHost.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
				this.fileMenu, this.openItem, this.saveItem, this.saveAsItem, this.recentMenu, this.projectSettingsItem,
				this.reloadItem, this.closeItem, this.listMenu, this.newListItem, this.renameListItem, this.removeListItem,
				this.rowMoveUpItem, this.rowMoveDownItem, this.currentListItem, this.editActionItem, this.rebuildItem,
				this.collapseItem, this.enableAllItem, this.enableSelectedItem, this.enableOthersItem, this.resetListItem,
				this.actionMenu, this.executeItem, this.refreshItem, this.rowSelectItem, this.rowDeleteItem,
				this.rowDuplicateItem, this.findActionItem, this.buildMenu, this.buildItem, this.buildRebuildItem,
				this.cleanItem, this.runItem, this.stopItem, this.viewMenu, this.filterLockedCheck, this.filterErrorCheck,
				this.filterHiddenCheck, this.filterActiveCheck, this.filterWarnCheck, this.liveCheck, this.resetLayoutItem,
				this.showTreeCheck, this.showLogCheck, this.autoSaveCheck, this.verboseCheck, this.debugCheck,
				this.traceCheck, this.lockCheck, this.wrapCheck, this.hideCheck, this.autoRefreshCheck, this.formatMenu,
				this.cutItem, this.boldItem, this.italicItem, this.toolsMenu, this.optionsItem, this.helpMenu,
				this.helpItem, this.firstLinkItem, this.secondLinkItem, this.thirdLinkItem, this.sortDescItem,
				this.aboutItem, this.searchEdit, this.findNextItem, this.findPreviousItem, this.zoomInItem,
				this.exportItem, this.pasteItem, this.copyItem, this.rowCopyItem, this.undoItem, this.redoItem,
				this.findItem, this.replaceItem, this.rowPasteItem, this.rowInsertItem, this.saveAllItem,
				this.selectAllItem, this.deleteItem});
			this.toolbarHost.MainMenu = this.mainMenuBar;
			this.toolbarHost.MaxItemId = 90;
			this.toolbarHost.Form = this;
			//
			// mainMenuBar
			//
			this.mainMenuBar.BarName = "Main menu";
			this.mainMenuBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.mainMenuBar.Text = "Main menu";
			this.mainMenuBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.fileMenu),
				new DevExpress.XtraBars.LinkPersistInfo(this.listMenu),
				new DevExpress.XtraBars.LinkPersistInfo(this.actionMenu),
				new DevExpress.XtraBars.LinkPersistInfo(this.buildMenu),
				new DevExpress.XtraBars.LinkPersistInfo(this.viewMenu),
				new DevExpress.XtraBars.LinkPersistInfo(this.formatMenu),
				new DevExpress.XtraBars.LinkPersistInfo(this.toolsMenu),
				new DevExpress.XtraBars.LinkPersistInfo(this.helpMenu)});
			//
			// toolsBar
			//
			this.toolsBar.BarName = "Tools";
			this.toolsBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.toolsBar.Text = "Tools";
			this.toolsBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.openItem),
				new DevExpress.XtraBars.LinkPersistInfo(this.saveItem),
				new DevExpress.XtraBars.LinkPersistInfo(this.newListItem, true),
				new DevExpress.XtraBars.LinkPersistInfo(this.executeItem),
				new DevExpress.XtraBars.LinkPersistInfo(this.rowDeleteItem),
				new DevExpress.XtraBars.LinkPersistInfo(this.buildItem, true),
				new DevExpress.XtraBars.LinkPersistInfo(this.runItem),
				new DevExpress.XtraBars.LinkPersistInfo(this.stopItem),
				new DevExpress.XtraBars.LinkPersistInfo(this.searchEdit, true),
				new DevExpress.XtraBars.LinkPersistInfo(this.findNextItem),
				new DevExpress.XtraBars.LinkPersistInfo(this.findPreviousItem)});
			//
			// fileMenu
			//
			this.fileMenu.Caption = "&File";
			this.fileMenu.Id = 0;
			this.fileMenu.Name = "fileMenu";
			this.fileMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.openItem),
				new DevExpress.XtraBars.LinkPersistInfo(this.saveItem),
				new DevExpress.XtraBars.LinkPersistInfo(this.saveAsItem),
				new DevExpress.XtraBars.LinkPersistInfo(this.recentMenu, true),
				new DevExpress.XtraBars.LinkPersistInfo(this.projectSettingsItem, true),
				new DevExpress.XtraBars.LinkPersistInfo(this.reloadItem),
				new DevExpress.XtraBars.LinkPersistInfo(this.closeItem, true)});
			this.openItem.Caption = "Open...";
			this.openItem.Id = 1;
			this.openItem.Name = "openItem";
			this.openItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOpenItemClick);
			this.saveItem.Caption = "Save";
			this.saveItem.Id = 2;
			this.saveItem.Name = "saveItem";
			this.saveItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnSaveItemClick);
			this.saveAsItem.Caption = "Save as...";
			this.saveAsItem.Id = 3;
			this.saveAsItem.Name = "saveAsItem";
			this.saveAsItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnSaveAsItemClick);
			this.recentMenu.Caption = "Recent projects";
			this.recentMenu.Id = 4;
			this.recentMenu.Name = "recentMenu";
			// One item per recent project file, holding its path.
			List<DevExpress.XtraBars.LinkPersistInfo> recentLinks = new List<DevExpress.XtraBars.LinkPersistInfo>();
			foreach (string recentPath in Preferences.RecentNames)
			{
				DevExpress.XtraBars.BarButtonItem recentItem = new DevExpress.XtraBars.BarButtonItem();
				recentItem.Caption = recentPath;
				recentItem.Tag = recentPath;
				recentItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OpenFileFromDialog);
				recentLinks.Add(new DevExpress.XtraBars.LinkPersistInfo(recentItem));
			}
			this.recentMenu.LinksPersistInfo.AddRange(recentLinks.ToArray());
			this.projectSettingsItem.Caption = "Project settings...";
			this.projectSettingsItem.Id = 5;
			this.projectSettingsItem.Name = "projectSettingsItem";
			this.projectSettingsItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnProjectSettingsClick);
			this.reloadItem.Caption = "Refresh view";
			this.reloadItem.Id = 6;
			this.reloadItem.Name = "reloadItem";
			this.reloadItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.HandleRefreshRequest);
			this.closeItem.Caption = "Exit";
			this.closeItem.Id = 7;
			this.closeItem.Name = "closeItem";
			this.closeItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnInfoItemClick);
			//
			// listMenu
			//
			this.listMenu.Caption = "&Lists";
			this.listMenu.Id = 8;
			this.listMenu.Name = "listMenu";
			this.listMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.newListItem),
				new DevExpress.XtraBars.LinkPersistInfo(this.renameListItem),
				new DevExpress.XtraBars.LinkPersistInfo(this.removeListItem),
				new DevExpress.XtraBars.LinkPersistInfo(this.editActionItem),
				new DevExpress.XtraBars.LinkPersistInfo(this.currentListItem, true),
				new DevExpress.XtraBars.LinkPersistInfo(this.rowMoveUpItem),
				new DevExpress.XtraBars.LinkPersistInfo(this.rowMoveDownItem),
				new DevExpress.XtraBars.LinkPersistInfo(this.rebuildItem, true),
				new DevExpress.XtraBars.LinkPersistInfo(this.collapseItem),
				new DevExpress.XtraBars.LinkPersistInfo(this.enableAllItem, true),
				new DevExpress.XtraBars.LinkPersistInfo(this.enableSelectedItem),
				new DevExpress.XtraBars.LinkPersistInfo(this.enableOthersItem),
				new DevExpress.XtraBars.LinkPersistInfo(this.resetListItem)});
			this.newListItem.Caption = "New list";
			this.newListItem.Id = 9;
			this.newListItem.Name = "newListItem";
			this.newListItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnNewTabClick);
			this.renameListItem.Caption = "Rename list...";
			this.renameListItem.Id = 10;
			this.renameListItem.Name = "renameListItem";
			this.renameListItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnSetPathClick);
			this.removeListItem.Caption = "Remove list";
			this.removeListItem.Id = 11;
			this.removeListItem.Name = "removeListItem";
			this.removeListItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnRemoveActionListClick);
			this.rowMoveUpItem.Caption = "Move list left";
			this.rowMoveUpItem.Id = 12;
			this.rowMoveUpItem.Name = "rowMoveUpItem";
			this.rowMoveUpItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rowMoveUpItem_ItemClick);
			this.rowMoveDownItem.Caption = "Move list right";
			this.rowMoveDownItem.Id = 13;
			this.rowMoveDownItem.Name = "rowMoveDownItem";
			this.rowMoveDownItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rowMoveDownItem_ItemClick);
			this.currentListItem.Caption = "Make current list";
			this.currentListItem.Id = 14;
			this.currentListItem.Name = "currentListItem";
			this.currentListItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RefreshActiveTab);
			this.editActionItem.Caption = "List properties...";
			this.editActionItem.Id = 15;
			this.editActionItem.Name = "editActionItem";
			this.editActionItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.editActionItem_ItemClick);
			this.rebuildItem.Caption = "Reload list";
			this.rebuildItem.Id = 16;
			this.rebuildItem.Name = "rebuildItem";
			this.rebuildItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.rebuildItem_ItemClick);
			this.collapseItem.Caption = "Collapse all";
			this.collapseItem.Id = 17;
			this.collapseItem.Name = "collapseItem";
			this.collapseItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.collapseItem_ItemClick);
			this.enableAllItem.Caption = "Run all actions";
			this.enableAllItem.Id = 18;
			this.enableAllItem.Name = "enableAllItem";
			this.enableAllItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EnableActiveTabOptions);
			this.enableSelectedItem.Caption = "Run only the selected actions";
			this.enableSelectedItem.Id = 19;
			this.enableSelectedItem.Name = "enableSelectedItem";
			this.enableSelectedItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EnableActiveTabPrimary);
			this.enableOthersItem.Caption = "Run all but the selected actions";
			this.enableOthersItem.Id = 20;
			this.enableOthersItem.Name = "enableOthersItem";
			this.enableOthersItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.EnableActiveTabSecondary);
			this.resetListItem.Caption = "Apply pending edit";
			this.resetListItem.Id = 21;
			this.resetListItem.Name = "resetListItem";
			this.resetListItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ResetActiveTab);
			//
			// actionMenu
			//
			this.actionMenu.Caption = "&Actions";
			this.actionMenu.Id = 22;
			this.actionMenu.Name = "actionMenu";
			this.actionMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.executeItem),
				new DevExpress.XtraBars.LinkPersistInfo(this.refreshItem, true),
				new DevExpress.XtraBars.LinkPersistInfo(this.rowSelectItem),
				new DevExpress.XtraBars.LinkPersistInfo(this.rowDuplicateItem),
				new DevExpress.XtraBars.LinkPersistInfo(this.rowDeleteItem),
				new DevExpress.XtraBars.LinkPersistInfo(this.findActionItem, true)});
			this.executeItem.Caption = "Action settings...";
			this.executeItem.Id = 23;
			this.executeItem.Name = "executeItem";
			this.executeItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.executeItem_ItemClick);
			this.refreshItem.Caption = "Move up";
			this.refreshItem.Id = 24;
			this.refreshItem.Name = "refreshItem";
			this.refreshItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnFirstCommandClick);
			this.rowSelectItem.Caption = "Move down";
			this.rowSelectItem.Id = 25;
			this.rowSelectItem.Name = "rowSelectItem";
			this.rowSelectItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnSecondCommandClick);
			this.rowDeleteItem.Caption = "Delete";
			this.rowDeleteItem.Id = 26;
			this.rowDeleteItem.Name = "rowDeleteItem";
			this.rowDeleteItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnThirdCommandClick);
			this.rowDuplicateItem.Caption = "Duplicate";
			this.rowDuplicateItem.Id = 27;
			this.rowDuplicateItem.Name = "rowDuplicateItem";
			this.rowDuplicateItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnFourthCommandClick);
			this.findActionItem.Caption = "Find in build log";
			this.findActionItem.Id = 28;
			this.findActionItem.Name = "findActionItem";
			this.findActionItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.findActionItem_ItemClick);
			//
			// buildMenu
			//
			this.buildMenu.Caption = "&Build";
			this.buildMenu.Id = 29;
			this.buildMenu.Name = "buildMenu";
			this.buildMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.buildItem),
				new DevExpress.XtraBars.LinkPersistInfo(this.buildRebuildItem),
				new DevExpress.XtraBars.LinkPersistInfo(this.cleanItem),
				new DevExpress.XtraBars.LinkPersistInfo(this.runItem),
				new DevExpress.XtraBars.LinkPersistInfo(this.stopItem, true)});
			this.buildItem.Caption = "Build";
			this.buildItem.Id = 30;
			this.buildItem.Name = "buildItem";
			this.buildItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnBuildClick);
			this.buildRebuildItem.Caption = "Rebuild";
			this.buildRebuildItem.Id = 31;
			this.buildRebuildItem.Name = "buildRebuildItem";
			this.buildRebuildItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnRebuildClick);
			this.cleanItem.Caption = "Clean";
			this.cleanItem.Id = 32;
			this.cleanItem.Name = "cleanItem";
			this.cleanItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnCleanClick);
			this.runItem.Caption = "Run";
			this.runItem.Id = 33;
			this.runItem.Name = "runItem";
			this.runItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnRunClick);
			this.stopItem.Caption = "Stop";
			this.stopItem.Id = 34;
			this.stopItem.Name = "stopItem";
			// Stop aborts the running build (the EventArgs overload of OnStopClick).
			this.stopItem.ItemClick += delegate(object sender, DevExpress.XtraBars.ItemClickEventArgs e) { this.OnStopClick(sender, (System.EventArgs)e); };
			//
			// viewMenu
			//
			this.viewMenu.Caption = "&View";
			this.viewMenu.Id = 35;
			this.viewMenu.Name = "viewMenu";
			this.viewMenu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnEmptyItemClick);
			this.viewMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.filterLockedCheck),
				new DevExpress.XtraBars.LinkPersistInfo(this.filterErrorCheck),
				new DevExpress.XtraBars.LinkPersistInfo(this.filterHiddenCheck),
				new DevExpress.XtraBars.LinkPersistInfo(this.filterActiveCheck),
				new DevExpress.XtraBars.LinkPersistInfo(this.filterWarnCheck),
				new DevExpress.XtraBars.LinkPersistInfo(this.liveCheck),
				new DevExpress.XtraBars.LinkPersistInfo(this.resetLayoutItem),
				new DevExpress.XtraBars.LinkPersistInfo(this.showTreeCheck, true),
				new DevExpress.XtraBars.LinkPersistInfo(this.showLogCheck),
				new DevExpress.XtraBars.LinkPersistInfo(this.autoSaveCheck),
				new DevExpress.XtraBars.LinkPersistInfo(this.wrapCheck),
				new DevExpress.XtraBars.LinkPersistInfo(this.autoRefreshCheck),
				new DevExpress.XtraBars.LinkPersistInfo(this.hideCheck),
				new DevExpress.XtraBars.LinkPersistInfo(this.verboseCheck, true),
				new DevExpress.XtraBars.LinkPersistInfo(this.debugCheck),
				new DevExpress.XtraBars.LinkPersistInfo(this.traceCheck),
				new DevExpress.XtraBars.LinkPersistInfo(this.lockCheck)});
			this.filterLockedCheck.Caption = "Action palette";
			this.filterLockedCheck.Id = 36;
			this.filterLockedCheck.Name = "filterLockedCheck";
			this.filterLockedCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToggleThirdPanel);
			this.filterErrorCheck.Caption = "Build log";
			this.filterErrorCheck.Id = 37;
			this.filterErrorCheck.Name = "filterErrorCheck";
			this.filterErrorCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToggleFourthPanel);
			this.filterHiddenCheck.Caption = "Build summary";
			this.filterHiddenCheck.Id = 38;
			this.filterHiddenCheck.Name = "filterHiddenCheck";
			this.filterHiddenCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToggleSecondPanel);
			this.filterActiveCheck.Caption = "Project variables";
			this.filterActiveCheck.Id = 39;
			this.filterActiveCheck.Name = "filterActiveCheck";
			this.filterActiveCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToggleFirstPanel);
			this.filterWarnCheck.Caption = "Global variables";
			this.filterWarnCheck.Id = 40;
			this.filterWarnCheck.Name = "filterWarnCheck";
			this.filterWarnCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToggleFifthPanel);
			this.liveCheck.Caption = "Project files";
			this.liveCheck.Id = 41;
			this.liveCheck.Name = "liveCheck";
			this.liveCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnTogglePanelClick);
			this.resetLayoutItem.Caption = "Reset layout";
			this.resetLayoutItem.Id = 42;
			this.resetLayoutItem.Name = "resetLayoutItem";
			this.resetLayoutItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ResetCurrentSelection);
			this.showTreeCheck.Caption = "Log: show failed actions";
			this.showTreeCheck.Id = 43;
			this.showTreeCheck.Name = "showTreeCheck";
			this.showTreeCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnShowTreeCheckClick);
			this.showLogCheck.Caption = "Log: show succeeded actions";
			this.showLogCheck.Id = 44;
			this.showLogCheck.Name = "showLogCheck";
			this.showLogCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnShowLogCheckClick);
			this.autoSaveCheck.Caption = "Log: show ignored failures";
			this.autoSaveCheck.Id = 45;
			this.autoSaveCheck.Name = "autoSaveCheck";
			this.autoSaveCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnAutoSaveCheckClick);
			this.wrapCheck.Caption = "Word wrap";
			this.wrapCheck.Id = 46;
			this.wrapCheck.Name = "wrapCheck";
			this.wrapCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SetViewMode);
			this.autoRefreshCheck.Caption = "Auto refresh";
			this.autoRefreshCheck.Id = 47;
			this.autoRefreshCheck.Name = "autoRefreshCheck";
			this.autoRefreshCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.autoRefreshCheck_ItemClick);
			this.hideCheck.Caption = "Hide items";
			this.hideCheck.Id = 48;
			this.hideCheck.Name = "hideCheck";
			this.hideCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SetDisplayOption);
			this.verboseCheck.Caption = "Search: plain text";
			this.verboseCheck.Id = 49;
			this.verboseCheck.Name = "verboseCheck";
			this.verboseCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnNormalMatchClick);
			this.debugCheck.Caption = "Search: wildcards";
			this.debugCheck.Id = 50;
			this.debugCheck.Name = "debugCheck";
			this.debugCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnWildcardMatchClick);
			this.traceCheck.Caption = "Search: match case";
			this.traceCheck.Id = 51;
			this.traceCheck.Name = "traceCheck";
			this.traceCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnTraceCheckClick);
			this.lockCheck.Caption = "Search: include actions";
			this.lockCheck.Id = 52;
			this.lockCheck.Name = "lockCheck";
			this.lockCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnLockCheckClick);
			//
			// formatMenu (history)
			//
			this.formatMenu.Caption = "&History";
			this.formatMenu.Id = 53;
			this.formatMenu.Name = "formatMenu";
			this.formatMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.cutItem),
				new DevExpress.XtraBars.LinkPersistInfo(this.boldItem, true),
				new DevExpress.XtraBars.LinkPersistInfo(this.italicItem)});
			this.cutItem.Caption = "Open build log";
			this.cutItem.Id = 54;
			this.cutItem.Name = "cutItem";
			this.cutItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnOpenClick);
			this.boldItem.Caption = "Enable";
			this.boldItem.Id = 55;
			this.boldItem.Name = "boldItem";
			this.boldItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CheckAllNodes);
			this.italicItem.Caption = "Disable";
			this.italicItem.Id = 56;
			this.italicItem.Name = "italicItem";
			this.italicItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.UncheckAllNodes);
			//
			// toolsMenu
			//
			this.toolsMenu.Caption = "&Tools";
			this.toolsMenu.Id = 57;
			this.toolsMenu.Name = "toolsMenu";
			this.toolsMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.optionsItem)});
			this.optionsItem.Caption = "Options...";
			this.optionsItem.Id = 58;
			this.optionsItem.Name = "optionsItem";
			this.optionsItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnBuildTreeClick);
			//
			// helpMenu
			//
			this.helpMenu.Caption = "&Help";
			this.helpMenu.Id = 59;
			this.helpMenu.Name = "helpMenu";
			this.helpMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.helpItem),
				new DevExpress.XtraBars.LinkPersistInfo(this.secondLinkItem, true),
				new DevExpress.XtraBars.LinkPersistInfo(this.firstLinkItem),
				new DevExpress.XtraBars.LinkPersistInfo(this.thirdLinkItem),
				new DevExpress.XtraBars.LinkPersistInfo(this.sortDescItem, true),
				new DevExpress.XtraBars.LinkPersistInfo(this.aboutItem, true)});
			this.helpItem.Caption = "Help";
			this.helpItem.Id = 60;
			this.helpItem.Name = "helpItem";
			this.helpItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RunDefaultCommand);
			this.firstLinkItem.Caption = "Support";
			this.firstLinkItem.Id = 61;
			this.firstLinkItem.Name = "firstLinkItem";
			this.firstLinkItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RunFirstCommand);
			this.secondLinkItem.Caption = "Home page";
			this.secondLinkItem.Id = 62;
			this.secondLinkItem.Name = "secondLinkItem";
			this.secondLinkItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RunSecondCommand);
			this.thirdLinkItem.Caption = "Contact";
			this.thirdLinkItem.Id = 63;
			this.thirdLinkItem.Name = "thirdLinkItem";
			this.thirdLinkItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RunThirdCommand);
			this.sortDescItem.Caption = "Register...";
			this.sortDescItem.Id = 64;
			this.sortDescItem.Name = "sortDescItem";
			this.sortDescItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SubmitRequest);
			this.aboutItem.Caption = "About...";
			this.aboutItem.Id = 65;
			this.aboutItem.Name = "aboutItem";
			this.aboutItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ShowAboutDialog);
			//
			// searchEdit
			//
			this.searchEdit.Caption = "Find";
			this.searchEdit.Edit = this.searchRepositoryItem;
			this.searchEdit.Id = 66;
			this.searchEdit.Name = "searchEdit";
			this.findNextItem.Caption = "Find next";
			this.findNextItem.Id = 67;
			this.findNextItem.Name = "findNextItem";
			this.findNextItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnFindNextClick);
			this.findPreviousItem.Caption = "Find previous";
			this.findPreviousItem.Id = 68;
			this.findPreviousItem.Name = "findPreviousItem";
			this.findPreviousItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.OnFindPreviousClick);
			//
			// Items the window enables and disables but no command uses: on no bar.
			//
			this.zoomInItem.Id = 69;
			this.zoomInItem.Name = "zoomInItem";
			this.exportItem.Id = 70;
			this.exportItem.Name = "exportItem";
			this.pasteItem.Id = 71;
			this.pasteItem.Name = "pasteItem";
			this.copyItem.Id = 72;
			this.copyItem.Name = "copyItem";
			this.rowCopyItem.Id = 73;
			this.rowCopyItem.Name = "rowCopyItem";
			this.undoItem.Id = 74;
			this.undoItem.Name = "undoItem";
			this.redoItem.Id = 75;
			this.redoItem.Name = "redoItem";
			this.findItem.Id = 76;
			this.findItem.Name = "findItem";
			this.replaceItem.Id = 77;
			this.replaceItem.Name = "replaceItem";
			this.rowPasteItem.Id = 78;
			this.rowPasteItem.Name = "rowPasteItem";
			this.rowInsertItem.Id = 79;
			this.rowInsertItem.Name = "rowInsertItem";
			this.saveAllItem.Id = 80;
			this.saveAllItem.Name = "saveAllItem";
			this.selectAllItem.Id = 81;
			this.selectAllItem.Name = "selectAllItem";
			this.deleteItem.Id = 82;
			this.deleteItem.Name = "deleteItem";
			//
			// contextMenu (action-list tabs)
			//
			this.contextMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.newListItem),
				new DevExpress.XtraBars.LinkPersistInfo(this.renameListItem),
				new DevExpress.XtraBars.LinkPersistInfo(this.removeListItem),
				new DevExpress.XtraBars.LinkPersistInfo(this.editActionItem),
				new DevExpress.XtraBars.LinkPersistInfo(this.currentListItem, true),
				new DevExpress.XtraBars.LinkPersistInfo(this.rowMoveUpItem),
				new DevExpress.XtraBars.LinkPersistInfo(this.rowMoveDownItem)});
			this.contextMenu.Manager = this.toolbarHost;
			this.contextMenu.Name = "contextMenu";
			//
			// rowMenu (history rows)
			//
			this.rowMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.cutItem),
				new DevExpress.XtraBars.LinkPersistInfo(this.boldItem, true),
				new DevExpress.XtraBars.LinkPersistInfo(this.italicItem)});
			this.rowMenu.Manager = this.toolbarHost;
			this.rowMenu.Name = "rowMenu";
			//
			// Docking
			//
			this.Docking.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
				this.outputPanel,
				this.historyPanel,
				this.alertPanel,
				this.detailsPanel,
				this.queuePanel,
				this.notesPanel,
				this.pagesPanel});
			this.Docking.VisibilityChanged += new System.EventHandler(this.SyncPanelCheckStates);
			//
			// pagesPanel (action palette)
			//
			this.pagesPanel.Controls.Add(this.actionTabs);
			this.pagesPanel.Dock = System.Windows.Forms.DockStyle.Left;
			this.pagesPanel.Name = "pagesPanel";
			this.pagesPanel.Size = new System.Drawing.Size(220, 500);
			this.pagesPanel.Text = "Action palette";
			this.pagesPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
			this.actionTabs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.actionTabs.Name = "actionTabs";
			this.actionTabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
				this.actionsPage});
			this.actionsPage.Controls.Add(this.Inspector);
			this.actionsPage.Name = "actionsPage";
			this.actionsPage.Text = "Actions";
			this.Inspector.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Inspector.Name = "Inspector";
			//
			// notesPanel (project files)
			//
			this.notesPanel.Controls.Add(this.fileTree);
			this.notesPanel.Controls.Add(this.notesCaption);
			this.notesPanel.Dock = System.Windows.Forms.DockStyle.Right;
			this.notesPanel.Name = "notesPanel";
			this.notesPanel.Size = new System.Drawing.Size(240, 500);
			this.notesPanel.Text = "Project files";
			this.notesPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
			this.notesCaption.AutoSize = false;
			this.notesCaption.Dock = System.Windows.Forms.DockStyle.Top;
			this.notesCaption.Name = "notesCaption";
			this.notesCaption.Size = new System.Drawing.Size(240, 20);
			this.notesCaption.Text = "Project files";
			this.fileTree.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
				this.fileColumn});
			this.fileTree.Dock = System.Windows.Forms.DockStyle.Fill;
			this.fileTree.Name = "fileTree";
			this.fileTree.OptionsBehavior.Editable = false;
			this.fileTree.SelectImageList = this.Images;
			this.fileTree.GetSelectImage += new DevExpress.XtraTreeList.GetSelectImageEventHandler(this.OnGetSelectImage);
			this.fileTree.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.OnGetCellStyle);
			this.fileTree.DoubleClick += new System.EventHandler(this.OnOpenSelected);
			this.fileColumn.Caption = "File";
			this.fileColumn.FieldName = "File";
			this.fileColumn.Name = "fileColumn";
			this.fileColumn.VisibleIndex = 0;
			this.fileColumn.Width = 400;
			//
			// detailsPanel (project variables)
			//
			this.detailsPanel.Controls.Add(this.actionBar);
			this.detailsPanel.Controls.Add(this.detailsCaption);
			this.detailsPanel.Dock = System.Windows.Forms.DockStyle.Right;
			this.detailsPanel.Name = "detailsPanel";
			this.detailsPanel.Size = new System.Drawing.Size(220, 500);
			this.detailsPanel.Text = "Project variables";
			this.detailsPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
			this.detailsCaption.AutoSize = false;
			this.detailsCaption.Dock = System.Windows.Forms.DockStyle.Top;
			this.detailsCaption.Name = "detailsCaption";
			this.detailsCaption.Size = new System.Drawing.Size(220, 20);
			this.detailsCaption.Text = "Project variables (name=value)";
			this.actionBar.Dock = System.Windows.Forms.DockStyle.Fill;
			this.actionBar.Name = "actionBar";
			this.actionBar.Modified += new System.EventHandler(this.Editor_Modified);
			//
			// queuePanel (global variables)
			//
			this.queuePanel.Controls.Add(this.alternateIcon);
			this.queuePanel.Controls.Add(this.queueCaption);
			this.queuePanel.Dock = System.Windows.Forms.DockStyle.Right;
			this.queuePanel.Name = "queuePanel";
			this.queuePanel.Size = new System.Drawing.Size(220, 500);
			this.queuePanel.Text = "Global variables";
			this.queuePanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
			this.queueCaption.AutoSize = false;
			this.queueCaption.Dock = System.Windows.Forms.DockStyle.Top;
			this.queueCaption.Name = "queueCaption";
			this.queueCaption.Size = new System.Drawing.Size(220, 20);
			this.queueCaption.Text = "Global variables (name=value)";
			this.alternateIcon.Dock = System.Windows.Forms.DockStyle.Fill;
			this.alternateIcon.Name = "alternateIcon";
			this.alternateIcon.Modified += new System.EventHandler(this.Editor_Closing);
			//
			// outputPanel (build log)
			//
			this.outputPanel.Controls.Add(this.ActionTree);
			this.outputPanel.Controls.Add(this.outputCaption);
			this.outputPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.outputPanel.Name = "outputPanel";
			this.outputPanel.Size = new System.Drawing.Size(800, 210);
			this.outputPanel.Text = "Build log";
			this.outputPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
			this.outputCaption.AutoSize = false;
			this.outputCaption.Dock = System.Windows.Forms.DockStyle.Top;
			this.outputCaption.Name = "outputCaption";
			this.outputCaption.Size = new System.Drawing.Size(800, 20);
			this.outputCaption.Text = "Build log";
			this.ActionTree.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
				this.nodeColumn,
				this.nameColumn,
				this.startDateColumn,
				this.startTimeColumn,
				this.endTimeColumn,
				this.durationColumn,
				this.resultColumn});
			this.ActionTree.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ActionTree.Name = "ActionTree";
			this.ActionTree.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				this.memoEditor});
			this.ActionTree.SelectImageList = this.Images;
			this.ActionTree.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.OnGetCustomNodeCellStyle);
			this.ActionTree.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnTreeKeyDown);
			this.ActionTree.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.OnActionTreeCustomDrawNodeCell);
			this.ActionTree.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.OnFocusedNodeChanged);
			this.ActionTree.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnTreeMouseDown);
			this.ActionTree.BeforeCollapse += new DevExpress.XtraTreeList.BeforeCollapseEventHandler(this.OnBeforeCollapse);
			this.ActionTree.BeforeExpand += new DevExpress.XtraTreeList.BeforeExpandEventHandler(this.OnBeforeExpand);
			this.ActionTree.CustomNodeCellEdit += new DevExpress.XtraTreeList.GetCustomNodeCellEditEventHandler(this.OnGetCellEdit);
			this.ActionTree.GetSelectImage += new DevExpress.XtraTreeList.GetSelectImageEventHandler(this.Tree_GetSelectImage);
			this.nodeColumn.Name = "nodeColumn";
			this.nodeColumn.VisibleIndex = -1;
			this.nameColumn.Caption = "Step";
			this.nameColumn.Name = "nameColumn";
			this.nameColumn.VisibleIndex = 0;
			this.nameColumn.Width = 420;
			this.startDateColumn.Caption = "Date";
			this.startDateColumn.Name = "startDateColumn";
			this.startDateColumn.VisibleIndex = 1;
			this.startDateColumn.Width = 80;
			this.startTimeColumn.Caption = "Start";
			this.startTimeColumn.Name = "startTimeColumn";
			this.startTimeColumn.VisibleIndex = 2;
			this.startTimeColumn.Width = 70;
			this.endTimeColumn.Caption = "End";
			this.endTimeColumn.Name = "endTimeColumn";
			this.endTimeColumn.VisibleIndex = 3;
			this.endTimeColumn.Width = 70;
			this.durationColumn.Caption = "Duration";
			this.durationColumn.Name = "durationColumn";
			this.durationColumn.VisibleIndex = 4;
			this.durationColumn.Width = 80;
			this.resultColumn.Caption = "Result";
			this.resultColumn.Name = "resultColumn";
			this.resultColumn.VisibleIndex = 5;
			this.resultColumn.Width = 80;
			this.memoEditor.Name = "memoEditor";
			//
			// historyPanel (build history)
			//
			this.historyPanel.Controls.Add(this.detailTree);
			this.historyPanel.Controls.Add(this.historyCaption);
			this.historyPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.historyPanel.Name = "historyPanel";
			this.historyPanel.Size = new System.Drawing.Size(800, 120);
			this.historyPanel.Text = "Build history";
			this.historyPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
			this.historyCaption.AutoSize = false;
			this.historyCaption.Dock = System.Windows.Forms.DockStyle.Top;
			this.historyCaption.Name = "historyCaption";
			this.historyCaption.Size = new System.Drawing.Size(800, 20);
			this.historyCaption.Text = "Build history";
			this.detailTree.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
				this.idColumn,
				this.levelColumn,
				this.parentColumn,
				this.orderColumn,
				this.valueColumn,
				this.versionColumn});
			this.detailTree.Dock = System.Windows.Forms.DockStyle.Fill;
			this.detailTree.Name = "detailTree";
			this.detailTree.OptionsBehavior.Editable = false;
			this.detailTree.GetNodeDisplayValue += new DevExpress.XtraTreeList.GetNodeDisplayValueEventHandler(this.GetNodeDisplayText);
			this.detailTree.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.ApplyNodeCellStyle);
			this.detailTree.DoubleClick += new System.EventHandler(this.OpenSelectedNode);
			this.detailTree.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ShowNodeContextMenu);
			this.idColumn.Caption = "Date";
			this.idColumn.Name = "idColumn";
			this.idColumn.VisibleIndex = 0;
			this.idColumn.Width = 90;
			this.levelColumn.Caption = "Built";
			this.levelColumn.Name = "levelColumn";
			this.levelColumn.VisibleIndex = 1;
			this.levelColumn.Width = 80;
			this.parentColumn.Caption = "Saved";
			this.parentColumn.Name = "parentColumn";
			this.parentColumn.VisibleIndex = 2;
			this.parentColumn.Width = 80;
			this.orderColumn.Caption = "Duration";
			this.orderColumn.Name = "orderColumn";
			this.orderColumn.VisibleIndex = 3;
			this.orderColumn.Width = 90;
			this.valueColumn.Caption = "Result";
			this.valueColumn.Name = "valueColumn";
			this.valueColumn.VisibleIndex = 4;
			this.valueColumn.Width = 90;
			this.versionColumn.Caption = "Version";
			this.versionColumn.Name = "versionColumn";
			this.versionColumn.VisibleIndex = 5;
			this.versionColumn.Width = 90;
			//
			// alertPanel (build summary)
			//
			this.alertPanel.Controls.Add(this.okButton);
			this.alertPanel.Controls.Add(this.cancelButton);
			this.alertPanel.Controls.Add(this.progressBar);
			this.alertPanel.Controls.Add(this.detailLabel2);
			this.alertPanel.Controls.Add(this.detailLabel);
			this.alertPanel.Controls.Add(this.elapsedLabel);
			this.alertPanel.Controls.Add(this.busyLabel);
			this.alertPanel.Controls.Add(this.countLabel);
			this.alertPanel.Controls.Add(this.logoLabel);
			this.alertPanel.Controls.Add(this.logoPicture);
			this.alertPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.alertPanel.Name = "alertPanel";
			this.alertPanel.Size = new System.Drawing.Size(800, 52);
			this.alertPanel.Text = "Build summary";
			this.alertPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
			this.logoPicture.Location = new System.Drawing.Point(184, 10);
			this.logoPicture.Name = "logoPicture";
			this.logoPicture.Size = new System.Drawing.Size(32, 32);
			this.logoPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.logoPicture.TabStop = false;
			this.logoLabel.Location = new System.Drawing.Point(224, 8);
			this.logoLabel.Name = "logoLabel";
			this.countLabel.Location = new System.Drawing.Point(224, 28);
			this.countLabel.Name = "countLabel";
			this.busyLabel.Location = new System.Drawing.Point(470, 8);
			this.busyLabel.Name = "busyLabel";
			this.elapsedLabel.Location = new System.Drawing.Point(470, 28);
			this.elapsedLabel.Name = "elapsedLabel";
			this.detailLabel.Location = new System.Drawing.Point(580, 8);
			this.detailLabel.Name = "detailLabel";
			this.detailLabel2.Location = new System.Drawing.Point(580, 28);
			this.detailLabel2.Name = "detailLabel2";
			this.detailLabel2.Text = "Progress:";
			this.detailLabel2.Visible = false;
			this.progressBar.Location = new System.Drawing.Point(640, 27);
			this.progressBar.Name = "progressBar";
			this.progressBar.Size = new System.Drawing.Size(100, 16);
			this.progressBar.Visible = false;
			this.cancelButton.Location = new System.Drawing.Point(8, 12);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(80, 28);
			this.cancelButton.Text = "Build";
			this.cancelButton.Click += new System.EventHandler(this.OnStartupRequested);
			this.okButton.Location = new System.Drawing.Point(92, 12);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(80, 28);
			this.okButton.Text = "Stop";
			this.okButton.Click += new System.EventHandler(this.OnStopClick);
			//
			// mainTabs (one page per action list)
			//
			this.mainTabs.AllowDrop = true;
			this.mainTabs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mainTabs.Name = "mainTabs";
			this.mainTabs.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.mainTabs_SelectedPageChanged);
			this.mainTabs.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnTabMouseDown);
			this.mainTabs.DragOver += new System.Windows.Forms.DragEventHandler(this.OnTabsDragOver);
			//
			// alertControl
			//
			this.alertControl.FormLoad += new DevExpress.XtraBars.Alerter.AlertFormLoadEventHandler(this.OnAlertFormLoad);
			this.alertControl.AlertClick += new DevExpress.XtraBars.Alerter.AlertClickEventHandler(this.OnAlertClick);
			this.alertControl.GetDesiredAlertFormWidth += new DevExpress.XtraBars.Alerter.AlertFormWidthEventHandler(this.alertControl_GetDesiredAlertFormWidth);
			//
			// toolTipController (the tips of the action-list trees)
			//
			this.toolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController_GetActiveObjectInfo);
			//
			// refreshTimer
			//
			this.refreshTimer.Interval = 500;
			this.refreshTimer.Tick += new System.EventHandler(this.OnRefreshRequested);
			//
			// MainForm2
			//
			this.ClientSize = new System.Drawing.Size(1200, 820);
			this.Controls.Add(this.mainTabs);
			this.Name = "MainForm2";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.OnFormLoad);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
			this.Activated += new System.EventHandler(this.OnStateChanged);
			this.Docking.Form = this;
			((System.ComponentModel.ISupportInitialize)(this.toolbarHost)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.actionTabs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fileTree)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ActionTree)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.detailTree)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mainTabs)).EndInit();
			this.pagesPanel.ResumeLayout(false);
			this.notesPanel.ResumeLayout(false);
			this.detailsPanel.ResumeLayout(false);
			this.queuePanel.ResumeLayout(false);
			this.outputPanel.ResumeLayout(false);
			this.historyPanel.ResumeLayout(false);
			this.alertPanel.ResumeLayout(false);
			this.alertPanel.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraBars.BarManager toolbarHost;
		private DevExpress.XtraBars.Bar mainMenuBar;
		private DevExpress.XtraBars.Bar toolsBar;
		private DevExpress.XtraBars.BarSubItem fileMenu;
		private DevExpress.XtraBars.BarButtonItem openItem;
		private DevExpress.XtraBars.BarButtonItem saveItem;
		private DevExpress.XtraBars.BarButtonItem saveAsItem;
		private DevExpress.XtraBars.BarSubItem recentMenu;
		private DevExpress.XtraBars.BarButtonItem projectSettingsItem;
		private DevExpress.XtraBars.BarButtonItem reloadItem;
		private DevExpress.XtraBars.BarButtonItem closeItem;
		private DevExpress.XtraBars.BarSubItem listMenu;
		private DevExpress.XtraBars.BarButtonItem newListItem;
		private DevExpress.XtraBars.BarButtonItem renameListItem;
		private DevExpress.XtraBars.BarButtonItem removeListItem;
		private DevExpress.XtraBars.BarButtonItem rowMoveUpItem;
		private DevExpress.XtraBars.BarButtonItem rowMoveDownItem;
		private DevExpress.XtraBars.BarButtonItem currentListItem;
		private DevExpress.XtraBars.BarButtonItem editActionItem;
		private DevExpress.XtraBars.BarButtonItem rebuildItem;
		private DevExpress.XtraBars.BarButtonItem collapseItem;
		private DevExpress.XtraBars.BarButtonItem enableAllItem;
		private DevExpress.XtraBars.BarButtonItem enableSelectedItem;
		private DevExpress.XtraBars.BarButtonItem enableOthersItem;
		private DevExpress.XtraBars.BarButtonItem resetListItem;
		private DevExpress.XtraBars.BarSubItem actionMenu;
		private DevExpress.XtraBars.BarButtonItem executeItem;
		private DevExpress.XtraBars.BarButtonItem refreshItem;
		private DevExpress.XtraBars.BarButtonItem rowSelectItem;
		private DevExpress.XtraBars.BarButtonItem rowDeleteItem;
		private DevExpress.XtraBars.BarButtonItem rowDuplicateItem;
		private DevExpress.XtraBars.BarButtonItem findActionItem;
		private DevExpress.XtraBars.BarSubItem buildMenu;
		private DevExpress.XtraBars.BarButtonItem buildItem;
		private DevExpress.XtraBars.BarButtonItem buildRebuildItem;
		private DevExpress.XtraBars.BarButtonItem cleanItem;
		private DevExpress.XtraBars.BarButtonItem runItem;
		private DevExpress.XtraBars.BarButtonItem stopItem;
		private DevExpress.XtraBars.BarSubItem viewMenu;
		private DevExpress.XtraBars.BarCheckItem filterLockedCheck;
		private DevExpress.XtraBars.BarCheckItem filterErrorCheck;
		private DevExpress.XtraBars.BarCheckItem filterHiddenCheck;
		private DevExpress.XtraBars.BarCheckItem filterActiveCheck;
		private DevExpress.XtraBars.BarCheckItem filterWarnCheck;
		private DevExpress.XtraBars.BarCheckItem liveCheck;
		private DevExpress.XtraBars.BarButtonItem resetLayoutItem;
		private DevExpress.XtraBars.BarCheckItem showTreeCheck;
		private DevExpress.XtraBars.BarCheckItem showLogCheck;
		private DevExpress.XtraBars.BarCheckItem autoSaveCheck;
		private DevExpress.XtraBars.BarCheckItem verboseCheck;
		private DevExpress.XtraBars.BarCheckItem debugCheck;
		private DevExpress.XtraBars.BarCheckItem traceCheck;
		private DevExpress.XtraBars.BarCheckItem lockCheck;
		private DevExpress.XtraBars.BarCheckItem wrapCheck;
		private DevExpress.XtraBars.BarCheckItem hideCheck;
		private DevExpress.XtraBars.BarCheckItem autoRefreshCheck;
		private DevExpress.XtraBars.BarSubItem formatMenu;
		private DevExpress.XtraBars.BarButtonItem cutItem;
		private DevExpress.XtraBars.BarButtonItem boldItem;
		private DevExpress.XtraBars.BarButtonItem italicItem;
		private DevExpress.XtraBars.BarSubItem toolsMenu;
		private DevExpress.XtraBars.BarButtonItem optionsItem;
		private DevExpress.XtraBars.BarSubItem helpMenu;
		private DevExpress.XtraBars.BarButtonItem helpItem;
		private DevExpress.XtraBars.BarButtonItem firstLinkItem;
		private DevExpress.XtraBars.BarButtonItem secondLinkItem;
		private DevExpress.XtraBars.BarButtonItem thirdLinkItem;
		private DevExpress.XtraBars.BarButtonItem sortDescItem;
		private DevExpress.XtraBars.BarButtonItem aboutItem;
		private DevExpress.XtraBars.BarEditItem searchEdit;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit searchRepositoryItem;
		private DevExpress.XtraBars.BarButtonItem findNextItem;
		private DevExpress.XtraBars.BarButtonItem findPreviousItem;
		private DevExpress.XtraBars.BarButtonItem zoomInItem;
		private DevExpress.XtraBars.BarButtonItem exportItem;
		private DevExpress.XtraBars.BarButtonItem pasteItem;
		private DevExpress.XtraBars.BarButtonItem copyItem;
		private DevExpress.XtraBars.BarButtonItem rowCopyItem;
		private DevExpress.XtraBars.BarButtonItem undoItem;
		private DevExpress.XtraBars.BarButtonItem redoItem;
		private DevExpress.XtraBars.BarButtonItem findItem;
		private DevExpress.XtraBars.BarButtonItem replaceItem;
		private DevExpress.XtraBars.BarButtonItem rowPasteItem;
		private DevExpress.XtraBars.BarButtonItem rowInsertItem;
		private DevExpress.XtraBars.BarButtonItem saveAllItem;
		private DevExpress.XtraBars.BarButtonItem selectAllItem;
		private DevExpress.XtraBars.BarButtonItem deleteItem;
		private DevExpress.XtraBars.PopupMenu contextMenu;
		private DevExpress.XtraBars.PopupMenu rowMenu;
		private DevExpress.XtraBars.Docking.DockManager Docking;
		private DevExpress.XtraBars.Docking.DockPanel pagesPanel;
		private DevExpress.XtraTab.XtraTabControl actionTabs;
		private DevExpress.XtraTab.XtraTabPage actionsPage;
		private PopupContentModel Inspector;
		private DevExpress.XtraBars.Docking.DockPanel notesPanel;
		private DevExpress.XtraEditors.LabelControl notesCaption;
		private DevExpress.XtraTreeList.TreeList fileTree;
		private DevExpress.XtraTreeList.Columns.TreeListColumn fileColumn;
		private DevExpress.XtraBars.Docking.DockPanel detailsPanel;
		private DevExpress.XtraEditors.LabelControl detailsCaption;
		private VariableListControl actionBar;
		private DevExpress.XtraBars.Docking.DockPanel queuePanel;
		private DevExpress.XtraEditors.LabelControl queueCaption;
		private VariableListControl alternateIcon;
		private DevExpress.XtraBars.Docking.DockPanel outputPanel;
		private DevExpress.XtraEditors.LabelControl outputCaption;
		private DevExpress.XtraTreeList.TreeList ActionTree;
		private DevExpress.XtraTreeList.Columns.TreeListColumn nodeColumn;
		private DevExpress.XtraTreeList.Columns.TreeListColumn nameColumn;
		private DevExpress.XtraTreeList.Columns.TreeListColumn startDateColumn;
		private DevExpress.XtraTreeList.Columns.TreeListColumn startTimeColumn;
		private DevExpress.XtraTreeList.Columns.TreeListColumn endTimeColumn;
		private DevExpress.XtraTreeList.Columns.TreeListColumn durationColumn;
		private DevExpress.XtraTreeList.Columns.TreeListColumn resultColumn;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit memoEditor;
		private DevExpress.XtraBars.Docking.DockPanel historyPanel;
		private DevExpress.XtraEditors.LabelControl historyCaption;
		private DevExpress.XtraTreeList.TreeList detailTree;
		private DevExpress.XtraTreeList.Columns.TreeListColumn idColumn;
		private DevExpress.XtraTreeList.Columns.TreeListColumn levelColumn;
		private DevExpress.XtraTreeList.Columns.TreeListColumn parentColumn;
		private DevExpress.XtraTreeList.Columns.TreeListColumn orderColumn;
		private DevExpress.XtraTreeList.Columns.TreeListColumn valueColumn;
		private DevExpress.XtraTreeList.Columns.TreeListColumn versionColumn;
		private DevExpress.XtraBars.Docking.DockPanel alertPanel;
		private System.Windows.Forms.PictureBox logoPicture;
		private DevExpress.XtraEditors.LabelControl logoLabel;
		private DevExpress.XtraEditors.LabelControl countLabel;
		private DevExpress.XtraEditors.LabelControl busyLabel;
		private DevExpress.XtraEditors.LabelControl elapsedLabel;
		private DevExpress.XtraEditors.LabelControl detailLabel;
		private DevExpress.XtraEditors.LabelControl detailLabel2;
		private DevExpress.XtraEditors.ProgressBarControl progressBar;
		private DevExpress.XtraEditors.SimpleButton cancelButton;
		private DevExpress.XtraEditors.SimpleButton okButton;
		private DevExpress.XtraTab.XtraTabControl mainTabs;
		private DevExpress.XtraBars.Alerter.AlertControl alertControl;
		private DevExpress.Utils.ToolTipController toolTipController;
		private System.Windows.Forms.Timer refreshTimer;
		private DevExpress.Utils.ImageCollection smallImages;

		/// <summary>
		/// The images of the trees and image lists that show actions and options; GetImageIndex
		/// adds to it.
		/// </summary>
		internal DevExpress.Utils.ImageCollection Images;
	}
}
