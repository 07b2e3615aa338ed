/*
 * A multi-line path-list editor for the action settings UI. Text reaches it from dropped files,
 * file and folder dialogs, and a hidden path popup opened at the caret, and each insertion
 * replaces the current selection and leaves the caret after the new text. Key handlers run the
 * commands: F4 and Ctrl+5 open the popup, F8 selects the current line, F9 expands variables and
 * F10 undoes that, and F11 and F12 open dialogs. m_SkipOpeningMarker is shared between the Ctrl+5
 * handler and the popup's Closed handler, and UpText is shared between F9 and F10.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Text;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;

namespace WelleNor.ActionSettingsUI2
{
	internal sealed class FileListEditor : XtraUserControl
	{
		private IContainer components;
		private PathPopupEditor txtAutoCompleteList;
		internal MemoEdit textEditor;

		internal ActionSettingsUI.FileFilterType FilterType = ActionSettingsUI.FileFilterType.AllFiles;
		internal string FilterValue = "";
		public FileListEditor()
		{
			this.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			InitializeComponent();
			// At zero size the popup editor stays invisible; ShowAutoComplete only moves it to the
			// caret before opening its dropdown.
			txtAutoCompleteList.Size = new Size(0, 0);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.textEditor = new MemoEdit();
			this.txtAutoCompleteList = new PathPopupEditor();
			((ISupportInitialize)(this.textEditor.Properties)).BeginInit();
			((ISupportInitialize)(this.txtAutoCompleteList.Settings)).BeginInit();
			this.SuspendLayout();
			// 
			// textEditor
			// 
			this.textEditor.AllowDrop = true;
			this.textEditor.Dock = DockStyle.Fill;
			this.textEditor.Location = new Point(0, 0);
			this.textEditor.Margin = new Padding(3, 2, 3, 2);
			this.textEditor.Name = StringTable.ReadString(98809);
			this.textEditor.Size = new Size(510, 201);
			this.textEditor.TabIndex = 3;
			this.textEditor.DragDrop += new DragEventHandler(this.QueryViewer_DragDrop);
			this.textEditor.DragEnter += new DragEventHandler(this.QueryViewer_DragDrop_1);
			this.textEditor.KeyDown += new KeyEventHandler(this.textEditorControl1_KeyDown);
			this.textEditor.KeyUp += new KeyEventHandler(this.textEditorControl1_KeyUp);
			// 
			// txtAutoCompleteList
			// 
			this.txtAutoCompleteList.AllowDrop = true;
			this.txtAutoCompleteList.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.txtAutoCompleteList.Location = new Point(479, 2);
			this.txtAutoCompleteList.Margin = new Padding(3, 2, 3, 2);
			this.txtAutoCompleteList.Name = StringTable.ReadString(98828);
			this.txtAutoCompleteList.Settings.Buttons.AddRange(new EditorButton[] {
				new EditorButton(ButtonPredefines.Combo)});
			this.txtAutoCompleteList.Settings.SetFileFilter(ActionSettingsUI.FileFilterType.AllFiles);
			this.txtAutoCompleteList.Settings.TextEditStyle = TextEditStyles.DisableTextEditor;
			this.txtAutoCompleteList.Settings.ShowPaths = true;
			this.txtAutoCompleteList.Size = new Size(28, 20);
			this.txtAutoCompleteList.TabIndex = 4;
			this.txtAutoCompleteList.TabStop = false;
			this.txtAutoCompleteList.Closed += new ClosedEventHandler(this.txtAutoCompleteList_Closed);
			// 
			// FileListEditor
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.txtAutoCompleteList);
			this.Controls.Add(this.textEditor);
			this.Margin = new Padding(3, 2, 3, 2);
			this.Name = StringTable.ReadString(98855);
			this.Size = new Size(510, 201);
			((ISupportInitialize)(this.textEditor.Properties)).EndInit();
			((ISupportInitialize)(this.txtAutoCompleteList.Settings)).EndInit();
			this.ResumeLayout(false);
		}

		public override string Text
		{
			get
			{
				return textEditor.Text;
			}
			set
			{
				textEditor.Text = value;
			}
		}

		public ActionSettingsUI.FileFilterType GetFileFilter()
		{
			return FilterType;
		}

		public void SetFileFilter(ActionSettingsUI.FileFilterType filterType)
		{
			FilterType = filterType;
		}

		[DefaultValue("")]
		public string Filter
		{
			get
			{
				return FilterValue;
			}
			set
			{
				FilterValue = value;
			}
		}

		private void InsertText(string text)
		{
			InsertText(new string[] { text });
		}

		/// <summary>
		/// Joins texts with newlines in place of the selection. Example: "abcd" with the caret at 2
		/// and texts {"x","y"} gives "abx", NewLine, "ycd", with the caret at 4 + NewLine.Length.
		/// </summary>
		private void InsertText(string[] texts)
		{
			StringBuilder builder = new StringBuilder();
			builder.Append(textEditor.Text.Substring(0, textEditor.SelectionStart));
			for (int i = 0; i < texts.Length; i++)
			{
				if (i > 0)
				{
					builder.Append(Environment.NewLine);
				}
				builder.Append(texts[i]);
			}
			// The caret is measured before the tail is appended, so it lands just after the
			// inserted text.
			int caret = builder.Length;
			builder.Append(textEditor.Text.Substring(textEditor.SelectionStart + textEditor.SelectionLength));
			textEditor.Text = builder.ToString();
			bool focused = textEditor.Focus();
			if (caret != -1)
			{
				textEditor.SelectionStart = caret;
				textEditor.SelectionLength = 0;
			}
		}

		private void txtAutoCompleteList_Closed(object sender, ClosedEventArgs e)
		{
			// A chosen value replaces the selection and is followed by the string-table marker
			// unless it already contains that marker. An empty value just restores focus and the
			// old selection.
			string value = txtAutoCompleteList.EditEntry.SelectedValue;
			if (!CommonHelpers.IsNullOrEmpty(value))
			{
				bool appendToken = true;
				if (value.Contains(StringTable.ReadString(995)))
				{
					appendToken = false;
				}
				StringBuilder builder = new StringBuilder();
				builder.Append(textEditor.Text.Substring(0, textEditor.SelectionStart));
				// Only the Ctrl+5 path clears m_SkipOpeningMarker, so a popup opened by F4 inserts no
				// leading marker.
				if (!m_SkipOpeningMarker)
				{
					builder.Append(StringTable.ReadString(995));
				}
				builder.Append(value);
				if (appendToken)
				{
					builder.Append(StringTable.ReadString(995));
				}
				int caret = builder.Length;
				builder.Append(textEditor.Text.Substring(textEditor.SelectionStart + textEditor.SelectionLength));
				textEditor.Text = builder.ToString();
				bool focused = textEditor.Focus();
				if (caret != -1)
				{
					textEditor.SelectionStart = caret;
					textEditor.SelectionLength = 0;
				}
			}
			else
			{
				int start = textEditor.SelectionStart;
				int length = textEditor.SelectionLength;
				bool focused = textEditor.Focus();
				textEditor.SelectionStart = start;
				textEditor.SelectionLength = length;
			}
			// This reset means the next F4 popup inserts no opening marker.
			m_SkipOpeningMarker = true;
		}

		#region Check_Uncheck

		private bool m_SkipOpeningMarker = true;

		private void textEditorControl1_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == Keys.F4)
			{
				ShowAutoComplete();
			}
			else if(e.KeyCode == Keys.D5)
			{
				if (e.Control)
				{
					// Counts '%' characters from the caret back to the start of the line. An even
					// count means no pair is left open, so the popup opens and will add an opening
					// marker. For "a%x%b" the count is 2 and the popup opens; for "a%x" it is 1
					// and nothing happens.
					int CountPercent = 0;
					for (int i = textEditor.SelectionStart-1; i >= 0; i--)
					{
						char ch = this.Text[i];
						if (ch == '%')
						{
							CountPercent++;
						}
						else if (ch == '\n')
						{
							break;
						}
					}
					if (CountPercent % 2 == 0)
					{
						m_SkipOpeningMarker = false;

						ShowAutoComplete();
					}
				}
			}
		}

		private void ShowAutoComplete()
		{
			Point caretPosition = new Point();
			// The caret position becomes the popup editor's location, so the dropdown opens near
			// the typing point.
			WinMmSoundNative.GetCaretPos(out caretPosition);
			txtAutoCompleteList.Location = caretPosition;
			
			bool focused = txtAutoCompleteList.Focus();
			txtAutoCompleteList.Settings.ShowPopupShadow = true;
			txtAutoCompleteList.ShowPopup();
		}

		#endregion Check_Uncheck

		#region UpDown_lines

		/// <summary>
		/// Snapshot taken at the first F9 and restored and cleared by F10. Later F9 presses keep
		/// the earliest snapshot until F10 runs.
		/// </summary>
		private string UpText;

		private void textEditorControl1_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F11)
			{
				LoadFiles();
			}
			else if (e.KeyCode == Keys.F12)
			{
				LoadFromClipboard();
			}
			else if (e.KeyCode == Keys.F8)
			{
				GetInfoString();
			}
			if (e.KeyCode == Keys.F9)
			{
				if (CommonHelpers.IsNullOrEmpty(UpText))
				{
					UpText = this.Text;
				}
				// With no selection, F9 first selects the current line. If that line is empty the
				// selection stays zero and nothing is expanded.
				if (textEditor.SelectionLength == 0)
				{
					GetInfoString();
				}
				if (textEditor.SelectionLength == 0)
				{
					return;
				}

				// The expanded text replaces the selection through InsertText, so the caret ends
				// after it.
				string resolved = ActionRegistry.CurrentProject.ExpandVariables(textEditor.SelectedText);
				InsertText(resolved);
				
				return;
			}
			else if (e.KeyCode == Keys.F10)
			{
				if (!CommonHelpers.IsNullOrEmpty(UpText))
				{
					this.Text=UpText;
					UpText = null;
					bool focused = textEditor.Focus();
				}
			}
		}

		/// <summary>
		/// Selects the caret's line by scanning back to the previous '\n' and forward to the next
		/// one, which is not included. For "ab\ncd" with the caret at 4, start is 3, end is 5 and
		/// "cd" is selected.
		/// </summary>
		private void GetInfoString()
		{
			int start;
			int end;
			int index = textEditor.SelectionStart - 1;
			for (; index >= 0; index--)
			{
				char ch = this.Text[index];
				if (ch == '\n')
				{ 
					break; 
				}
			}
			start = index + 1;
			for (index = textEditor.SelectionStart; index < this.Text.Length ; index++)
			{
				char ch = this.Text[index];
				if (ch == '\n')
				{ 
					break; 
				}
			}
			end = index;

			textEditor.SelectionStart=start;
			textEditor.SelectionLength = end - start;
		}
		#endregion

		internal void LoadFiles()
		{
			// The filter type's description is used first, then FilterValue, then a default
			// string-table filter.
			string filter = CommonHelpers.GetDescription((Enum)FilterType);
			if (CommonHelpers.IsNullOrEmpty(filter))
			{
				filter = FilterValue;
			}
			if (CommonHelpers.IsNullOrEmpty(filter))
			{
				filter = StringTable.ReadString(76072);
			}
			LoadFiles(filter);
		}

		internal void LoadFiles(string filter)
		{
			// An empty or null result from the dialog leaves the text unchanged.
			string[] Names = CommonHelpers.BrowseForFiles(filter, this.FindForm());
			if (!CommonHelpers.IsNullOrEmpty((Array)Names))
			{
				InsertText(Names);
			}
		}

		internal void LoadFromClipboard()
		{
			// Inserts a single folder path at the caret.
			string folder = CommonHelpers.BrowseForFolder();
			if (!CommonHelpers.IsNullOrEmpty(folder))
			{
				InsertText(folder);
			}
		}

		private void QueryViewer_DragDrop(object sender, DragEventArgs e)
		{
			string[] FileNames = e.Data.GetData(DataFormats.FileDrop) as string[];

			if (FileNames != null)
			{
				if (FileNames.Length > 0)
				{
					InsertText(FileNames);
				}
			}
		}

		/// <summary>
		/// On DragEnter, only file drops get the Copy effect, so other dragged data cannot be
		/// dropped.
		/// </summary>
		private void QueryViewer_DragDrop_1(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				e.Effect = DragDropEffects.Copy;
			}
		}

		/// <summary>
		/// Puts one name on each line. ReadLines does the reverse, replacing the list's contents
		/// with the editor's current lines.
		/// </summary>
		internal void SetText(List<string> names)
		{
			textEditor.Lines = names.ToArray();
		}

		internal void ReadLines(List<string> names)
		{
			names.Clear();
			names.AddRange(textEditor.Lines);
		}

		internal void SetText(string name)
		{
			this.Text = name;
		}

		internal string ReadText()
		{
			return this.Text;
		}
	}
}
