/*
 * Editor panel with two text boxes, path and arguments, tied to the ToolOptions held in Options.
 * Reset copies the stored values into the boxes, and Refresh writes the box contents back through
 * ValueOrDefault.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace WelleNor.ActionSettingsUI2
{
    internal sealed class InputDialog2 : OptionsEditorControl
    {
        public InputDialog2()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    Holder43.Execute(components);
                }
            }
            // The base dispose runs whether or not disposing is true.
            BaseDisposeCaller.Invoke(this, disposing);
        }

        private IContainer components;

        private LabelControl connectionLabel;

        private TextEdit textToolPath;

        private TextEdit textToolArguments;

        private LabelControl labelNameHint;

        /// <summary>
        /// Both TextEdit property objects stay in BeginInit until all controls are added. Layout is
        /// resumed without an immediate pass, then laid out once. Tab indices 0 to 3 follow the
        /// top-to-bottom order.
        /// </summary>
        private void InitializeComponent()
        {
            this.connectionLabel = LabelFactory.Invoke();
            this.textToolPath = TextEditFactory.Invoke();
            this.textToolArguments = TextEditFactory.Invoke();
            this.labelNameHint = LabelFactory.Invoke();
            BeginInitCaller.Execute(TextEditPropertiesGetter.Execute(this.textToolPath));
            BeginInitCaller.Execute(TextEditPropertiesGetter.Execute(this.textToolArguments));
            LayoutSuspender.Invoke(this);
            LocationSetter.
            Execute(this.connectionLabel, new System.Drawing.Point(14, 11));
            ControlMarginSetter.
            Execute(this.connectionLabel, new System.Windows.Forms.Padding(3, 2, 3, 2));
            ControlNameSetter.
            Execute(this.connectionLabel, StringTable.ReadString(24017));
            ControlSizeSetter.
            Execute(this.connectionLabel, new System.Drawing.Size(106, 13));
            TabIndexSetter.
            Execute(this.connectionLabel, 0);
            ControlTextSetter.
            Execute(this.connectionLabel, StringTable.ReadString(92382));
            AnchorSetter.
            Execute(this.textToolPath, System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            LocationSetter.
            Execute(this.textToolPath, new System.Drawing.Point(14, 29));
            ControlMarginSetter.
            Execute(this.textToolPath, new System.Windows.Forms.Padding(3, 2, 3, 2));
            ControlNameSetter.
            Execute(this.textToolPath, StringTable.ReadString(92427));
            ControlSizeSetter.
            Execute(this.textToolPath, new System.Drawing.Size(493, 20));
            TabIndexSetter.
            Execute(this.textToolPath, 1);
            AnchorSetter.
            Execute(this.textToolArguments, System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            LocationSetter.
            Execute(this.textToolArguments, new System.Drawing.Point(14, 83));
            ControlMarginSetter.
            Execute(this.textToolArguments, new System.Windows.Forms.Padding(3, 2, 3, 2));
            ControlNameSetter.
            Execute(this.textToolArguments, StringTable.ReadString(92442));
            ControlSizeSetter.
            Execute(this.textToolArguments, new System.Drawing.Size(493, 20));
            TabIndexSetter.
            Execute(this.textToolArguments, 3);
            LocationSetter.
            Execute(this.labelNameHint, new System.Drawing.Point(14, 65));
            ControlMarginSetter.
            Execute(this.labelNameHint, new System.Windows.Forms.Padding(3, 2, 3, 2));
            ControlNameSetter.
            Execute(this.labelNameHint, StringTable.ReadString(24394));
            ControlSizeSetter.
            Execute(this.labelNameHint, new System.Drawing.Size(123, 13));
            TabIndexSetter.
            Execute(this.labelNameHint, 2);
            ControlTextSetter.
            Execute(this.labelNameHint, StringTable.ReadString(92463));
            AutoScaleDimensionsSetter.
            Invoke(this, new System.Drawing.SizeF(6f, 13f));
            ControlAdder.Execute(ControlCollectionGetter.Invoke(this), this.textToolArguments);
            ControlAdder.Execute(ControlCollectionGetter.Invoke(this), this.labelNameHint);
            ControlAdder.Execute(ControlCollectionGetter.Invoke(this), this.textToolPath);
            ControlAdder.Execute(ControlCollectionGetter.Invoke(this), this.connectionLabel);
            ControlNameSetter.Invoke(this, StringTable.ReadString(92514));
            ControlSizeSetter.Invoke(this, new System.Drawing.Size(523, 204));
            EndInitCaller.Execute(TextEditPropertiesGetter.Execute(this.textToolPath));
            EndInitCaller.Execute(TextEditPropertiesGetter.Execute(this.textToolArguments));
            ResumeLayoutCaller.Invoke(this, false);
            PerformLayoutCaller.Invoke(this);
        }

        public override void Refresh()
        {
            base.Refresh();
            // Options must hold a ToolOptions here, because the result is used without a null
            // check.
            var bm = (object)this.Options as ToolOptions;
            // Each box value goes through ValueOrDefault paired with its own table string.
            bm.ToolArguments =
                CommonHelpers.ValueOrDefault(
                    CommonHelpers.GetValue(this.textToolArguments),
                    StringTable.ReadString(92587));
            bm.ToolPath =
                CommonHelpers.ValueOrDefault(
                    CommonHelpers.GetValue(this.textToolPath),
                    StringTable.ReadString(92608));
        }

        public override void Reset()
        {
            base.Reset();
            var bm = (object)this.Options as ToolOptions;
            CommonHelpers.SetValue(this.textToolArguments, bm.ToolArguments);
            CommonHelpers.SetValue(this.textToolPath, bm.ToolPath);
        }
    }
}
