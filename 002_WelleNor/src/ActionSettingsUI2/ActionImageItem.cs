namespace WelleNor.ActionSettingsUI2
{
    using DevExpress.Utils;
    using WelleNor.Actions;

    /// <summary>
    /// Adapts an action to IImageSource: the image comes from the action, the label from the
    /// caption.
    /// </summary>
    internal sealed class ActionImageItem : IImageSource
    {
        internal Action Action;
        internal string Caption;

        internal ActionImageItem(string caption, Action action)
        {
            this.Action = action;
            this.Caption = caption;
        }

        System.Drawing.Image IImageSource.GetImage()
        {
            // Throws when Action is null; the constructor does not check it.
            return this.Action.GetIcon();
        }

        string IImageSource.GetLabel()
        {
            // The caption is put into a format string taken from the string table.
            return SingletonHolder0842.Call(StringTable.ReadString(125778), this.Caption);
        }
    }
}
