namespace WelleNor.ActionSettingsUI2
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Popup body for the action editor: hosts one PopupContentModel that fills the 350x400
    /// container.
    /// </summary>
    internal sealed class PopupContainerHost : PopupContainerControl
    {
        internal PopupContentModel Content;

        internal PopupContainerHost()
        {
            this.Content = new PopupContentModel();
            // The content starts switched off and keeps a back-reference to this host as its
            // popup.
            this.Content.State = ToggleState.Off;
            this.Content.Popup = this;
            ControlAdder.Invoke(ControlCollectionGetter.Call(this), this.Content);
            DockSetter.Invoke(this.Content, DockStyle.Fill);
            ControlSizeSetter.Call(this, new Size(350, 400));
        }
    }
}
