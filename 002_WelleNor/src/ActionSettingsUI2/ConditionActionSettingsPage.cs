namespace WelleNor.ActionSettingsUI2
{
	using System;
	using System.Windows.Forms;
	using WelleNor.Actions;

	/// <summary>
	/// The conditions of an IfThen step and how they combine. A condition is added from the list
	/// of condition types, edited in its own settings dialog, or removed. The page works on a copy
	/// of the conditions, which UpdateSettingsFromUI puts into the step.
	/// </summary>
	internal class ConditionActionSettingsPage : ActionSettingsControl
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl matchModeLabel;
		private EnumComboBox matchModeEdit;
		private DevExpress.XtraEditors.LabelControl conditionsLabel;
		private ListBox conditionList;
		private DevExpress.XtraEditors.ComboBoxEdit conditionTypeEdit;
		private DevExpress.XtraEditors.SimpleButton addButton;
		private DevExpress.XtraEditors.SimpleButton editButton;
		private DevExpress.XtraEditors.SimpleButton removeButton;

		private ConditionActionList conditions;

		public ConditionActionSettingsPage()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The condition list of the edited step.
		/// </summary>
		internal virtual ConditionActionList GetConditions()
		{
			return (ActionSettings as IfThen).Conditions;
		}

		public override void UpdateUIFromSettings()
		{
			ConditionActionList source = GetConditions();
			conditions = new ConditionActionList(ActionSettings);
			conditions.CopyFrom(source, true);
			matchModeEdit.SetValue<MultiMatchMode>(source.matchMode);

			conditionTypeEdit.Properties.Items.Clear();
			foreach (ConditionAction template in ActionRegistry.ConditionActions)
				conditionTypeEdit.Properties.Items.Add(new ConditionItem(template, false));
			if (conditionTypeEdit.Properties.Items.Count > 0)
				conditionTypeEdit.SelectedIndex = 0;

			FillList();
		}

		/// <summary>
		/// Moves the edited conditions into the step.
		/// </summary>
		public override void UpdateSettingsFromUI()
		{
			ConditionActionList target = GetConditions();
			target.CopyFrom(conditions, false);
			target.matchMode = matchModeEdit.GetValue<MultiMatchMode>();
		}

		private void FillList()
		{
			conditionList.Items.Clear();
			foreach (ConditionAction condition in conditions)
				conditionList.Items.Add(new ConditionItem(condition, true));
		}

		private void addButton_Click(object sender, EventArgs e)
		{
			ConditionItem item = conditionTypeEdit.SelectedItem as ConditionItem;
			if (item == null)
				return;

			Type type = item.Condition.GetType();
			ConditionAction condition = (ActionRegistry.CurrentProject != null
				? ActionRegistry.CurrentProject.AllocateAction(type)
				: Activator.CreateInstance(type)) as ConditionAction;
			conditions.Add(condition);
			FillList();
			conditionList.SelectedIndex = conditionList.Items.Count - 1;
			EditSelected();
		}

		private void editButton_Click(object sender, EventArgs e)
		{
			EditSelected();
		}

		private void conditionList_DoubleClick(object sender, EventArgs e)
		{
			EditSelected();
		}

		private void removeButton_Click(object sender, EventArgs e)
		{
			ConditionItem item = conditionList.SelectedItem as ConditionItem;
			if (item == null)
				return;

			conditions.Remove(item.Condition);
			FillList();
		}

		/// <summary>
		/// Opens the settings dialog of the selected condition; its OK writes into the copy.
		/// </summary>
		private void EditSelected()
		{
			ConditionItem item = conditionList.SelectedItem as ConditionItem;
			if (item == null)
				return;

			int index = conditionList.SelectedIndex;
			using (ActionSettingsForm form = new ActionSettingsForm(item.Condition))
			{
				form.ShowDialog(FindForm());
			}
			FillList();
			conditionList.SelectedIndex = index;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.matchModeLabel = new DevExpress.XtraEditors.LabelControl();
			this.matchModeEdit = new EnumComboBox();
			this.conditionsLabel = new DevExpress.XtraEditors.LabelControl();
			this.conditionList = new ListBox();
			this.conditionTypeEdit = new DevExpress.XtraEditors.ComboBoxEdit();
			this.addButton = new DevExpress.XtraEditors.SimpleButton();
			this.editButton = new DevExpress.XtraEditors.SimpleButton();
			this.removeButton = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.matchModeEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.conditionTypeEdit.Properties)).BeginInit();
			this.SuspendLayout();
			this.matchModeLabel.Location = new System.Drawing.Point(12, 12);
			this.matchModeLabel.Name = "matchModeLabel";
			this.matchModeLabel.TabIndex = 0;
			this.matchModeLabel.Text = "Combine the conditions with:";
			this.matchModeEdit.Location = new System.Drawing.Point(12, 30);
			this.matchModeEdit.Name = "matchModeEdit";
			this.matchModeEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.matchModeEdit.Size = new System.Drawing.Size(150, 20);
			this.matchModeEdit.TabIndex = 1;
			this.conditionsLabel.Location = new System.Drawing.Point(12, 60);
			this.conditionsLabel.Name = "conditionsLabel";
			this.conditionsLabel.TabIndex = 2;
			this.conditionsLabel.Text = "Conditions:";
			this.conditionList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.conditionList.Location = new System.Drawing.Point(12, 78);
			this.conditionList.Name = "conditionList";
			this.conditionList.Size = new System.Drawing.Size(470, 150);
			this.conditionList.TabIndex = 3;
			this.conditionList.DoubleClick += new EventHandler(this.conditionList_DoubleClick);
			this.conditionTypeEdit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.conditionTypeEdit.Location = new System.Drawing.Point(12, 238);
			this.conditionTypeEdit.Name = "conditionTypeEdit";
			this.conditionTypeEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.conditionTypeEdit.Size = new System.Drawing.Size(230, 20);
			this.conditionTypeEdit.TabIndex = 4;
			this.addButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.addButton.Location = new System.Drawing.Point(252, 236);
			this.addButton.Name = "addButton";
			this.addButton.Size = new System.Drawing.Size(70, 24);
			this.addButton.TabIndex = 5;
			this.addButton.Text = "Add";
			this.addButton.Click += new EventHandler(this.addButton_Click);
			this.editButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.editButton.Location = new System.Drawing.Point(332, 236);
			this.editButton.Name = "editButton";
			this.editButton.Size = new System.Drawing.Size(70, 24);
			this.editButton.TabIndex = 6;
			this.editButton.Text = "Edit...";
			this.editButton.Click += new EventHandler(this.editButton_Click);
			this.removeButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.removeButton.Location = new System.Drawing.Point(412, 236);
			this.removeButton.Name = "removeButton";
			this.removeButton.Size = new System.Drawing.Size(70, 24);
			this.removeButton.TabIndex = 7;
			this.removeButton.Text = "Remove";
			this.removeButton.Click += new EventHandler(this.removeButton_Click);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.matchModeLabel);
			this.Controls.Add(this.matchModeEdit);
			this.Controls.Add(this.conditionsLabel);
			this.Controls.Add(this.conditionList);
			this.Controls.Add(this.conditionTypeEdit);
			this.Controls.Add(this.addButton);
			this.Controls.Add(this.editButton);
			this.Controls.Add(this.removeButton);
			this.Name = "ConditionActionSettingsPage";
			this.Size = new System.Drawing.Size(494, 272);
			((System.ComponentModel.ISupportInitialize)(this.matchModeEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.conditionTypeEdit.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// A condition in a list, shown by its description, or a condition type, shown by its
		/// name.
		/// </summary>
		private sealed class ConditionItem
		{
			internal readonly ConditionAction Condition;
			private readonly bool describe;

			internal ConditionItem(ConditionAction condition, bool describe)
			{
				Condition = condition;
				this.describe = describe;
			}

			public override string ToString()
			{
				return describe ? Condition.GetDescription() : Condition.GetDisplayName();
			}
		}
	}
}
