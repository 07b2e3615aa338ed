using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace WelleNor.ActionSettingsUI2
{
    /// <summary>
    /// Options page holding an external tool's path and arguments, bound to ToolOptions.
    /// </summary>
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
            PoppyStore.Invoke(this, disposing);
        }

        private IContainer components;

        private LabelControl connectionLabel;

        private TextEdit textToolPath;

        private TextEdit textToolArguments;

        private LabelControl labelNameHint;

        private void InitializeComponent()
        {
            this.connectionLabel = LabelFactory.Invoke();
            this.textToolPath = InstanceHolder11.Invoke();
            this.textToolArguments = InstanceHolder11.Invoke();
            this.labelNameHint = LabelFactory.Invoke();
            ContextMenuBuilder.Execute(EditorBinder.Execute(this.textToolPath));
            ContextMenuBuilder.Execute(EditorBinder.Execute(this.textToolArguments));
            InstanceHolder058.Invoke(this);
            LocationSetter.
            Execute(this.connectionLabel, new System.Drawing.Point(14, 11));
            StaticHolder099.
            Execute(this.connectionLabel, new System.Windows.Forms.Padding(3, 2, 3, 2));
            Holder67.
            Execute(this.connectionLabel, StringTable.ReadString(24017));
            Holder12.
            Execute(this.connectionLabel, new System.Drawing.Size(106, 13));
            Token002.
            Execute(this.connectionLabel, 0);
            StaticHolder076.
            Execute(this.connectionLabel, StringTable.ReadString(92382));
            HazelRegistry.
            Execute(this.textToolPath, System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            LocationSetter.
            Execute(this.textToolPath, new System.Drawing.Point(14, 29));
            StaticHolder099.
            Execute(this.textToolPath, new System.Windows.Forms.Padding(3, 2, 3, 2));
            Holder67.
            Execute(this.textToolPath, StringTable.ReadString(92427));
            Holder12.
            Execute(this.textToolPath, new System.Drawing.Size(493, 20));
            Token002.
            Execute(this.textToolPath, 1);
            HazelRegistry.
            Execute(this.textToolArguments, System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            LocationSetter.
            Execute(this.textToolArguments, new System.Drawing.Point(14, 83));
            StaticHolder099.
            Execute(this.textToolArguments, new System.Windows.Forms.Padding(3, 2, 3, 2));
            Holder67.
            Execute(this.textToolArguments, StringTable.ReadString(92442));
            Holder12.
            Execute(this.textToolArguments, new System.Drawing.Size(493, 20));
            Token002.
            Execute(this.textToolArguments, 3);
            LocationSetter.
            Execute(this.labelNameHint, new System.Drawing.Point(14, 65));
            StaticHolder099.
            Execute(this.labelNameHint, new System.Windows.Forms.Padding(3, 2, 3, 2));
            Holder67.
            Execute(this.labelNameHint, StringTable.ReadString(24394));
            Holder12.
            Execute(this.labelNameHint, new System.Drawing.Size(123, 13));
            Token002.
            Execute(this.labelNameHint, 2);
            StaticHolder076.
            Execute(this.labelNameHint, StringTable.ReadString(92463));
            InstanceHolder012.
            Invoke(this, new System.Drawing.SizeF(6f, 13f));
            FallbackHolder17.Execute(Token063.Invoke(this), this.textToolArguments);
            FallbackHolder17.Execute(Token063.Invoke(this), this.labelNameHint);
            FallbackHolder17.Execute(Token063.Invoke(this), this.textToolPath);
            FallbackHolder17.Execute(Token063.Invoke(this), this.connectionLabel);
            Holder67.Invoke(this, StringTable.ReadString(92514));
            Holder12.Invoke(this, new System.Drawing.Size(523, 204));
            FallbackHolder41.Execute(EditorBinder.Execute(this.textToolPath));
            FallbackHolder41.Execute(EditorBinder.Execute(this.textToolArguments));
            StaticHolder027.Invoke(this, false);
            SingletonHolder0353.Invoke(this);
        }

        public override void Refresh()
        {
            base.Refresh();
            // Options must be a ToolOptions; any other type gives null and a
            // NullReferenceException on the next line.
            var bm = (object)this.Options as ToolOptions;
            // Empty input is replaced by a default string from the string table before being
            // stored.
            bm.ToolArguments =
                CommonHelpers.ValueOrDefault(
                    CommonHelpers.GetValue(this.textToolArguments),
                    StringTable.ReadString(92587));
            bm.ToolPath =
                CommonHelpers.ValueOrDefault(
                    CommonHelpers.GetValue(this.textToolPath),
                    StringTable.ReadString(92608));
        }

        /// <summary>
        /// Copies stored option values back into the text boxes, the reverse of Refresh.
        /// </summary>
        public override void Reset()
        {
            base.Reset();
            var bm = (object)this.Options as ToolOptions;
            CommonHelpers.SetValue(this.textToolArguments, bm.ToolArguments);
            CommonHelpers.SetValue(this.textToolPath, bm.ToolPath);
        }
    }
}
