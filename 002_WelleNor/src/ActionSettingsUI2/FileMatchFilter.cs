/*
 * Decides whether a file or directory passes a list of matchers, and stores that list in XML. A
 * path string becomes a FileInfo or DirectoryInfo, each matcher in Matchers is tested against it,
 * and MatchMode decides how the results combine. Through ISettingsPersistable, the mode goes into
 * an attribute and the matchers into child nodes.
 */
using System.Collections.Generic;

using System.IO;
using System.Xml;

using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed class FileMatchFilter : ISettingsPersistable
    {
        internal List<ActionSettingsModel> Matchers = new List<ActionSettingsModel>();
        internal MultiMatchMode MatchMode = MultiMatchMode.Or;

        public FileMatchFilter()
        {

        }

        /// <summary>
        /// CommonHelpers.IsFilePath decides from the string alone whether a FileInfo or a
        /// DirectoryInfo is built.
        /// </summary>
        internal bool Matches(string path)
        {
            FileSystemInfo info = null;

            if (CommonHelpers.IsFilePath(path))
                info = new FileInfo(path);
            else
                info = new DirectoryInfo(path);

            return Matches(info);
        }

        internal bool Matches(FileSystemInfo info)
        {
            // And mode returns false at the first matcher that rejects. With an empty list the
            // loop never runs, so the result is true.
            if (MatchMode == MultiMatchMode.And)
            {
                foreach (ActionSettingsModel matcher in Matchers)
                {
                    if (!matcher.Matches(info))
                        return false;
                }

                return true;
            }

            // Any other mode acts as Or and returns true at the first hit. The flag makes an empty
            // list pass, while a non-empty list with no hit fails; for example, two rejecting
            // matchers give false.
            bool hasMatchers = false;

            foreach (ActionSettingsModel matcher in Matchers)
            {
                hasMatchers = true;

                if (matcher.Matches(info))
                    return true;
            }

            return !hasMatchers;
        }

        void ISettingsPersistable.SaveSettings(XmlNode xmlNode)
        {
            CommonHelpers.SetAttribute<MultiMatchMode>(xmlNode, MatchMode, StringTable.ReadString(55323));
            CommonHelpers.SaveChildren<ActionSettingsModel>(xmlNode, Matchers);
        }

        void ISettingsPersistable.LoadSettings(XmlNode xmlNode)
        {
            MatchMode = CommonHelpers.GetAttribute<MultiMatchMode>(xmlNode, MatchMode, StringTable.ReadString(55323));
            CommonHelpers.LoadChildren<ActionSettingsModel>(xmlNode, Matchers);
        }

        /// <summary>
        /// The mode is taken from the source, and the source's matchers are passed to
        /// CommonHelpers.AddItems with this filter's own list.
        /// </summary>
        void ISettingsPersistable.SetParent(ISettingsPersistable settings)
        {
            FileMatchFilter source = settings as FileMatchFilter;

            MatchMode = source.MatchMode;
            CommonHelpers.AddItems<ActionSettingsModel>(Matchers, source.Matchers);
        }

        bool ISettingsPersistable.HasChanges()
        {
            return true;
        }

        /// <summary>
        /// The class is sealed, so the node name is always FileMatchFilter.
        /// </summary>
        string ISettingsPersistable.GetXmlNodeName()
        {
            return GetType().Name;
        }
    }
}
