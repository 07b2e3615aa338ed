// One-call helpers of WelleNor. Members of the DevExpress controls, editors, trees, bars and docking.
// Each class makes the one call that its callers name; the method names are the ones the callers use.

namespace WelleNor.ActionSettingsUI2
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Drawing;
	using System.IO;
	using System.Reflection;
	using System.Windows.Forms;
	using DevExpress.Skins;
	using DevExpress.Utils;
	using DevExpress.XtraBars;
	using DevExpress.XtraBars.Alerter;
	using DevExpress.XtraBars.Docking;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Controls;
	using DevExpress.XtraEditors.Drawing;
	using DevExpress.XtraEditors.Mask;
	using DevExpress.XtraEditors.Registrator;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraTab;
	using DevExpress.XtraTreeList;
	using DevExpress.XtraTreeList.Columns;
	using DevExpress.XtraTreeList.Nodes;

	/// <summary>
	/// The fore colour of hints and disabled rows: <see cref="SystemColors.GrayText"/>.
	/// </summary>
	internal static class GrayTextColorGetter
	{
		internal static Color Call()
		{
			return SystemColors.GrayText;
		}

		internal static Color Invoke()
		{
			return SystemColors.GrayText;
		}
	}

	/// <summary>
	/// Copies an <see cref="AppearanceObject"/>.
	/// </summary>
	internal static class AppearanceFactory
	{
		internal static AppearanceObject Invoke(AppearanceObject appearance)
		{
			return (AppearanceObject)appearance.Clone();
		}
	}

	/// <summary>
	/// Sets <see cref="LabelControl.AutoSizeMode"/>.
	/// </summary>
	internal static class AutoSizeModeSetter
	{
		internal static void Apply(LabelControl label, LabelAutoSizeMode mode)
		{
			label.AutoSizeMode = mode;
		}
	}

	/// <summary>
	/// Calls <see cref="RadioGroupItemCollection.AddRange"/>.
	/// </summary>
	internal static class RadioGroupItemRangeAdder
	{
		internal static void Invoke(RadioGroupItemCollection items, RadioGroupItem[] range)
		{
			items.AddRange(range);
		}
	}

	/// <summary>
	/// Gets <see cref="GetCustomNodeCellStyleEventArgs.Appearance"/>.
	/// </summary>
	internal static class NodeCellStyleAppearanceGetter
	{
		internal static AppearanceObject Invoke(GetCustomNodeCellStyleEventArgs e)
		{
			return e.Appearance;
		}
	}

	/// <summary>
	/// Gets <see cref="CustomDrawNodeCellEventArgs.Bounds"/>.
	/// </summary>
	internal static class BoundsGetter
	{
		internal static Rectangle Invoke(CustomDrawNodeCellEventArgs e)
		{
			return e.Bounds;
		}
	}

	/// <summary>
	/// Sets <see cref="RepositoryItemCheckEdit.CheckStyle"/>.
	/// </summary>
	internal static class CheckStyleSetter
	{
		internal static void Invoke(RepositoryItemCheckEdit item, CheckStyles style)
		{
			item.CheckStyle = style;
		}

		internal static void Apply(RepositoryItemCheckEdit item, CheckStyles style)
		{
			item.CheckStyle = style;
		}
	}

	/// <summary>
	/// Sets <see cref="RepositoryItemComboBox.DropDownRows"/>.
	/// </summary>
	internal static class DropDownRowsSetter
	{
		internal static void Invoke(RepositoryItemComboBox item, int rows)
		{
			item.DropDownRows = rows;
		}
	}

	/// <summary>
	/// Sets <see cref="ComboBoxEdit.SelectedItem"/>.
	/// </summary>
	internal static class ComboBoxSelectedItemSetter
	{
		internal static void Invoke(ComboBoxEdit edit, object item)
		{
			edit.SelectedItem = item;
		}
	}

	/// <summary>
	/// Gets <see cref="XtraTabControl.TabPages"/>.
	/// </summary>
	internal static class TabPagesGetter
	{
		internal static XtraTabPageCollection Apply(XtraTabControl tabs)
		{
			return tabs.TabPages;
		}

		internal static XtraTabPageCollection Invoke(XtraTabControl tabs)
		{
			return tabs.TabPages;
		}
	}

	/// <summary>
	/// Subscribes to <see cref="ComboBoxEdit.SelectedIndexChanged"/>.
	/// </summary>
	internal static class ChangedHandlerSetter
	{
		internal static void Invoke(ComboBoxEdit edit, EventHandler handler)
		{
			edit.SelectedIndexChanged += handler;
		}
	}

	/// <summary>
	/// Gets <see cref="TabPageChangedEventArgs.Page"/>.
	/// </summary>
	internal static class ChangedPageReader
	{
		internal static XtraTabPage Apply(TabPageChangedEventArgs e)
		{
			return e.Page;
		}
	}

	/// <summary>
	/// Subscribes to <see cref="CheckEdit.CheckedChanged"/>.
	/// </summary>
	internal static class CheckedChangedBinder
	{
		internal static void Invoke(CheckEdit edit, EventHandler handler)
		{
			edit.CheckedChanged += handler;
		}
	}

	/// <summary>
	/// Sets <see cref="Control.TabStop"/> of a check box (designer code, between TabIndex and the next control).
	/// </summary>
	internal static class CheckEditTabStopSetter
	{
		internal static void Invoke(CheckEdit edit, bool value)
		{
			edit.TabStop = value;
		}

		internal static void Apply(CheckEdit edit, bool value)
		{
			edit.TabStop = value;
		}
	}

	/// <summary>
	/// Creates a <see cref="CheckEdit"/>.
	/// </summary>
	internal static class CheckEditFactory
	{
		internal static CheckEdit Call()
		{
			return new CheckEdit();
		}

		internal static CheckEdit Execute()
		{
			return new CheckEdit();
		}

		internal static CheckEdit Invoke()
		{
			return new CheckEdit();
		}
	}

	/// <summary>
	/// Sets <see cref="BarCheckItem.Checked"/>.
	/// </summary>
	internal static class CheckedSetter
	{
		internal static void Invoke(BarCheckItem item, bool value)
		{
			item.Checked = value;
		}
	}

	/// <summary>
	/// Gets <see cref="BarCheckItem.Checked"/>.
	/// </summary>
	internal static class CheckStateReader
	{
		internal static bool Invoke(BarCheckItem item)
		{
			return item.Checked;
		}
	}

	/// <summary>
	/// Subscribes to <see cref="PopupBaseEdit.Closed"/>.
	/// </summary>
	internal static class ClosedEventBinder
	{
		internal static void Call(PopupBaseEdit edit, ClosedEventHandler handler)
		{
			edit.Closed += handler;
		}
	}

	/// <summary>
	/// Gets <see cref="TreeListColumn.AbsoluteIndex"/>.
	/// </summary>
	internal static class ColumnIndexer
	{
		internal static int Invoke(TreeListColumn column)
		{
			return column.AbsoluteIndex;
		}
	}

	/// <summary>
	/// Calls <see cref="ISupportInitialize.BeginInit"/> (repository items, tab controls).
	/// </summary>
	internal static class BeginInitCaller
	{
		internal static void Apply(ISupportInitialize component)
		{
			component.BeginInit();
		}

		internal static void Invoke(ISupportInitialize component)
		{
			component.BeginInit();
		}

		internal static void Execute(ISupportInitialize component)
		{
			component.BeginInit();
		}
	}

	/// <summary>
	/// Gets <see cref="LabelControl.Appearance"/>.
	/// </summary>
	internal static class LabelAppearanceGetter
	{
		internal static AppearanceObject Apply(LabelControl label)
		{
			return label.Appearance;
		}

		internal static AppearanceObject Invoke(LabelControl label)
		{
			return label.Appearance;
		}
	}

	/// <summary>
	/// Sets <see cref="DockPanel.Visibility"/>.
	/// </summary>
	internal static class DockPanelVisibilitySetter
	{
		internal static void Invoke(DockPanel panel, DockVisibility visibility)
		{
			panel.Visibility = visibility;
		}
	}

	/// <summary>
	/// Gets <see cref="SpinEdit.Properties"/>.
	/// </summary>
	internal static class SpinEditPropertiesGetter
	{
		internal static RepositoryItemSpinEdit Apply(SpinEdit edit)
		{
			return edit.Properties;
		}
	}

	/// <summary>
	/// Sets <see cref="TreeList.DataSource"/>.
	/// </summary>
	internal static class DataSourceSetter
	{
		internal static void Invoke(TreeList tree, object dataSource)
		{
			tree.DataSource = dataSource;
		}
	}

	/// <summary>
	/// Sets <see cref="GetNodeDisplayValueEventArgs.Value"/>.
	/// </summary>
	internal static class DisplayTextSetter
	{
		internal static void Invoke(GetNodeDisplayValueEventArgs e, object value)
		{
			e.Value = value;
		}
	}

	/// <summary>
	/// Gets <see cref="TextEdit.Properties"/>.
	/// </summary>
	internal static class TextEditPropertiesGetter
	{
		internal static RepositoryItemTextEdit Invoke(TextEdit edit)
		{
			return edit.Properties;
		}

		internal static RepositoryItemTextEdit Apply(TextEdit edit)
		{
			return edit.Properties;
		}

		internal static RepositoryItemTextEdit Execute(TextEdit edit)
		{
			return edit.Properties;
		}
	}

	/// <summary>
	/// Calls <see cref="EditorButtonCollection.AddRange"/>.
	/// </summary>
	internal static class EditorButtonsAdder
	{
		internal static void Invoke(EditorButtonCollection buttons, EditorButton[] items)
		{
			buttons.AddRange(items);
		}

		internal static void Apply(EditorButtonCollection buttons, EditorButton[] items)
		{
			buttons.AddRange(items);
		}
	}

	/// <summary>
	/// Creates an <see cref="EditorClassInfo"/>.
	/// </summary>
	internal static class EditorClassInfoFactory
	{
		internal static EditorClassInfo Call(string name, Type editorType, Type propertiesType, Type viewInfoType, BaseEditPainter painter, bool designTimeVisible, Image image)
		{
			return new EditorClassInfo(name, editorType, propertiesType, viewInfoType, painter, designTimeVisible, image);
		}
	}

	/// <summary>
	/// Gets <see cref="EditorRegistrationInfo.Editors"/>.
	/// </summary>
	internal static class EditorCollectionGetter
	{
		internal static EditorClassInfoCollection Invoke(EditorRegistrationInfo info)
		{
			return info.Editors;
		}
	}

	/// <summary>
	/// Gets <see cref="RadioGroup.Properties"/>.
	/// </summary>
	internal static class EditorPropertiesAccessor
	{
		internal static RepositoryItemRadioGroup Invoke(RadioGroup edit)
		{
			return edit.Properties;
		}
	}

	/// <summary>
	/// Closes an <see cref="AlertForm"/>.
	/// </summary>
	internal static class AlertFormCloser
	{
		internal static void Invoke(AlertForm form)
		{
			form.Close();
		}
	}

	/// <summary>
	/// Sets <see cref="SimpleButton.DialogResult"/>.
	/// </summary>
	internal static class SimpleButtonDialogResultSetter
	{
		internal static void Apply(SimpleButton button, DialogResult result)
		{
			button.DialogResult = result;
		}

		internal static void Invoke(SimpleButton button, DialogResult result)
		{
			button.DialogResult = result;
		}
	}

	/// <summary>
	/// Calls <see cref="TreeList.MakeNodeVisible"/>.
	/// </summary>
	internal static class MakeNodeVisibleCaller
	{
		internal static void Invoke(TreeList tree, TreeListNode node)
		{
			tree.MakeNodeVisible(node);
		}
	}

	/// <summary>
	/// Calls <see cref="ISupportInitialize.EndInit"/> (repository items, tab controls).
	/// </summary>
	internal static class EndInitCaller
	{
		internal static void Apply(ISupportInitialize component)
		{
			component.EndInit();
		}

		internal static void Invoke(ISupportInitialize component)
		{
			component.EndInit();
		}

		internal static void Execute(ISupportInitialize component)
		{
			component.EndInit();
		}
	}

	/// <summary>
	/// Sets <see cref="TreeListOptionsView.ShowIndicator"/>.
	/// </summary>
	internal static class ShowIndicatorSetter
	{
		internal static void Call(TreeListOptionsView options, bool value)
		{
			options.ShowIndicator = value;
		}
	}

	/// <summary>
	/// Sets <see cref="TreeListOptionsSelection.MultiSelect"/> (on only for the details tree, whose selection is read as a list).
	/// </summary>
	internal static class MultiSelectSetter
	{
		internal static void Call(TreeListOptionsSelection options, bool value)
		{
			options.MultiSelect = value;
		}
	}

	/// <summary>
	/// Sets <see cref="TreeListOptionsView.ShowButtons"/> (off only on the flat details and file lists).
	/// </summary>
	internal static class ShowButtonsSetter
	{
		internal static void Call(TreeListOptionsView options, bool value)
		{
			options.ShowButtons = value;
		}
	}

	/// <summary>
	/// Sets <see cref="TreeListOptionsView.ShowRoot"/> (off only on the flat details and file lists).
	/// </summary>
	internal static class ShowRootSetter
	{
		internal static void Call(TreeListOptionsView options, bool value)
		{
			options.ShowRoot = value;
		}
	}

	/// <summary>
	/// Gets <see cref="AppearanceObject.Font"/>.
	/// </summary>
	internal static class FontGetter
	{
		internal static Font Invoke(AppearanceObject appearance)
		{
			return appearance.Font;
		}
	}

	/// <summary>
	/// Sets <see cref="AppearanceObject.Font"/>.
	/// </summary>
	internal static class FontSetter
	{
		internal static void Invoke(AppearanceObject appearance, Font font)
		{
			appearance.Font = font;
		}
	}

	/// <summary>
	/// Gets <see cref="TreeList.OptionsView"/>.
	/// </summary>
	internal static class TreeListOptionsViewGetter
	{
		internal static TreeListOptionsView Call(TreeList tree)
		{
			return tree.OptionsView;
		}
	}

	/// <summary>
	/// Sets <see cref="AppearanceObject.ForeColor"/>.
	/// </summary>
	internal static class AppearanceForeColorSetter
	{
		internal static void Invoke(AppearanceObject appearance, Color color)
		{
			appearance.ForeColor = color;
		}

		internal static void Apply(AppearanceObject appearance, Color color)
		{
			appearance.ForeColor = color;
		}
	}

	/// <summary>
	/// Gets <see cref="TreeListNode.Tag"/>.
	/// </summary>
	internal static class NodeTagGetter
	{
		internal static object Invoke(TreeListNode node)
		{
			return node.Tag;
		}
	}

	/// <summary>
	/// Sets <see cref="RepositoryItemPopupContainerEdit.PopupControl"/>.
	/// </summary>
	internal static class PopupControlSetter
	{
		internal static void Invoke(RepositoryItemPopupContainerEdit item, PopupContainerControl control)
		{
			item.PopupControl = control;
		}
	}

	/// <summary>
	/// Calls <see cref="TreeList.CalcHitInfo"/>.
	/// </summary>
	internal static class HitInfoCalculator
	{
		internal static TreeListHitInfo Invoke(TreeList tree, Point point)
		{
			return tree.CalcHitInfo(point);
		}
	}

	/// <summary>
	/// Gets <see cref="TreeListHitInfo.HitInfoType"/>.
	/// </summary>
	internal static class HitInfoTypeGetter
	{
		internal static HitInfoType Invoke(TreeListHitInfo info)
		{
			return info.HitInfoType;
		}
	}

	/// <summary>
	/// <c>base.Assign(source)</c> for the caller, whose own type is <typeparamref name="T"/>.
	/// </summary>
	internal static class BaseAssignCaller
	{
		internal static void Call<T>(T item, RepositoryItem source) where T : RepositoryItem
		{
			BaseMethod.Get<System.Action<RepositoryItem, RepositoryItem>>(typeof(T), "Assign")(item, source);
		}
	}

	/// <summary>
	/// Sets <see cref="AlertClickEventArgs.Handled"/>.
	/// </summary>
	internal static class AlertClickHandledSetter
	{
		internal static void Invoke(AlertClickEventArgs e, bool handled)
		{
			e.Handled = handled;
		}
	}

	/// <summary>
	/// Creates a <see cref="KeyShortcut"/>.
	/// </summary>
	internal static class KeyShortcutFactory
	{
		internal static KeyShortcut Call(Keys keys)
		{
			return new KeyShortcut(keys);
		}

		internal static KeyShortcut Invoke(Keys keys)
		{
			return new KeyShortcut(keys);
		}
	}

	/// <summary>
	/// Gets <see cref="ComboBoxEdit.SelectedItem"/>.
	/// </summary>
	internal static class ComboBoxSelectedItemGetter
	{
		internal static object Invoke(ComboBoxEdit edit)
		{
			return edit.SelectedItem;
		}
	}

	/// <summary>
	/// Gets <see cref="CustomDrawNodeCellEventArgs.CellText"/>.
	/// </summary>
	internal static class CellTextGetter
	{
		internal static string Invoke(CustomDrawNodeCellEventArgs e)
		{
			return e.CellText;
		}
	}

	/// <summary>
	/// Subscribes to <see cref="BaseEdit.EditValueChanged"/>.
	/// </summary>
	internal static class TextEditValueChangedBinder
	{
		internal static void Invoke(TextEdit edit, EventHandler handler)
		{
			edit.EditValueChanged += handler;
		}
	}

	/// <summary>
	/// Gets <see cref="RepositoryItem.Appearance"/>.
	/// </summary>
	internal static class RepositoryItemAppearanceGetter
	{
		internal static AppearanceObject Invoke(RepositoryItem item)
		{
			return item.Appearance;
		}
	}

	/// <summary>
	/// Sets <see cref="XtraTabPage.Image"/>.
	/// </summary>
	internal static class TabPageImageSetter
	{
		internal static void Apply(XtraTabPage page, Image image)
		{
			page.Image = image;
		}

		internal static void Invoke(XtraTabPage page, Image image)
		{
			page.Image = image;
		}
	}

	/// <summary>
	/// Calls <see cref="EditorClassInfoCollection.Add"/>.
	/// </summary>
	internal static class EditorClassInfoAdder
	{
		internal static void Invoke(EditorClassInfoCollection editors, EditorClassInfo info)
		{
			editors.Add(info);
		}
	}

	/// <summary>
	/// Sets <see cref="AppearanceOptions.UseFont"/>.
	/// </summary>
	internal static class UseFontSetter
	{
		internal static void Invoke(AppearanceOptions options, bool value)
		{
			options.UseFont = value;
		}
	}

	/// <summary>
	/// Gets <see cref="TreeList.Appearance"/>.
	/// </summary>
	internal static class TreeListAppearanceGetter
	{
		internal static TreeListAppearanceCollection Invoke(TreeList tree)
		{
			return tree.Appearance;
		}
	}

	/// <summary>
	/// Gets <see cref="ComboBoxEdit.Properties"/>.
	/// </summary>
	internal static class ComboBoxEditPropertiesGetter
	{
		internal static RepositoryItemComboBox Invoke(ComboBoxEdit edit)
		{
			return edit.Properties;
		}

		internal static RepositoryItemComboBox Apply(ComboBoxEdit edit)
		{
			return edit.Properties;
		}
	}

	/// <summary>
	/// Gets <see cref="AppearanceObject.ForeColor"/>.
	/// </summary>
	internal static class AppearanceForeColorGetter
	{
		internal static Color Invoke(AppearanceObject appearance)
		{
			return appearance.ForeColor;
		}
	}

	/// <summary>
	/// Calls <see cref="BarEditItemLink.PostEditor"/>, so the edited value is in the item before it is read.
	/// </summary>
	internal static class PostEditorCaller
	{
		internal static bool Call(BarEditItemLink link)
		{
			return link.PostEditor();
		}
	}

	/// <summary>
	/// Calls <see cref="DockManager.RestoreLayoutFromStream(Stream)"/>.
	/// </summary>
	internal static class DockLayoutRestorer
	{
		internal static void Call(DockManager manager, Stream stream)
		{
			manager.RestoreLayoutFromStream(stream);
		}

		internal static void Invoke(DockManager manager, Stream stream)
		{
			manager.RestoreLayoutFromStream(stream);
		}
	}

	/// <summary>
	/// Creates a <see cref="TextEdit"/>.
	/// </summary>
	internal static class TextEditFactory
	{
		internal static TextEdit Invoke()
		{
			return new TextEdit();
		}
	}

	/// <summary>
	/// Creates a <see cref="RadioGroup"/>.
	/// </summary>
	internal static class RadioGroupFactory
	{
		internal static RadioGroup Execute()
		{
			return new RadioGroup();
		}
	}

	/// <summary>
	/// Sets <see cref="BaseEdit.EditValue"/> of a spin edit.
	/// </summary>
	internal static class SpinEditValueSetter
	{
		internal static void Apply(SpinEdit edit, decimal value)
		{
			edit.EditValue = value;
		}
	}

	/// <summary>
	/// Sets <see cref="AppearanceObject.BackColor"/>.
	/// </summary>
	internal static class AppearanceBackColorSetter
	{
		internal static void Invoke(AppearanceObject appearance, Color color)
		{
			appearance.BackColor = color;
		}
	}

	/// <summary>
	/// Gets <see cref="AppearanceObject.Options"/>.
	/// </summary>
	internal static class AppearanceOptionsGetter
	{
		internal static AppearanceOptions Invoke(AppearanceObject appearance)
		{
			return appearance.Options;
		}
	}

	/// <summary>
	/// Calls <see cref="ComboBoxItemCollection.Add"/>.
	/// </summary>
	internal static class ComboBoxItemAdder
	{
		internal static int Invoke(ComboBoxItemCollection items, object item)
		{
			return items.Add(item);
		}
	}

	/// <summary>
	/// Sets <see cref="RepositoryItemCheckEdit.RadioGroupIndex"/>.
	/// </summary>
	internal static class RadioGroupIndexSetter
	{
		internal static void Invoke(RepositoryItemCheckEdit item, int index)
		{
			item.RadioGroupIndex = index;
		}

		internal static void Apply(RepositoryItemCheckEdit item, int index)
		{
			item.RadioGroupIndex = index;
		}
	}

	/// <summary>
	/// Creates a <see cref="LabelControl"/>.
	/// </summary>
	internal static class LabelFactory
	{
		internal static LabelControl Create()
		{
			return new LabelControl();
		}

		internal static LabelControl Call()
		{
			return new LabelControl();
		}

		internal static LabelControl Execute()
		{
			return new LabelControl();
		}

		internal static LabelControl Invoke()
		{
			return new LabelControl();
		}
	}

	/// <summary>
	/// Sets <see cref="ComboBoxEdit.SelectedIndex"/>.
	/// </summary>
	internal static class ComboBoxSelectedIndexSetter
	{
		internal static void Invoke(ComboBoxEdit edit, int index)
		{
			edit.SelectedIndex = index;
		}
	}

	/// <summary>
	/// Gets <see cref="PopupContainerEdit.Properties"/>.
	/// </summary>
	internal static class PopupContainerEditPropertiesGetter
	{
		internal static RepositoryItemPopupContainerEdit Call(PopupContainerEdit edit)
		{
			return edit.Properties;
		}
	}

	/// <summary>
	/// Creates an <see cref="XtraTabPage"/>.
	/// </summary>
	internal static class XtraTabPageFactory
	{
		internal static XtraTabPage Invoke()
		{
			return new XtraTabPage();
		}
	}

	/// <summary>
	/// Gets the selected node at an index.
	/// </summary>
	internal static class NodeAtIndex
	{
		internal static TreeListNode Invoke(TreeListMultiSelection selection, int index)
		{
			return selection[index];
		}
	}

	/// <summary>
	/// Gets <see cref="NodeEventArgs.Node"/>.
	/// </summary>
	internal static class NodeReader
	{
		internal static TreeListNode Invoke(NodeEventArgs e)
		{
			return e.Node;
		}
	}

	/// <summary>
	/// Sets <see cref="TreeListNode.Visible"/>.
	/// </summary>
	internal static class NodeVisibleSetter
	{
		internal static void Invoke(TreeListNode node, bool visible)
		{
			node.Visible = visible;
		}
	}

	/// <summary>
	/// Gets <see cref="TreeListHitInfo.Node"/>.
	/// </summary>
	internal static class HitInfoNodeGetter
	{
		internal static TreeListNode Invoke(TreeListHitInfo info)
		{
			return info.Node;
		}
	}

	/// <summary>
	/// Gives a just-shown dock panel the focus (<see cref="Control.Focus"/>).
	/// </summary>
	internal static class PanelActivator
	{
		internal static void Call(DockPanel panel)
		{
			panel.Focus();
		}
	}

	/// <summary>
	/// Calls <see cref="DockPanel.Show"/>.
	/// </summary>
	internal static class PanelShower
	{
		internal static void Invoke(DockPanel panel)
		{
			panel.Show();
		}
	}

	/// <summary>
	/// Creates a <see cref="SimpleButton"/>.
	/// </summary>
	internal static class SimpleButtonFactory
	{
		internal static SimpleButton Invoke()
		{
			return new SimpleButton();
		}
	}

	/// <summary>
	/// Gets <see cref="CheckEdit.Checked"/>.
	/// </summary>
	internal static class CheckEditCheckedGetter
	{
		internal static bool Invoke(CheckEdit edit)
		{
			return edit.Checked;
		}
	}

	/// <summary>
	/// Gets <see cref="RepositoryItemPopupContainerEdit.PopupControl"/>.
	/// </summary>
	internal static class PopupControlGetter
	{
		internal static PopupContainerControl Invoke(RepositoryItemPopupContainerEdit item)
		{
			return item.PopupControl;
		}
	}

	/// <summary>
	/// Sets <see cref="BaseEdit.EditValue"/> of a checked combo box.
	/// </summary>
	internal static class CheckedComboEditValueSetter
	{
		internal static void Invoke(CheckedComboBoxEdit edit, object value)
		{
			edit.EditValue = value;
		}
	}

	/// <summary>
	/// Creates an <see cref="EditorButton"/> of a predefined kind.
	/// </summary>
	internal static class EditorButtonFactory
	{
		internal static EditorButton Apply(ButtonPredefines kind)
		{
			return new EditorButton(kind);
		}

		internal static EditorButton Call(ButtonPredefines kind)
		{
			return new EditorButton(kind);
		}

		internal static EditorButton Execute(ButtonPredefines kind)
		{
			return new EditorButton(kind);
		}

		internal static EditorButton Invoke(ButtonPredefines kind)
		{
			return new EditorButton(kind);
		}
	}

	/// <summary>
	/// Sets <see cref="VirtualTreeGetCellValueInfo.CellData"/>.
	/// </summary>
	internal static class CellDataSetter
	{
		internal static void Invoke(VirtualTreeGetCellValueInfo info, object data)
		{
			info.CellData = data;
		}
	}

	/// <summary>
	/// Creates an <see cref="XtraTabControl"/>.
	/// </summary>
	internal static class TabControlFactory
	{
		internal static XtraTabControl Invoke()
		{
			return new XtraTabControl();
		}
	}

	/// <summary>
	/// Calls <see cref="ComboBoxItemCollection.AddRange"/>.
	/// </summary>
	internal static class ComboBoxItemRangeAdder
	{
		internal static void Apply(ComboBoxItemCollection items, object[] range)
		{
			items.AddRange(range);
		}
	}

	/// <summary>
	/// Subscribes to <see cref="PopupBaseEdit.QueryPopUp"/>.
	/// </summary>
	internal static class QueryPopUpBinder
	{
		internal static void Call(PopupBaseEdit edit, CancelEventHandler handler)
		{
			edit.QueryPopUp += handler;
		}
	}

	/// <summary>
	/// Sets <see cref="RadioGroup.SelectedIndex"/>.
	/// </summary>
	internal static class RadioGroupWriter
	{
		internal static void Invoke(RadioGroup edit, int index)
		{
			edit.SelectedIndex = index;
		}
	}

	/// <summary>
	/// Gets <see cref="RepositoryItemTextEdit.Mask"/>.
	/// </summary>
	internal static class TextEditMaskGetter
	{
		internal static MaskProperties Apply(RepositoryItemTextEdit item)
		{
			return item.Mask;
		}
	}

	/// <summary>
	/// Gets <see cref="EditorRegistrationInfo.Default"/>.
	/// </summary>
	internal static class RegistrationInfoGetter
	{
		internal static EditorRegistrationInfo Call()
		{
			return EditorRegistrationInfo.Default;
		}
	}

	/// <summary>
	/// Gets <see cref="CheckedComboBoxEdit.Properties"/>.
	/// </summary>
	internal static class CheckedComboPropertiesGetter
	{
		internal static RepositoryItemCheckedComboBoxEdit Invoke(CheckedComboBoxEdit edit)
		{
			return edit.Properties;
		}
	}

	/// <summary>
	/// Sets <see cref="CheckEdit.Checked"/>.
	/// </summary>
	internal static class CheckEditCheckedSetter
	{
		internal static void Invoke(CheckEdit edit, bool value)
		{
			edit.Checked = value;
		}
	}

	/// <summary>
	/// Sets <see cref="XtraTabControl.SelectedTabPageIndex"/>.
	/// </summary>
	internal static class SelectedPageSetter
	{
		/// <summary>
		/// Sets <see cref="XtraTabControl.SelectedTabPageIndex"/>.
		/// </summary>
		internal static void Apply(XtraTabControl tabs, int index)
		{
			tabs.SelectedTabPageIndex = index;
		}

		/// <summary>
		/// Sets <see cref="XtraTabControl.SelectedTabPage"/>.
		/// </summary>
		internal static void Apply(XtraTabControl tabs, XtraTabPage page)
		{
			tabs.SelectedTabPage = page;
		}
	}

	/// <summary>
	/// Gets <see cref="TreeList.Selection"/>.
	/// </summary>
	internal static class SelectionReader
	{
		internal static TreeListMultiSelection Invoke(TreeList tree)
		{
			return tree.Selection;
		}
	}

	/// <summary>
	/// Gets <see cref="MemoEdit.Properties"/>.
	/// </summary>
	internal static class MemoEditPropertiesGetter
	{
		internal static RepositoryItemMemoEdit Apply(MemoEdit edit)
		{
			return edit.Properties;
		}
	}

	/// <summary>
	/// Gets <see cref="ComboBoxEdit.SelectedIndex"/>.
	/// </summary>
	internal static class ComboBoxSelectedIndexGetter
	{
		internal static int Invoke(ComboBoxEdit edit)
		{
			return edit.SelectedIndex;
		}
	}

	/// <summary>
	/// Sets <see cref="TreeListOptionsBehavior.Editable"/>.
	/// </summary>
	internal static class TreeListEditableSetter
	{
		internal static void Call(TreeListOptionsBehavior options, bool value)
		{
			options.Editable = value;
		}
	}

	/// <summary>
	/// Sets <see cref="MaskProperties.EditMask"/>.
	/// </summary>
	internal static class EditMaskSetter
	{
		internal static void Apply(MaskProperties mask, string editMask)
		{
			mask.EditMask = editMask;
		}
	}

	/// <summary>
	/// Gets <see cref="RepositoryItemButtonEdit.Buttons"/>.
	/// </summary>
	internal static class ButtonEditButtonsGetter
	{
		internal static EditorButtonCollection Invoke(RepositoryItemButtonEdit item)
		{
			return item.Buttons;
		}

		internal static EditorButtonCollection Apply(RepositoryItemButtonEdit item)
		{
			return item.Buttons;
		}
	}

	/// <summary>
	/// Gets the <see cref="Control.Tag"/> of a tab page.
	/// </summary>
	internal static class TabPageTagGetter
	{
		internal static object Invoke(XtraTabPage page)
		{
			return page.Tag;
		}
	}

	/// <summary>
	/// Sets <see cref="AppearanceOptions.UseBackColor"/>.
	/// </summary>
	internal static class UseBackColorSetter
	{
		internal static void Invoke(AppearanceOptions options, bool value)
		{
			options.UseBackColor = value;
		}
	}

	/// <summary>
	/// Creates a <see cref="ButtonEditPainter"/>.
	/// </summary>
	internal static class ButtonEditPainterFactory
	{
		internal static BaseEditPainter Call()
		{
			return new ButtonEditPainter();
		}
	}

	/// <summary>
	/// Sets <see cref="RepositoryItemPopupBase.PopupFormSize"/>.
	/// </summary>
	internal static class PopupFormSizeSetter
	{
		internal static void Invoke(RepositoryItemPopupBase item, Size size)
		{
			item.PopupFormSize = size;
		}
	}

	/// <summary>
	/// Gets <see cref="ItemClickEventArgs.Item"/>.
	/// </summary>
	internal static class ClickedBarItemGetter
	{
		internal static BarItem Invoke(ItemClickEventArgs e)
		{
			return e.Item;
		}
	}

	/// <summary>
	/// Gets <see cref="RadioGroup.SelectedIndex"/>.
	/// </summary>
	internal static class RadioGroupSelectedIndexGetter
	{
		internal static int Invoke(RadioGroup edit)
		{
			return edit.SelectedIndex;
		}
	}

	/// <summary>
	/// Gets <see cref="RepositoryItemRadioGroup.Items"/>.
	/// </summary>
	internal static class RadioGroupItemsGetter
	{
		internal static RadioGroupItemCollection Invoke(RepositoryItemRadioGroup item)
		{
			return item.Items;
		}
	}

	/// <summary>
	/// Gets <see cref="BarItem.Tag"/>.
	/// </summary>
	internal static class BarItemTagGetter
	{
		internal static object Invoke(BarItem item)
		{
			return item.Tag;
		}
	}

	/// <summary>
	/// Clears a <see cref="ComboBoxItemCollection"/>.
	/// </summary>
	internal static class ComboBoxItemsClearer
	{
		internal static void Invoke(ComboBoxItemCollection items)
		{
			items.Clear();
		}
	}

	/// <summary>
	/// Gets <see cref="TreeListAppearanceCollection.FocusedCell"/>.
	/// </summary>
	internal static class FocusedCellAppearanceGetter
	{
		internal static AppearanceObject Invoke(TreeListAppearanceCollection appearance)
		{
			return appearance.FocusedCell;
		}
	}

	/// <summary>
	/// Sets <see cref="TreeListOptionsSelection.EnableAppearanceFocusedCell"/>.
	/// </summary>
	internal static class EnableAppearanceFocusedCellSetter
	{
		internal static void Call(TreeListOptionsSelection options, bool value)
		{
			options.EnableAppearanceFocusedCell = value;
		}
	}

	/// <summary>
	/// Gets <see cref="AppearanceObject.TextOptions"/>.
	/// </summary>
	internal static class TextOptionsGetter
	{
		internal static TextOptions Apply(AppearanceObject appearance)
		{
			return appearance.TextOptions;
		}
	}

	/// <summary>
	/// Calls <see cref="SkinManager.RegisterAssembly"/>.
	/// </summary>
	internal static class SingletonHolder089
	{
		internal static bool Call(SkinManager manager, Assembly assembly)
		{
			return manager.RegisterAssembly(assembly);
		}
	}

	/// <summary>
	/// Calls <see cref="PopupMenu.ShowPopup(BarManager, Point)"/>.
	/// </summary>
	internal static class PopupMenuShower
	{
		internal static void Invoke(PopupMenu menu, BarManager manager, Point point)
		{
			menu.ShowPopup(manager, point);
		}
	}

	/// <summary>
	/// Sets <see cref="TreeListOptionsView.ShowColumns"/> (never on the details tree, which shows its columns).
	/// </summary>
	internal static class ShowColumnsSetter
	{
		internal static void Call(TreeListOptionsView options, bool value)
		{
			options.ShowColumns = value;
		}
	}

	/// <summary>
	/// Calls <see cref="DockManager.ForceInitialize"/> before the default layout is saved.
	/// </summary>
	internal static class DockManagerForceInitializer
	{
		internal static void Call(DockManager manager)
		{
			manager.ForceInitialize();
		}
	}

	/// <summary>
	/// Gets <see cref="GetNodeDisplayValueEventArgs.Column"/>.
	/// </summary>
	internal static class DisplayValueColumnGetter
	{
		internal static TreeListColumn Invoke(GetNodeDisplayValueEventArgs e)
		{
			return e.Column;
		}
	}

	/// <summary>
	/// Gets <see cref="SkinManager.Default"/>.
	/// </summary>
	internal static class SingletonHolder1073
	{
		internal static SkinManager Invoke()
		{
			return SkinManager.Default;
		}
	}

	/// <summary>
	/// Subscribes to <see cref="XtraTabControl.SelectedPageChanged"/>.
	/// </summary>
	internal static class SelectedPageChangedBinder
	{
		internal static void Apply(XtraTabControl tabs, TabPageChangedEventHandler handler)
		{
			tabs.SelectedPageChanged += handler;
		}
	}

	/// <summary>
	/// Gets <see cref="ClosedEventArgs.CloseMode"/>.
	/// </summary>
	internal static class CloseModeGetter
	{
		internal static PopupCloseMode Invoke(ClosedEventArgs e)
		{
			return e.CloseMode;
		}
	}

	/// <summary>
	/// Sets <see cref="RepositoryItemCheckEdit.Caption"/>.
	/// </summary>
	internal static class CheckEditCaptionSetter
	{
		internal static void Invoke(RepositoryItemCheckEdit item, string caption)
		{
			item.Caption = caption;
		}

		internal static void Apply(RepositoryItemCheckEdit item, string caption)
		{
			item.Caption = caption;
		}
	}

	/// <summary>
	/// Gets <see cref="TreeList.OptionsSelection"/>.
	/// </summary>
	internal static class TreeListOptionsSelectionGetter
	{
		internal static TreeListOptionsSelection Call(TreeList tree)
		{
			return tree.OptionsSelection;
		}
	}

	/// <summary>
	/// Sets <see cref="RepositoryItem.BorderStyle"/>.
	/// </summary>
	internal static class RepositoryItemBorderStyleSetter
	{
		internal static void Invoke(RepositoryItem item, BorderStyles style)
		{
			item.BorderStyle = style;
		}
	}

	/// <summary>
	/// Creates a <see cref="SerializableAppearanceObject"/>.
	/// </summary>
	internal static class SerializableAppearanceFactory
	{
		internal static SerializableAppearanceObject Call()
		{
			return new SerializableAppearanceObject();
		}

		internal static SerializableAppearanceObject Invoke()
		{
			return new SerializableAppearanceObject();
		}
	}

	/// <summary>
	/// Gets <see cref="CheckEdit.Properties"/>.
	/// </summary>
	internal static class CheckEditPropertiesGetter
	{
		internal static RepositoryItemCheckEdit Invoke(CheckEdit edit)
		{
			return edit.Properties;
		}

		internal static RepositoryItemCheckEdit Apply(CheckEdit edit)
		{
			return edit.Properties;
		}
	}

	/// <summary>
	/// Sets <see cref="TreeListOptionsBehavior.DragNodes"/> (only the action tree allows it).
	/// </summary>
	internal static class DragNodesSetter
	{
		internal static void Call(TreeListOptionsBehavior options, bool value)
		{
			options.DragNodes = value;
		}
	}

	/// <summary>
	/// Gets <see cref="XtraTabControl.SelectedTabPageIndex"/>.
	/// </summary>
	internal static class SelectedTabPageIndexGetter
	{
		internal static int Apply(XtraTabControl tabs)
		{
			return tabs.SelectedTabPageIndex;
		}
	}

	/// <summary>
	/// Gets <see cref="DockPanel.Visibility"/>.
	/// </summary>
	internal static class DockPanelVisibilityGetter
	{
		internal static DockVisibility Invoke(DockPanel panel)
		{
			return panel.Visibility;
		}
	}

	/// <summary>
	/// Gets <see cref="BaseEdit.EditValue"/> of a checked combo box.
	/// </summary>
	internal static class CheckedComboEditValueGetter
	{
		internal static object Invoke(CheckedComboBoxEdit edit)
		{
			return edit.EditValue;
		}
	}

	/// <summary>
	/// Creates a <see cref="MemoEdit"/>.
	/// </summary>
	internal static class MemoEditFactory
	{
		internal static MemoEdit Invoke()
		{
			return new MemoEdit();
		}
	}

	/// <summary>
	/// Creates a <see cref="SpinEdit"/>.
	/// </summary>
	internal static class SpinEditFactory
	{
		internal static SpinEdit Invoke()
		{
			return new SpinEdit();
		}
	}

	/// <summary>
	/// Sets <see cref="TextOptions.HAlignment"/>.
	/// </summary>
	internal static class HAlignmentSetter
	{
		internal static void Apply(TextOptions options, HorzAlignment alignment)
		{
			options.HAlignment = alignment;
		}
	}

	/// <summary>
	/// Creates a <see cref="CheckedComboBoxEdit"/>.
	/// </summary>
	internal static class CheckedComboBoxEditFactory
	{
		internal static CheckedComboBoxEdit Execute()
		{
			return new CheckedComboBoxEdit();
		}
	}

	/// <summary>
	/// Gets <see cref="ImageComboBoxEdit.Properties"/>.
	/// </summary>
	internal static class ImageComboBoxPropertiesGetter
	{
		internal static RepositoryItemImageComboBox Invoke(ImageComboBoxEdit edit)
		{
			return edit.Properties;
		}
	}

	/// <summary>
	/// Gets <see cref="VirtualTreeGetCellValueInfo.Column"/>.
	/// </summary>
	internal static class CellValueColumnGetter
	{
		internal static TreeListColumn Invoke(VirtualTreeGetCellValueInfo info)
		{
			return info.Column;
		}
	}

	/// <summary>
	/// Subscribes to <see cref="PopupBaseEdit.Popup"/>.
	/// </summary>
	internal static class PopupEventBinder
	{
		internal static void Call(PopupBaseEdit edit, EventHandler handler)
		{
			edit.Popup += handler;
		}
	}

	/// <summary>
	/// Gets <see cref="TreeList.FocusedNode"/>, where a search starts.
	/// </summary>
	internal static class FocusedNodeGetter
	{
		internal static TreeListNode Call(TreeList tree)
		{
			return tree.FocusedNode;
		}
	}

	/// <summary>
	/// Sets <see cref="TreeListOptionsSelection.EnableAppearanceFocusedRow"/>.
	/// </summary>
	internal static class EnableAppearanceFocusedRowSetter
	{
		internal static void Call(TreeListOptionsSelection options, bool value)
		{
			options.EnableAppearanceFocusedRow = value;
		}
	}

	/// <summary>
	/// The radio groups' back colour: <see cref="Color.Transparent"/>, so the panel shows through.
	/// </summary>
	internal static class TransparentColorGetter
	{
		internal static Color Execute()
		{
			return Color.Transparent;
		}
	}

	/// <summary>
	/// Gets <see cref="XtraTabControl.SelectedTabPage"/>, whose first control gets the focus.
	/// </summary>
	internal static class SelectedTabPageGetter
	{
		internal static XtraTabPage Apply(XtraTabControl tabs)
		{
			return tabs.SelectedTabPage;
		}
	}

	/// <summary>
	/// Calls <see cref="XtraTabPageCollection.Add(string)"/>.
	/// </summary>
	internal static class TabPageFactory
	{
		internal static XtraTabPage Apply(XtraTabPageCollection pages, string text)
		{
			return pages.Add(text);
		}
	}

	/// <summary>
	/// Sets <see cref="RepositoryItemButtonEdit.TextEditStyle"/>.
	/// </summary>
	internal static class TextEditStyleSetter
	{
		internal static void Invoke(RepositoryItemButtonEdit item, TextEditStyles style)
		{
			item.TextEditStyle = style;
		}

		internal static void Apply(RepositoryItemButtonEdit item, TextEditStyles style)
		{
			item.TextEditStyle = style;
		}
	}

	/// <summary>
	/// Gets <see cref="TreeList.OptionsBehavior"/>.
	/// </summary>
	internal static class TreeListOptionsBehaviorGetter
	{
		internal static TreeListOptionsBehavior Call(TreeList tree)
		{
			return tree.OptionsBehavior;
		}
	}

	/// <summary>
	/// Calls <see cref="TreeListMultiSelection.Contains"/>.
	/// </summary>
	internal static class SelectionContainsChecker
	{
		internal static bool Invoke(TreeListMultiSelection selection, TreeListNode node)
		{
			return selection.Contains(node);
		}
	}

	/// <summary>
	/// Gets <see cref="RepositoryItem.OwnerEdit"/>.
	/// </summary>
	internal static class OwnerEditGetter
	{
		internal static BaseEdit Call(RepositoryItem item)
		{
			return item.OwnerEdit;
		}
	}

	/// <summary>
	/// Calls <see cref="Control.Refresh"/> on the tree before its nodes are filtered again.
	/// </summary>
	internal static class TreeListRefresher
	{
		internal static void Invoke(TreeList tree)
		{
			tree.Refresh();
		}
	}

	/// <summary>
	/// Creates an <see cref="EditorButton"/> with all its settings.
	/// </summary>
	internal static class ConfiguredEditorButtonFactory
	{
		internal static EditorButton Call(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip, object tag, object superTip, bool enableImageTransparency)
		{
			return new EditorButton(kind, caption, width, enabled, visible, isLeft, imageLocation, image, shortcut, appearance, toolTip, tag, superTip, enableImageTransparency);
		}

		internal static EditorButton Invoke(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip, object tag, object superTip, bool enableImageTransparency)
		{
			return new EditorButton(kind, caption, width, enabled, visible, isLeft, imageLocation, image, shortcut, appearance, toolTip, tag, superTip, enableImageTransparency);
		}
	}

	/// <summary>
	/// Sets <see cref="TreeListOptionsView.ShowHorzLines"/>.
	/// </summary>
	internal static class ShowHorzLinesSetter
	{
		internal static void Call(TreeListOptionsView options, bool value)
		{
			options.ShowHorzLines = value;
		}
	}

	/// <summary>
	/// Creates a <see cref="ComboBoxEdit"/>.
	/// </summary>
	internal static class ComboBoxEditFactory
	{
		internal static ComboBoxEdit Call()
		{
			return new ComboBoxEdit();
		}
	}

	/// <summary>
	/// Gets <see cref="RepositoryItemComboBox.Items"/>.
	/// </summary>
	internal static class ComboBoxItemsGetter
	{
		internal static ComboBoxItemCollection Apply(RepositoryItemComboBox item)
		{
			return item.Items;
		}
	}

	/// <summary>
	/// Calls <see cref="RepositoryItemCheckedComboBoxEdit.SetFlags"/>.
	/// </summary>
	internal static class SetFlagsCaller
	{
		internal static void Invoke(RepositoryItemCheckedComboBoxEdit item, Type flagsType)
		{
			item.SetFlags(flagsType);
		}
	}

	/// <summary>
	/// Gets <see cref="BarManager.ActiveEditItemLink"/>, the bar editor being edited.
	/// </summary>
	internal static class ActiveEditItemLinkGetter
	{
		internal static BarEditItemLink Call(BarManager manager)
		{
			return manager.ActiveEditItemLink;
		}
	}

	/// <summary>
	/// Calls <see cref="DockManager.SaveLayoutToStream(Stream)"/>.
	/// </summary>
	internal static class DockLayoutSaver
	{
		internal static void Call(DockManager manager, Stream stream)
		{
			manager.SaveLayoutToStream(stream);
		}
	}
}
