/*
 * Shows a modal dialog for editing a build project's name, description, excluded and reference
 * paths, script and recent history limit. The constructor keeps the project and builds the
 * controls. Form_Load copies the project's values into them. On closing with OK, the form may
 * reset the compiled state, saves the values back, then compiles. A failed compile can keep the
 * dialog open.
 */
namespace WelleNor.ActionSettingsUI2{
using System;
using System.Collections.Generic;
using System.ServiceProcess;
using System.Windows.Forms;
using System.Security.Principal;

using DevExpress.XtraEditors.DXErrorProvider;

using WelleNor.Actions;

internal sealed class ActionSettingsForm2:DevExpress.XtraEditors.XtraForm,IActionSettingsHost{private System.ComponentModel.IContainer components=null;private DevExpress.XtraTab.XtraTabControl
tabControl;private DevExpress.XtraTab.XtraTabPage generalPage;private DevExpress.XtraEditors.MemoEdit descriptionMemo;
private DevExpress.XtraEditors.LabelControl labelNameHint;private DevExpress.XtraEditors.TextEdit nameTextEdit;private DevExpress.XtraEditors.LabelControl
connectionLabel;private DevExpress.XtraTab.XtraTabPage pathsPage;private DevExpress.XtraEditors.SimpleButton cancelButton;
private DevExpress.XtraEditors.SimpleButton okButton;private DevExpress.XtraEditors.LabelControl connectionSelectorLabel;private DevExpress.XtraEditors.LabelControl
labelDirectory;private DevExpress.XtraTab.XtraTabPage scriptPage;private ScriptEditorControl scriptEditor;
private FileListEditor referencePathsEditor,excludedPathsEditor;private DevExpress.XtraTab.XtraTabPage historyPage;private
DevExpress.XtraEditors.SpinEdit recentHistoryLimitEdit;private DevExpress.XtraEditors.LabelControl historyLimitLabel,historyUnitLabel;private
CenteredLabel pathsHintLabel;internal WelleNor.BuildProject project;private PropertyPopupEditor
propertyPopupEditor=null;public ActionSettingsForm2(WelleNor.BuildProject buildProject){project=buildProject;FormIconSetter.
Invoke(this,CommonHelpers.ToIcon(PropertiesSectionIcon.Invoke()));
// Dispose hands the components container to Holder43 only on explicit disposal.
// InitializeComponent begins and suspends every editor and page before setting properties and
// resumes them afterwards.
InitializeComponent();}protected override void Dispose(bool disposing){if(disposing){if(components!=
null){Holder43.Apply(components);}}BaseDisposer.Invoke(this,
disposing);}private void InitializeComponent(){tabControl=TabControlFactory.Invoke();generalPage
=XtraTabPageFactory.Invoke();descriptionMemo=MemoEditFactory.Invoke();labelNameHint
=LabelFactory.Invoke();nameTextEdit=TextEditFactory.Invoke();connectionLabel
=LabelFactory.Invoke();pathsPage=XtraTabPageFactory.Invoke();cancelButton
=SimpleButtonFactory.Invoke();okButton=SimpleButtonFactory.Invoke();connectionSelectorLabel=
LabelFactory.Invoke();labelDirectory=LabelFactory.Invoke();scriptPage=
XtraTabPageFactory.Invoke();scriptEditor=new ScriptEditorControl();historyPage=XtraTabPageFactory.
Invoke();recentHistoryLimitEdit=SpinEditFactory.Invoke();historyUnitLabel=
LabelFactory.Invoke();historyLimitLabel=LabelFactory.Invoke();
pathsHintLabel=new CenteredLabel();excludedPathsEditor=new FileListEditor();referencePathsEditor=new FileListEditor();
BeginInitCaller.Apply(tabControl);LayoutSuspender.Apply(
tabControl);LayoutSuspender.Apply(generalPage);BeginInitCaller.Apply(MemoEditPropertiesGetter.Apply(descriptionMemo));
BeginInitCaller.Apply(TextEditPropertiesGetter.Apply(nameTextEdit));LayoutSuspender.Apply(pathsPage);
LayoutSuspender.Apply(scriptPage);LayoutSuspender.Apply(historyPage);BeginInitCaller.Apply(SpinEditPropertiesGetter.Apply(recentHistoryLimitEdit));LayoutSuspender.
Invoke(this);
AnchorSetter.Apply(tabControl,System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Left|System.Windows.Forms.AnchorStyles.Right);
LocationSetter.Apply(tabControl,new System.Drawing.Point(18,10));ControlMarginSetter.Apply(tabControl,new System.Windows.Forms.Padding(3,2,3,2));
ControlNameSetter.Apply(tabControl,StringTable.ReadString(25339));SelectedPageSetter.Apply(tabControl,generalPage);
ControlSizeSetter.Apply(tabControl,new System.Drawing.Size(761,318));TabIndexSetter.Apply(tabControl,0);TabPagesGetter.Apply(tabControl).AddRange(new DevExpress.XtraTab.XtraTabPage[]{generalPage,
pathsPage,scriptPage,historyPage});ControlAdder.Apply(ControlCollectionGetter.Apply(generalPage),descriptionMemo);
ControlAdder.Apply(ControlCollectionGetter.Apply(generalPage),labelNameHint);ControlAdder.Apply(ControlCollectionGetter.Apply(generalPage),nameTextEdit);
ControlAdder.Apply(ControlCollectionGetter.Apply(generalPage),connectionLabel);
ControlMarginSetter.Apply(generalPage,new System.Windows.Forms.Padding(3,2,3,2));
ControlNameSetter.Apply(generalPage,StringTable.ReadString(11464));ClientSizeSetter.Apply(generalPage,new System.Drawing.Size(759,286));
ControlTextSetter.Apply(generalPage,StringTable.ReadString(19424));
AnchorSetter.Apply(descriptionMemo,System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Left|System.Windows.Forms.AnchorStyles.Right);LocationSetter.Apply(descriptionMemo,new System.Drawing.Point(15,67));ControlMarginSetter.Apply(descriptionMemo,new System.Windows.Forms.Padding(3,2,3,2));ControlNameSetter.Apply(descriptionMemo,
StringTable.ReadString(131764));
ControlSizeSetter.Apply(descriptionMemo,new System.Drawing.Size(728,192));TabIndexSetter.Apply(descriptionMemo,3);
LocationSetter.Apply(labelNameHint,new System.Drawing.Point(16,47));ControlMarginSetter.Apply(labelNameHint,new System.Windows.Forms.Padding(3,2,3,2));
ControlNameSetter.Apply(labelNameHint,StringTable.ReadString(24394));ControlSizeSetter.Apply(labelNameHint,new System.Drawing.Size(53,13));TabIndexSetter.Apply(labelNameHint,2);
ControlTextSetter.Apply(labelNameHint,StringTable.ReadString(533));
AnchorSetter.Apply(nameTextEdit,System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Left|System.Windows.Forms.AnchorStyles.Right);LocationSetter.Apply(nameTextEdit,
new System.Drawing.Point(103,12));ControlMarginSetter.Apply(nameTextEdit,new System.Windows.Forms.Padding(3,2,3,2));ControlNameSetter.Apply(nameTextEdit,
StringTable.ReadString(131807));ControlSizeSetter.Apply(nameTextEdit,new System.Drawing.Size(642,20));TabIndexSetter.Apply(nameTextEdit,1);
LocationSetter.Apply(connectionLabel,new System.Drawing.Point(15,15));ControlMarginSetter.Apply(connectionLabel,
new System.Windows.Forms.Padding(3,2,3,2));ControlNameSetter.Apply(connectionLabel,StringTable.ReadString(24017));ControlSizeSetter.Apply(connectionLabel,
new System.Drawing.Size(64,13));TabIndexSetter.Apply(connectionLabel,0);ControlTextSetter.Apply(connectionLabel,
StringTable.ReadString(131836));ControlAdder.Apply(ControlCollectionGetter.Apply(pathsPage),pathsHintLabel);
ControlAdder.Apply(ControlCollectionGetter.Apply(pathsPage),excludedPathsEditor);
ControlAdder.Apply(ControlCollectionGetter.Apply(pathsPage),referencePathsEditor);
ControlAdder.Apply(ControlCollectionGetter.Apply(pathsPage),connectionSelectorLabel);
ControlAdder.Apply(ControlCollectionGetter.Apply(pathsPage),labelDirectory);
ControlMarginSetter.Apply(pathsPage,new System.Windows.Forms.Padding(3,2,3,2));
ControlNameSetter.Apply(pathsPage,StringTable.ReadString(11522));ClientSizeSetter.Apply(pathsPage,new System.Drawing.Size(749,281));
ControlTextSetter.Apply(pathsPage,StringTable.ReadString(131861));
AnchorSetter.Apply(pathsHintLabel,System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Right);
AppearanceForeColorSetter.Apply(LabelAppearanceGetter.Apply(pathsHintLabel),GrayTextColorGetter.
Invoke());HAlignmentSetter.Apply(TextOptionsGetter.Apply(LabelAppearanceGetter.Apply(pathsHintLabel)),DevExpress.Utils.HorzAlignment.Far);
AutoSizeModeSetter.Apply(pathsHintLabel,DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal);LocationSetter.Apply(pathsHintLabel,
new System.Drawing.Point(326,167));ControlMarginSetter.Apply(pathsHintLabel,new System.Windows.Forms.Padding(3,2,3,2));ControlNameSetter.Apply(pathsHintLabel,
StringTable.ReadString(47197));ControlSizeSetter.Apply(pathsHintLabel,new System.Drawing.Size(405,11));TabIndexSetter.Apply(pathsHintLabel,
3);ControlTextSetter.Apply(pathsHintLabel,StringTable.ReadString(131900));
AnchorSetter.Apply(excludedPathsEditor,System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Left|System.Windows.Forms.AnchorStyles.Right);excludedPathsEditor.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
LocationSetter.Apply(excludedPathsEditor,new System.Drawing.Point(15,29));ControlMarginSetter.Apply(excludedPathsEditor,
new System.Windows.Forms.Padding(3,2,3,2));ControlNameSetter.Apply(excludedPathsEditor,StringTable.ReadString(132044));ControlSizeSetter.Apply(excludedPathsEditor,
new System.Drawing.Size(716,127));TabIndexSetter.Apply(excludedPathsEditor,1);
AnchorSetter.Apply(referencePathsEditor,System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Left|System.Windows.Forms.AnchorStyles.Right);referencePathsEditor.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
LocationSetter.Apply(referencePathsEditor,new System.Drawing.Point(15,184));ControlMarginSetter.Apply(referencePathsEditor,
new System.Windows.Forms.Padding(3,2,3,2));ControlNameSetter.Apply(referencePathsEditor,StringTable.ReadString(132071));ControlSizeSetter.Apply(referencePathsEditor,
new System.Drawing.Size(716,89));TabIndexSetter.Apply(referencePathsEditor,4);
LocationSetter.Apply(connectionSelectorLabel,new System.Drawing.Point(15,11));ControlMarginSetter.Apply(connectionSelectorLabel,
new System.Windows.Forms.Padding(3,2,3,2));ControlNameSetter.Apply(connectionSelectorLabel,StringTable.ReadString(24688));ControlSizeSetter.Apply(connectionSelectorLabel,
new System.Drawing.Size(184,13));TabIndexSetter.Apply(connectionSelectorLabel,0);ControlTextSetter.Apply(connectionSelectorLabel,
StringTable.ReadString(132098));LocationSetter.Apply(labelDirectory,
new System.Drawing.Point(15,166));ControlMarginSetter.Apply(labelDirectory,new System.Windows.Forms.Padding(3,2,3,2));
ControlNameSetter.Apply(labelDirectory,StringTable.ReadString(24541));ControlSizeSetter.Apply(labelDirectory,new System.Drawing.Size(255,13));TabIndexSetter.Apply(labelDirectory,
2);ControlTextSetter.Apply(labelDirectory,StringTable.ReadString(132171));
ControlAdder.Apply(ControlCollectionGetter.Apply(scriptPage),scriptEditor);
ControlMarginSetter.Apply(scriptPage,new System.Windows.Forms.Padding(3,2,3,2));
ControlNameSetter.Apply(scriptPage,StringTable.ReadString(25482));ClientSizeSetter.Apply(scriptPage,new System.Drawing.Size(749,281));
ControlTextSetter.Apply(scriptPage,StringTable.ReadString(132268));
AnchorSetter.Apply(scriptEditor,System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Left|System.Windows.Forms.AnchorStyles.Right);LocationSetter.Apply(scriptEditor,
new System.Drawing.Point(15,11));ControlMarginSetter.Apply(scriptEditor,new System.Windows.Forms.Padding(3,2,3,2));ControlNameSetter.Apply(scriptEditor,
StringTable.ReadString(132297));ControlSizeSetter.Apply(scriptEditor,new System.Drawing.Size(717,265));TabIndexSetter.Apply(scriptEditor,
0);ControlAdder.Apply(ControlCollectionGetter.Apply(historyPage),recentHistoryLimitEdit);ControlAdder.Apply(ControlCollectionGetter.Apply(historyPage),
historyUnitLabel);
ControlAdder.Apply(ControlCollectionGetter.Apply(historyPage),historyLimitLabel);
ControlMarginSetter.Apply(historyPage,new System.Windows.Forms.Padding(3,2,3,2));
ControlNameSetter.Apply(historyPage,StringTable.ReadString(25563));ClientSizeSetter.Apply(historyPage,new System.Drawing.Size(749,281));
ControlTextSetter.Apply(historyPage,StringTable.ReadString(91262));
SpinEditValueSetter.Apply(recentHistoryLimitEdit,new decimal(new int[]{0,0,0,0}));LocationSetter.Apply(recentHistoryLimitEdit,
new System.Drawing.Point(86,12));ControlMarginSetter.Apply(recentHistoryLimitEdit,new System.Windows.Forms.Padding(3,2,3,2));ControlNameSetter.Apply(recentHistoryLimitEdit,
StringTable.ReadString(132324));
ButtonEditButtonsGetter.Apply(SpinEditPropertiesGetter.Apply(recentHistoryLimitEdit)).AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]{
new DevExpress.XtraEditors.Controls.EditorButton()});EditMaskSetter.Apply(TextEditMaskGetter.Apply(SpinEditPropertiesGetter.Apply(recentHistoryLimitEdit)),
StringTable.ReadString(39193));ControlSizeSetter.Apply(recentHistoryLimitEdit,new System.Drawing.Size(72,20));TabIndexSetter.Apply(recentHistoryLimitEdit,
1);LocationSetter.Apply(historyUnitLabel,new System.Drawing.Point(177,15));ControlMarginSetter.Apply(historyUnitLabel,
new System.Windows.Forms.Padding(3,2,3,2));ControlNameSetter.Apply(historyUnitLabel,StringTable.ReadString(25023));ControlSizeSetter.Apply(historyUnitLabel,
new System.Drawing.Size(40,13));TabIndexSetter.Apply(historyUnitLabel,0);ControlTextSetter.Apply(historyUnitLabel,
StringTable.ReadString(132347));LocationSetter.Apply(historyLimitLabel,
new System.Drawing.Point(20,15));ControlMarginSetter.Apply(historyLimitLabel,new System.Windows.Forms.Padding(3,2,3,2));
ControlNameSetter.Apply(historyLimitLabel,StringTable.ReadString(24835));ControlSizeSetter.Apply(historyLimitLabel,new System.Drawing.Size(47,13));TabIndexSetter.Apply(historyLimitLabel,0);
ControlTextSetter.Apply(historyLimitLabel,StringTable.ReadString(132368));
AnchorSetter.Apply(cancelButton,System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Right);SimpleButtonDialogResultSetter.Apply(cancelButton,
System.Windows.Forms.DialogResult.Cancel);LocationSetter.Apply(cancelButton,new System.Drawing.Point(715,332));ControlMarginSetter.Apply(cancelButton,
new System.Windows.Forms.Padding(3,2,3,2));ControlNameSetter.Apply(cancelButton,StringTable.ReadString(138));ControlSizeSetter.Apply(cancelButton,
new System.Drawing.Size(64,19));TabIndexSetter.Apply(cancelButton,2);ControlTextSetter.Apply(cancelButton,
StringTable.ReadString(157));AnchorSetter.Apply(okButton,System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Right);SimpleButtonDialogResultSetter.Apply(okButton,
System.Windows.Forms.DialogResult.OK);LocationSetter.Apply(okButton,new System.Drawing.Point(645,332));ControlMarginSetter.Apply(okButton,
new System.Windows.Forms.Padding(3,2,3,2));ControlNameSetter.Apply(okButton,StringTable.ReadString(122));ControlSizeSetter.Apply(okButton,
new System.Drawing.Size(64,19));TabIndexSetter.Apply(okButton,1);ControlTextSetter.Apply(okButton,
StringTable.ReadString(133));AcceptButtonSetter.Invoke(this,okButton);AutoScaleDimensionsSetter.Invoke(this,new System.Drawing.SizeF(6F,13F));
AutoScaleModeSetter.Invoke(this,System.Windows.Forms.AutoScaleMode.Font);CancelButtonSetter.Invoke(this,cancelButton);FormClientSizeSetter.Invoke(this,new System.Drawing.Size(787,363));ControlAdder.Apply(ControlCollectionGetter.Invoke(this),okButton);
ControlAdder.Apply(ControlCollectionGetter.Invoke(this),cancelButton);ControlAdder.Apply(ControlCollectionGetter.Invoke(this),tabControl);FormMarginSetter.Invoke(this,new System.Windows.Forms.Padding(3,2,3,2));MaximizeBoxSetter.
Invoke(this,false);MinimizeBoxSetter.Invoke(this,false);ControlNameSetter.Invoke(this,StringTable.ReadString(132387));
ShowInTaskbarSetter.Invoke(this,false);StartPositionSetter.Invoke(this,System.Windows.Forms.FormStartPosition.CenterParent);ControlTextSetter.Apply(this,StringTable.
ReadString(132430));FormClosingBinder.Invoke(this,new System.Windows.Forms.FormClosingEventHandler(Form_FormClosing));
LoadHandlerBinder.Invoke(this,new System.EventHandler(Form_Load));EndInitCaller.Apply(tabControl);ResumeLayoutCaller.Apply(tabControl,false);ResumeLayoutCaller.Apply(generalPage,false);PerformLayoutCaller.
Apply(generalPage);EndInitCaller.Apply(MemoEditPropertiesGetter.Apply(descriptionMemo));EndInitCaller.Apply(
TextEditPropertiesGetter.Apply(nameTextEdit));ResumeLayoutCaller.Apply(pathsPage,false);PerformLayoutCaller.Apply(
pathsPage);ResumeLayoutCaller.Apply(scriptPage,false);ResumeLayoutCaller.Apply(historyPage,false);PerformLayoutCaller.Apply(
historyPage);EndInitCaller.Apply(SpinEditPropertiesGetter.Apply(recentHistoryLimitEdit))
;ResumeLayoutCaller.Invoke(this,false);}private void LoadFromProject(){ControlTextSetter.Apply(nameTextEdit,project.ProjectName);
ControlTextSetter.Apply(descriptionMemo,project.ProjectDescription);referencePathsEditor.SetText(project.ReferencePaths);
excludedPathsEditor.SetText(project.ExcludedPaths);scriptEditor.LoadScript(
project.ProjectScript,null);CommonHelpers.SetValue(recentHistoryLimitEdit,
(long)project.RecentHistoryLimit);}internal void SaveToProject(){project.ProjectName=ControlTextGetter.Apply(nameTextEdit);
// The path editors write into the project's existing collections rather than assigning new ones.
project.ProjectDescription=ControlTextGetter.Apply(descriptionMemo);excludedPathsEditor.ReadLines(project.ExcludedPaths);referencePathsEditor.ReadLines(project.ReferencePaths);
// The spin value is converted back to an int, mirroring the long used when loading.
scriptEditor.ApplyToScript();project.RecentHistoryLimit=IntConverter.Invoke(
CommonHelpers.GetValue(recentHistoryLimitEdit));}private void Form_Load(object sender,System.EventArgs e){LoadFromProject();}
/// <summary>
/// Creates one property editor on first request and returns that same instance afterwards.
/// </summary>
PropertyPopupEditor IActionSettingsHost.GetPropertyEditor(){if(propertyPopupEditor==null){propertyPopupEditor=new
PropertyPopupEditor();}return propertyPopupEditor;}private void Form_FormClosing(object sender,System.Windows.Forms.FormClosingEventArgs e){
// Does nothing unless the dialog closes with OK. The compiled state is reset when the script
// language differs or when the check on the editor text against the stored code returns true.
try{if(DialogResultGetter.Invoke(this)==DialogResult.OK){if(scriptEditor.Language!=project.
ProjectScript.Language||PathValidator.Invoke(DocumentTextGetter.
Apply(EditorDocumentAccessor.Apply(scriptEditor.CodeEditor)),project.ProjectScript.Code))project.ResetCompiledState();
// Compiling runs after saving so it uses the edited script. If it returns null with an error,
// choosing OK in the message cancels closing. Any exception is logged and closing goes on.
SaveToProject();if(AssemblyEqualityChecker.Invoke(project.CompileAssembly(),null)&&
project.CompileError!=null){if(StaticHolder009.Invoke(SingletonHolder0842.Invoke(
CommonHelpers.FlattenExceptionMessages(project.CompileError),StringTable.ReadString(132467)),StringTable.ReadString(438),MessageBoxButtons.
OKCancel,MessageBoxIcon.Hand)==DialogResult.OK){CancelSetter.Apply(e,true);}}}}catch(System.Exception ex){CommonHelpers.LogException(ex);}}
/// <summary>
/// This host supplies no action and a popup expand level of 1. F1 opens help and other keys go to
/// the base handler.
/// </summary>
WelleNor.Actions.Action IActionSettingsHost.GetAction(){return null;}int IActionSettingsHost.GetExpandLevelPopup(){return 1;}protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg,System.Windows.Forms.Keys keyData){if(keyData==System.Windows.Forms.Keys.F1){
HelpLauncher.ShowHelp(StringTable.ReadString(132534));return true;}return BaseProcessCmdKeyCaller.Invoke(
this,ref msg,keyData);}}}
