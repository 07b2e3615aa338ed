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
propertyPopupEditor=null;public ActionSettingsForm2(WelleNor.BuildProject buildProject){project=buildProject;SharedHolder03.
Invoke(this,CommonHelpers.ToIcon(KrillStore.Invoke()));
// Disposes designer components only when disposing is true, then lets the base form clean up.
InitializeComponent();}protected override void Dispose(bool disposing){if(disposing){if(components!=
null){Holder43.Apply(components);}}BaseDisposer.Invoke(this,
disposing);}private void InitializeComponent(){tabControl=ProviderHolder63.Invoke();generalPage
=Nib.Invoke();descriptionMemo=StaticHolder018.Invoke();labelNameHint
=LabelFactory.Invoke();nameTextEdit=InstanceHolder11.Invoke();connectionLabel
=LabelFactory.Invoke();pathsPage=Nib.Invoke();cancelButton
=PathResolver.Invoke();okButton=PathResolver.Invoke();connectionSelectorLabel=
LabelFactory.Invoke();labelDirectory=LabelFactory.Invoke();scriptPage=
Nib.Invoke();scriptEditor=new ScriptEditorControl();historyPage=Nib.
Invoke();recentHistoryLimitEdit=StaticHolder023.Invoke();historyUnitLabel=
LabelFactory.Invoke();historyLimitLabel=LabelFactory.Invoke();
pathsHintLabel=new CenteredLabel();excludedPathsEditor=new FileListEditor();referencePathsEditor=new FileListEditor();
ContextMenuBuilder.Apply(tabControl);InstanceHolder058.Apply(
tabControl);InstanceHolder058.Apply(generalPage);ContextMenuBuilder.Apply(Signal.Apply(descriptionMemo));
ContextMenuBuilder.Apply(EditorBinder.Apply(nameTextEdit));InstanceHolder058.Apply(pathsPage);
InstanceHolder058.Apply(scriptPage);InstanceHolder058.Apply(historyPage);ContextMenuBuilder.Apply(DaisyVault.Apply(recentHistoryLimitEdit));StaticHolder100.
Invoke(this);
HazelRegistry.Apply(tabControl,System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Left|System.Windows.Forms.AnchorStyles.Right);
LocationSetter.Apply(tabControl,new System.Drawing.Point(18,10));StaticHolder099.Apply(tabControl,new System.Windows.Forms.Padding(3,2,3,2));
Holder67.Apply(tabControl,StringTable.ReadString(25339));SelectedPageSetter.Apply(tabControl,generalPage);
Holder12.Apply(tabControl,new System.Drawing.Size(761,318));Token002.Apply(tabControl,0);CedarVault.Apply(tabControl).AddRange(new DevExpress.XtraTab.XtraTabPage[]{generalPage,
pathsPage,scriptPage,historyPage});FallbackHolder17.Apply(Token063.Apply(generalPage),descriptionMemo);
FallbackHolder17.Apply(Token063.Apply(generalPage),labelNameHint);FallbackHolder17.Apply(Token063.Apply(generalPage),nameTextEdit);
FallbackHolder17.Apply(Token063.Apply(generalPage),connectionLabel);
StaticHolder099.Apply(generalPage,new System.Windows.Forms.Padding(3,2,3,2));
Holder67.Apply(generalPage,StringTable.ReadString(11464));ClientSizeSetter.Apply(generalPage,new System.Drawing.Size(759,286));
StaticHolder076.Apply(generalPage,StringTable.ReadString(19424));
HazelRegistry.Apply(descriptionMemo,System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Left|System.Windows.Forms.AnchorStyles.Right);LocationSetter.Apply(descriptionMemo,new System.Drawing.Point(15,67));StaticHolder099.Apply(descriptionMemo,new System.Windows.Forms.Padding(3,2,3,2));Holder67.Apply(descriptionMemo,
StringTable.ReadString(131764));
Holder12.Apply(descriptionMemo,new System.Drawing.Size(728,192));Token002.Apply(descriptionMemo,3);
LocationSetter.Apply(labelNameHint,new System.Drawing.Point(16,47));StaticHolder099.Apply(labelNameHint,new System.Windows.Forms.Padding(3,2,3,2));
Holder67.Apply(labelNameHint,StringTable.ReadString(24394));Holder12.Apply(labelNameHint,new System.Drawing.Size(53,13));Token002.Apply(labelNameHint,2);
StaticHolder076.Apply(labelNameHint,StringTable.ReadString(533));
HazelRegistry.Apply(nameTextEdit,System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Left|System.Windows.Forms.AnchorStyles.Right);LocationSetter.Apply(nameTextEdit,
new System.Drawing.Point(103,12));StaticHolder099.Apply(nameTextEdit,new System.Windows.Forms.Padding(3,2,3,2));Holder67.Apply(nameTextEdit,
StringTable.ReadString(131807));Holder12.Apply(nameTextEdit,new System.Drawing.Size(642,20));Token002.Apply(nameTextEdit,1);
LocationSetter.Apply(connectionLabel,new System.Drawing.Point(15,15));StaticHolder099.Apply(connectionLabel,
new System.Windows.Forms.Padding(3,2,3,2));Holder67.Apply(connectionLabel,StringTable.ReadString(24017));Holder12.Apply(connectionLabel,
new System.Drawing.Size(64,13));Token002.Apply(connectionLabel,0);StaticHolder076.Apply(connectionLabel,
StringTable.ReadString(131836));FallbackHolder17.Apply(Token063.Apply(pathsPage),pathsHintLabel);
FallbackHolder17.Apply(Token063.Apply(pathsPage),excludedPathsEditor);
FallbackHolder17.Apply(Token063.Apply(pathsPage),referencePathsEditor);
FallbackHolder17.Apply(Token063.Apply(pathsPage),connectionSelectorLabel);
FallbackHolder17.Apply(Token063.Apply(pathsPage),labelDirectory);
StaticHolder099.Apply(pathsPage,new System.Windows.Forms.Padding(3,2,3,2));
Holder67.Apply(pathsPage,StringTable.ReadString(11522));ClientSizeSetter.Apply(pathsPage,new System.Drawing.Size(749,281));
StaticHolder076.Apply(pathsPage,StringTable.ReadString(131861));
HazelRegistry.Apply(pathsHintLabel,System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Right);
HazelVault.Apply(ControlWrapper.Apply(pathsHintLabel),AlignmentFactory.
Invoke());StaticHolder040.Apply(SingletonHolder0882.Apply(ControlWrapper.Apply(pathsHintLabel)),DevExpress.Utils.HorzAlignment.Far);
AutoSizeModeSetter.Apply(pathsHintLabel,DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal);LocationSetter.Apply(pathsHintLabel,
new System.Drawing.Point(326,167));StaticHolder099.Apply(pathsHintLabel,new System.Windows.Forms.Padding(3,2,3,2));Holder67.Apply(pathsHintLabel,
StringTable.ReadString(47197));Holder12.Apply(pathsHintLabel,new System.Drawing.Size(405,11));Token002.Apply(pathsHintLabel,
3);StaticHolder076.Apply(pathsHintLabel,StringTable.ReadString(131900));
HazelRegistry.Apply(excludedPathsEditor,System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Left|System.Windows.Forms.AnchorStyles.Right);excludedPathsEditor.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
LocationSetter.Apply(excludedPathsEditor,new System.Drawing.Point(15,29));StaticHolder099.Apply(excludedPathsEditor,
new System.Windows.Forms.Padding(3,2,3,2));Holder67.Apply(excludedPathsEditor,StringTable.ReadString(132044));Holder12.Apply(excludedPathsEditor,
new System.Drawing.Size(716,127));Token002.Apply(excludedPathsEditor,1);
HazelRegistry.Apply(referencePathsEditor,System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Left|System.Windows.Forms.AnchorStyles.Right);referencePathsEditor.SetFileFilter(WelleNor.ActionSettingsUI.FileFilterType.AllFiles);
LocationSetter.Apply(referencePathsEditor,new System.Drawing.Point(15,184));StaticHolder099.Apply(referencePathsEditor,
new System.Windows.Forms.Padding(3,2,3,2));Holder67.Apply(referencePathsEditor,StringTable.ReadString(132071));Holder12.Apply(referencePathsEditor,
new System.Drawing.Size(716,89));Token002.Apply(referencePathsEditor,4);
LocationSetter.Apply(connectionSelectorLabel,new System.Drawing.Point(15,11));StaticHolder099.Apply(connectionSelectorLabel,
new System.Windows.Forms.Padding(3,2,3,2));Holder67.Apply(connectionSelectorLabel,StringTable.ReadString(24688));Holder12.Apply(connectionSelectorLabel,
new System.Drawing.Size(184,13));Token002.Apply(connectionSelectorLabel,0);StaticHolder076.Apply(connectionSelectorLabel,
StringTable.ReadString(132098));LocationSetter.Apply(labelDirectory,
new System.Drawing.Point(15,166));StaticHolder099.Apply(labelDirectory,new System.Windows.Forms.Padding(3,2,3,2));
Holder67.Apply(labelDirectory,StringTable.ReadString(24541));Holder12.Apply(labelDirectory,new System.Drawing.Size(255,13));Token002.Apply(labelDirectory,
2);StaticHolder076.Apply(labelDirectory,StringTable.ReadString(132171));
FallbackHolder17.Apply(Token063.Apply(scriptPage),scriptEditor);
StaticHolder099.Apply(scriptPage,new System.Windows.Forms.Padding(3,2,3,2));
Holder67.Apply(scriptPage,StringTable.ReadString(25482));ClientSizeSetter.Apply(scriptPage,new System.Drawing.Size(749,281));
StaticHolder076.Apply(scriptPage,StringTable.ReadString(132268));
HazelRegistry.Apply(scriptEditor,System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Left|System.Windows.Forms.AnchorStyles.Right);LocationSetter.Apply(scriptEditor,
new System.Drawing.Point(15,11));StaticHolder099.Apply(scriptEditor,new System.Windows.Forms.Padding(3,2,3,2));Holder67.Apply(scriptEditor,
StringTable.ReadString(132297));Holder12.Apply(scriptEditor,new System.Drawing.Size(717,265));Token002.Apply(scriptEditor,
0);FallbackHolder17.Apply(Token063.Apply(historyPage),recentHistoryLimitEdit);FallbackHolder17.Apply(Token063.Apply(historyPage),
historyUnitLabel);
FallbackHolder17.Apply(Token063.Apply(historyPage),historyLimitLabel);
StaticHolder099.Apply(historyPage,new System.Windows.Forms.Padding(3,2,3,2));
Holder67.Apply(historyPage,StringTable.ReadString(25563));ClientSizeSetter.Apply(historyPage,new System.Drawing.Size(749,281));
StaticHolder076.Apply(historyPage,StringTable.ReadString(91262));
InstanceHolder123.Apply(recentHistoryLimitEdit,new decimal(new int[]{0,0,0,0}));LocationSetter.Apply(recentHistoryLimitEdit,
new System.Drawing.Point(86,12));StaticHolder099.Apply(recentHistoryLimitEdit,new System.Windows.Forms.Padding(3,2,3,2));Holder67.Apply(recentHistoryLimitEdit,
StringTable.ReadString(132324));
SingletonHolder0293.Apply(DaisyVault.Apply(recentHistoryLimitEdit)).AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]{
new DevExpress.XtraEditors.Controls.EditorButton()});SingletonHolder0213.Apply(RecentFilesList.Apply(DaisyVault.Apply(recentHistoryLimitEdit)),
StringTable.ReadString(39193));Holder12.Apply(recentHistoryLimitEdit,new System.Drawing.Size(72,20));Token002.Apply(recentHistoryLimitEdit,
1);LocationSetter.Apply(historyUnitLabel,new System.Drawing.Point(177,15));StaticHolder099.Apply(historyUnitLabel,
new System.Windows.Forms.Padding(3,2,3,2));Holder67.Apply(historyUnitLabel,StringTable.ReadString(25023));Holder12.Apply(historyUnitLabel,
new System.Drawing.Size(40,13));Token002.Apply(historyUnitLabel,0);StaticHolder076.Apply(historyUnitLabel,
StringTable.ReadString(132347));LocationSetter.Apply(historyLimitLabel,
new System.Drawing.Point(20,15));StaticHolder099.Apply(historyLimitLabel,new System.Windows.Forms.Padding(3,2,3,2));
Holder67.Apply(historyLimitLabel,StringTable.ReadString(24835));Holder12.Apply(historyLimitLabel,new System.Drawing.Size(47,13));Token002.Apply(historyLimitLabel,0);
StaticHolder076.Apply(historyLimitLabel,StringTable.ReadString(132368));
HazelRegistry.Apply(cancelButton,System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Right);FallbackHolder19.Apply(cancelButton,
System.Windows.Forms.DialogResult.Cancel);LocationSetter.Apply(cancelButton,new System.Drawing.Point(715,332));StaticHolder099.Apply(cancelButton,
new System.Windows.Forms.Padding(3,2,3,2));Holder67.Apply(cancelButton,StringTable.ReadString(138));Holder12.Apply(cancelButton,
new System.Drawing.Size(64,19));Token002.Apply(cancelButton,2);StaticHolder076.Apply(cancelButton,
StringTable.ReadString(157));HazelRegistry.Apply(okButton,System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Right);FallbackHolder19.Apply(okButton,
System.Windows.Forms.DialogResult.OK);LocationSetter.Apply(okButton,new System.Drawing.Point(645,332));StaticHolder099.Apply(okButton,
new System.Windows.Forms.Padding(3,2,3,2));Holder67.Apply(okButton,StringTable.ReadString(122));Holder12.Apply(okButton,
new System.Drawing.Size(64,19));Token002.Apply(okButton,1);StaticHolder076.Apply(okButton,
StringTable.ReadString(133));SingletonHolder0043.Invoke(this,okButton);InstanceHolder012.Invoke(this,new System.Drawing.SizeF(6F,13F));
AutoScaleModeSetter.Invoke(this,System.Windows.Forms.AutoScaleMode.Font);SingletonHolder0652.Invoke(this,cancelButton);FormClientSizeSetter.Invoke(this,new System.Drawing.Size(787,363));FallbackHolder17.Apply(Token063.Invoke(this),okButton);
FallbackHolder17.Apply(Token063.Invoke(this),cancelButton);FallbackHolder17.Apply(Token063.Invoke(this),tabControl);FormMarginSetter.Invoke(this,new System.Windows.Forms.Padding(3,2,3,2));SingletonHolder0223.
Invoke(this,false);SingletonHolder067.Invoke(this,false);Holder67.Invoke(this,StringTable.ReadString(132387));
FormFlagSetter.Invoke(this,false);StaticHolder120.Invoke(this,System.Windows.Forms.FormStartPosition.CenterParent);StaticHolder076.Apply(this,StringTable.
ReadString(132430));MyrtleStore.Invoke(this,new System.Windows.Forms.FormClosingEventHandler(Form_FormClosing));
LoadHandlerBinder.Invoke(this,new System.EventHandler(Form_Load));FallbackHolder41.Apply(tabControl);StaticHolder027.Apply(tabControl,false);StaticHolder027.Apply(generalPage,false);SingletonHolder0353.
Apply(generalPage);FallbackHolder41.Apply(Signal.Apply(descriptionMemo));FallbackHolder41.Apply(
EditorBinder.Apply(nameTextEdit));StaticHolder027.Apply(pathsPage,false);SingletonHolder0353.Apply(
pathsPage);StaticHolder027.Apply(scriptPage,false);StaticHolder027.Apply(historyPage,false);SingletonHolder0353.Apply(
historyPage);FallbackHolder41.Apply(DaisyVault.Apply(recentHistoryLimitEdit))
;LayoutResumer.Invoke(this,false);}private void LoadFromProject(){StaticHolder076.Apply(nameTextEdit,project.ProjectName);
StaticHolder076.Apply(descriptionMemo,project.ProjectDescription);referencePathsEditor.SetText(project.ReferencePaths);
excludedPathsEditor.SetText(project.ExcludedPaths);scriptEditor.LoadScript(
project.ProjectScript,null);CommonHelpers.SetValue(recentHistoryLimitEdit,
(long)project.RecentHistoryLimit);}internal void SaveToProject(){project.ProjectName=LayoutTemplates.Apply(nameTextEdit);
// Writes the path lists into the project's existing collections rather than assigning new ones.
project.ProjectDescription=LayoutTemplates.Apply(descriptionMemo);excludedPathsEditor.ReadLines(project.ExcludedPaths);referencePathsEditor.ReadLines(project.ReferencePaths);
// Pushes the editor text into the project script before any compile. The spin value is converted
// to an int for the history limit.
scriptEditor.ApplyToScript();project.RecentHistoryLimit=IntConverter.Invoke(
CommonHelpers.GetValue(recentHistoryLimitEdit));}private void Form_Load(object sender,System.EventArgs e){LoadFromProject();}
/// <summary>
/// Creates one popup editor on first request and returns the same one afterwards.
/// </summary>
PropertyPopupEditor IActionSettingsHost.GetPropertyEditor(){if(propertyPopupEditor==null){propertyPopupEditor=new
PropertyPopupEditor();}return propertyPopupEditor;}private void Form_FormClosing(object sender,System.Windows.Forms.FormClosingEventArgs e){
// Runs only when the dialog closes with OK; Cancel and other closes skip saving and compiling. If
// the script language changed, or the check on the editor's document against the stored text
// returns true, the compiled state is reset before saving. The script is then recompiled. If that
// fails with a compile error, answering OK in the message box cancels the close so the user can
// keep editing; Cancel lets it close with the new values already saved. Any exception is logged,
// and the dialog closes anyway.
try{if(DialogResultGetter.Invoke(this)==DialogResult.OK){if(scriptEditor.Language!=project.
ProjectScript.Language||PathValidator.Invoke(ScriptNameGetter.
Apply(EditorDocumentAccessor.Apply(scriptEditor.CodeEditor)),project.ProjectScript.Code))project.ResetCompiledState();
SaveToProject();if(SingletonHolder0453.Invoke(project.CompileAssembly(),null)&&
project.CompileError!=null){if(StaticHolder009.Invoke(SingletonHolder0842.Invoke(
CommonHelpers.FlattenExceptionMessages(project.CompileError),StringTable.ReadString(132467)),StringTable.ReadString(438),MessageBoxButtons.
OKCancel,MessageBoxIcon.Hand)==DialogResult.OK){CancelSetter.Apply(e,true);}}}}catch(System.Exception ex){CommonHelpers.LogException(ex);}}
/// <summary>
/// F1 opens the help topic and returns true, so the key is not passed on. Other keys go to the base
/// handling.
/// </summary>
WelleNor.Actions.Action IActionSettingsHost.GetAction(){return null;}int IActionSettingsHost.GetExpandLevelPopup(){return 1;}protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg,System.Windows.Forms.Keys keyData){if(keyData==System.Windows.Forms.Keys.F1){
HelpLauncher.ShowHelp(StringTable.ReadString(132534));return true;}return SingletonHolder121.Invoke(
this,ref msg,keyData);}}}
