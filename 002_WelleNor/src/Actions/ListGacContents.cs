using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml;
using WelleNor.ActionSettingsUI2;
using WelleNor.Properties;

namespace WelleNor.Actions
{
    /// <summary>
    /// Action that lists the contents of the GAC
    /// </summary>
    public sealed class ListGacContents : DotNetToolAction
    {
        internal string assemblyName;
        internal bool showReferenceCounts;

        /// <summary>
        /// Creates a new <see cref="ListGacContents"/>.
        /// </summary>
        public ListGacContents()
        {
        }

        #region Overrides

        internal override string GetDisplayName()
        {
            return Strings.ListGacContents_Name;
        }

        internal override Image GetIcon()
        {
            return Resources.ListGacContents;
        }

        internal override string GetTooltip()
        {
            return StringTable.ReadString(95466);
        }

        internal override void AddSettingsPages(List<ActionSettingsUI.IActionSettingsPage> pages, ref int treeLevel)
        {
            base.AddSettingsPages(pages, ref treeLevel);
            pages.Add(new ListGacContentsSettingsControl());
        }

        /// <summary>
        /// Gets or sets the name of the assembly whose contents to list.
        /// </summary>
        public string AssemblyName { get { return assemblyName; } set { assemblyName = value; } }

        /// <summary>
        /// Gets or sets a value indicating whether to show reference counts.
        /// </summary>
        /// <returns>A <see cref="T:System.Boolean"></see> value.</returns>
        public bool ShowReferemceCounts { get { return showReferenceCounts; } set { showReferenceCounts = value; } }

        /// <summary>
        /// Locates the tool and appends the action-specific arguments.
        /// </summary>
        internal override void Prepare()
        {
            // The tool is chosen for the target framework; an empty result means it was not found,
            // and preparation stops with an exception.
            ExePath = GacInstall.ToolLocator.FindToolPath(FrameworkVersion, DotNetToolAction.GacUtilFilename);
            if (CommonHelpers.IsNullOrEmpty(ExePath))
                throw new Exception(String.Format(Strings.ListGacContents_Err_NotFound, DotNetToolAction.GacUtilFilename));
            // Reference-count mode and plain listing are alternative switches; exactly one is
            // passed, chosen by showReferenceCounts.
            ExpandValue(showReferenceCounts ? Strings.ListGacContents_Arg_ShowRefs : Strings.ListGacContents_Arg_Listing);

            // The quoted name is only appended; assemblyName keeps its stored text for a later
            // save or copy. An empty name yields a listing of the whole cache.
            AppendExpanded("", assemblyName);
            
            // The base class runs last so that commandToExecute is set before it prepares the
            // execution.
            base.Prepare();
        }

        internal override void CopyFrom(WelleNor.Actions.Action action)
        {
            base.CopyFrom(action);
            // A source of another type gives null here, and the next line would then throw.
            ListGacContents src = action as ListGacContents;
            this.assemblyName = src.assemblyName;
            this.showReferenceCounts = src.showReferenceCounts;
        }

        internal override void SaveToXml(XmlNode actionNode)
        {
            base.SaveToXml(actionNode);
            XmlAttribute name = CommonHelpers.SetAttribute(actionNode, assemblyName, StringTable.ReadString(95513));
            CommonHelpers.SetAttribute(actionNode, showReferenceCounts, StringTable.ReadString(95538));
        }

        internal override void LoadFromXml(XmlNode actionNode)
        {
            base.LoadFromXml(actionNode);
            // The current value serves as the default when the attribute is absent.
            assemblyName = CommonHelpers.GetAttribute(actionNode, assemblyName, StringTable.ReadString(95513));
            showReferenceCounts = CommonHelpers.GetAttribute(actionNode, showReferenceCounts, StringTable.ReadString(95538));
        }
        #endregion
    }
}
