/*
 * Holds one shared pair of build-project handles and returns one of them as the current record,
 * chosen by ChannelSelector. Refresh registers the secondary handle with the active manager,
 * rebuilding it from the primary handle first, once per distinct manager instance. The same
 * singleton also supplies a fixed image and a label for it.
 */
#pragma warning disable 1591

namespace WelleNor.ActionSettingsUI2
{
    using System.Windows.Forms;
    using WelleNor;

    internal sealed class ChannelRegistry : IRecordSource, IImageSource
    {
        /// <summary>
        /// The manager that last received the secondary handle, compared by reference so Refresh
        /// skips repeat registrations.
        /// </summary>
        private WelleNor.BuildManager lastManager;

        internal BuildProjectHandle PrimaryChannel = new BuildProjectHandle();

        internal BuildProjectHandle SecondaryChannel = new BuildProjectHandle();

        private ChannelRegistry()
        {
        }

        internal static ChannelRegistry Instance = new ChannelRegistry();

        internal void Refresh()
        {
            // Same manager instance means it is already registered; a different or newly created
            // manager triggers a fresh clone and registration.
            if (object.ReferenceEquals(ActionRegistry.ActiveManager, this.lastManager))
            {
                return;
            }
            this.SecondaryChannel = CommonHelpers.Clone<BuildProjectHandle>(this.PrimaryChannel);
            ActionRegistry.ActiveManager.RegisterSettings(StringTable.ReadString(72784), this.SecondaryChannel);
            // Set only after registration returns, so if RegisterSettings throws, the next Refresh
            // tries again.
            this.lastManager = ActionRegistry.ActiveManager;
        }

        BuildProjectHandle IRecordSource.GetRecord()
        {
            // Checked on every call, so successive calls may return different handles.
            if (ChannelSelector.UsePrimary())
            {
                return this.PrimaryChannel;
            }
            return this.SecondaryChannel;
        }

        PriorityLevel IRecordSource.GetSummary()
        {
            return PriorityLevel.Lowest;
        }

        string IRecordSource.GetName()
        {
            return StringTable.ReadString(72817);
        }

        string IRecordSource.GetDescription()
        {
            return StringTable.ReadString(11547);
        }

        string IRecordSource.GetTitle()
        {
            return StringTable.ReadString(14833);
        }

        System.Drawing.Image IImageSource.GetImage()
        {
            return ChannelRegistryImage.GetImage();
        }

        string IImageSource.GetLabel()
        {
            return ImageUrlBuilder.Build(ImageUrlHelper.Resolve(this));
        }
    }
}

#pragma warning restore 1591
