namespace WelleNor.ActionSettingsUI2
{
    using DevExpress.Utils.Drawing;
    using DevExpress.Utils.Registrator;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.DragServices;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Popup;
    using DevExpress.XtraEditors.Registrator;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraEditors.Repository.Custom;
    using DevExpress.XtraEditors.ViewInfo;
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design.Serialization;
    using System.Drawing;
    using System.Security.Permissions;

    /// <summary>
    /// Drop-down editor that lets the user pick a build action from a popup list and reports the
    /// choice to ActionRegistry on close.
    /// </summary>
    internal sealed class ActionPopupEdit : PopupContainerEdit
    {
        /// <summary>
        /// Created with the editor but attached to Properties only on first need, in EnsurePopup.
        /// </summary>
        internal PopupContainerHost Popup = new PopupContainerHost();

        public ActionPopupEdit()
        {
            this.RegisterEvents();
        }

        /// <summary>
        /// Registration has to happen before any instance is built so the editor name resolves to
        /// this type.
        /// </summary>
        static ActionPopupEdit()
        {
            RepositoryItemActionEdit.RegisterEditor();
        }

        /// <summary>
        /// Also called from RepositoryItemActionEdit.Assign, so handlers are bound again when
        /// properties are copied onto this editor.
        /// </summary>
        internal void RegisterEvents()
        {
            ClosedEventBinder.Call(this, new ClosedEventHandler(this.OnPopupClosed));
            QueryPopUpBinder.Call(this, new CancelEventHandler(this.OnQueryPopUp));
            PopupEventBinder.Call(this, new EventHandler(this.OnPopupShown));
        }

        private void OnPopupShown(object sender, EventArgs e)
        {
            // Each opening clears the previous pick and reloads the list, so a stale selection is
            // never shown.
            PopupContainerHost host = PopupControlGetter.Invoke(this.Properties) as PopupContainerHost;
            host.Content.SelectedAction = null;
            host.Content.Reload();
        }

        /// <summary>
        /// Attaches the popup just before it opens, in case the editor got no focus first.
        /// </summary>
        private void OnQueryPopUp(object sender, CancelEventArgs e)
        {
            this.EnsurePopup();
        }

        private void OnPopupClosed(object sender, ClosedEventArgs e)
        {
            PopupContainerHost host = PopupControlGetter.Invoke(this.Properties) as PopupContainerHost;
            if (object.ReferenceEquals(host, null) == false)
            {
                // Only a normal close commits the selection; any other close mode clears it in the
                // registry.
                if (CloseModeGetter.Invoke(e) == PopupCloseMode.Normal)
                {
                    ActionRegistry.ActionListOps.SelectAction(host.Content.SelectedAction);
                }
                else
                {
                    ActionRegistry.ActionListOps.ClearSelection();
                }
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            EnterInvoker.Call(this, e);
            // Attaching on focus as well as on query keeps the popup ready before the first
            // drop-down.
            this.EnsurePopup();
        }

        private void EnsurePopup()
        {
            // The size is set only on the first attach; later calls return here and keep the
            // current popup.
            if (object.ReferenceEquals(PopupControlGetter.Invoke(this.Properties), null) == false)
            {
                return;
            }
            PopupControlSetter.Invoke(this.Properties, this.Popup);
            PopupFormSizeSetter.Invoke(this.Properties, new Size(400, 450));
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemActionEdit Properties
        {
            get
            {
                return PopupContainerEditPropertiesGetter.Call(this) as RepositoryItemActionEdit;
            }
        }

        public override string EditorTypeName
        {
            get
            {
                return StringTable.ReadString(125757);
            }
        }
    }
}
