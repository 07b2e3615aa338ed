/*
 * Image source keyed by an icon name. Its label is that name passed through ImageUrlBuilder.Build,
 * while GetImage returns one fixed resource image.
 */
using System.Drawing;

namespace WelleNor.ActionSettingsUI2
{
    sealed class NamedIconProvider : IImageSource
    {
        internal string IconName;

        internal NamedIconProvider(string iconName)
        {
            IconName = iconName;
        }

        public Image GetImage()
        {
            return WelleNor.Actions.GraphicalResources.R.Else;
        }

        string IImageSource.GetLabel()
        {
            return ImageUrlBuilder.Build(IconName);
        }
    }
}
