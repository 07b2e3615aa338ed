namespace WelleNor.ActionSettingsUI2
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Registrator;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraEditors.ViewInfo;

    /// <summary>
    /// Repository item pairing ActionPopupEdit with the standard popup container view info under
    /// one registered editor name.
    /// </summary>
    [DevExpress.XtraEditors.Registrator.UserRepositoryItem("Register")]
    internal sealed class RepositoryItemActionEdit : RepositoryItemPopupContainerEdit
    {
        /// <summary>
        /// Registration reads its name from the string table, not from this constant.
        /// </summary>
        internal const string EditorName = "ActionEdit";

        static RepositoryItemActionEdit()
        {
            RegisterEditor();
        }

        public RepositoryItemActionEdit()
        {
        }

        public static void RegisterEditor()
        {
            // The name given here must match EditorTypeName on both the editor and this item, or
            // the editor cannot be looked up by name.
            EditorClassInfoAdder.Invoke(EditorCollectionGetter.Invoke(RegistrationInfoGetter.Call()), EditorClassInfoFactory.Call(StringTable.ReadString(125757), TypeHandleResolver.Call(typeof(ActionPopupEdit).TypeHandle), TypeHandleResolver.Call(typeof(RepositoryItemActionEdit).TypeHandle), TypeHandleResolver.Call(typeof(PopupContainerEditViewInfo).TypeHandle), ButtonEditPainterFactory.Call(), true, null));
        }

        public override string EditorTypeName
        {
            get
            {
                return StringTable.ReadString(125757);
            }
        }

        /// <summary>
        /// Base settings are copied first; re-binding happens only when the source is another
        /// action item.
        /// </summary>
        public override void Assign(RepositoryItem item)
        {
            BaseAssignCaller.Call(this, item);
            RepositoryItemActionEdit source = item as RepositoryItemActionEdit;
            if (object.ReferenceEquals(source, null))
            {
                return;
            }
            // The owner is null for a standalone repository item, in which case there are no
            // events to re-bind.
            ActionPopupEdit owner = OwnerEditGetter.Call(this) as ActionPopupEdit;
            if (object.ReferenceEquals(owner, null) == false)
            {
                owner.RegisterEvents();
            }
        }
    }
}
