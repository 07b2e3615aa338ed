/*
 * Defines three action types: a Subversion switch, a Mercurial archive and a Mercurial unbundle.
 * Each one keeps its settings in fields and copies them from another instance of the same type in
 * CopyFrom. Each one stores those fields as XML attributes, using the same attribute names in
 * SaveToXml and LoadFromXml. Each one adds its own settings control after the base pages. In
 * Prepare, each one passes fixed table strings and its field values to the inherited expand and
 * append helpers in a set sequence.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions {
    public sealed class SubVersionSwitch : SubVersionAction {
        internal string repositoryUrl;
        internal string targetPath;
        internal string revision;
        /// <summary>
        /// Decides whether the description names a revision and whether Prepare passes the revision
        /// token and value at all.
        /// </summary>
        internal bool includeRevision;
        public SubVersionSwitch() {}
        internal override string GetCategory() { return StringTable.ReadString(20492); }
        internal override string GetDisplayName() { return StringTable.ReadString(68542); }
        internal override string GetDescription() {
            // With includeRevision set, three arguments fill the format in the order url,
            // revision, target path. Otherwise the other format receives only url and target path.
            if (includeRevision) return CommonHelpers.Format(StringTable.ReadString(68577), new object[] { repositoryUrl, revision, targetPath });
            return CommonHelpers.Format(StringTable.ReadString(68668), new object[] { repositoryUrl, targetPath });
        }
        /// <summary>
        /// The argument is cast with as, so callers must pass a SubVersionSwitch; the base copy
        /// runs before the fields are copied.
        /// </summary>
        internal override void CopyFrom(Action action) {
            base.CopyFrom(action);
            SubVersionSwitch other = (action as SubVersionSwitch);
            repositoryUrl = other.repositoryUrl;
            targetPath = other.targetPath;
            revision = other.revision;
            includeRevision = other.includeRevision;
        }
        internal override void LoadFromXml(XmlNode node) {
            base.LoadFromXml(node);
            repositoryUrl = CommonHelpers.GetAttribute(node, repositoryUrl, StringTable.ReadString(22904));
            targetPath = CommonHelpers.GetAttribute(node, targetPath, StringTable.ReadString(36972));
            revision = CommonHelpers.GetAttribute(node, revision, StringTable.ReadString(68733));
            // The revision text and the include flag are stored separately, so a revision value is
            // kept even while includeRevision is false.
            includeRevision = CommonHelpers.GetAttribute(node, includeRevision, StringTable.ReadString(46457));
        }
        internal override void SaveToXml(XmlNode node) {
            base.SaveToXml(node);
            CommonHelpers.SetAttribute(node, repositoryUrl, StringTable.ReadString(22904));
            CommonHelpers.SetAttribute(node, targetPath, StringTable.ReadString(36972));
            CommonHelpers.SetAttribute(node, revision, StringTable.ReadString(68733));
            CommonHelpers.SetAttribute(node, includeRevision, StringTable.ReadString(46457));
        }
        /// <summary>
        /// The base pages are added first, so this type's control always comes after them in the
        /// list.
        /// </summary>
        internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int pageIndex) {
            base.AddSettingsPages(pages, ref pageIndex);
            pages.Add(new SubVersionSwitchSettingsControl());
        }
        /// <summary>
        /// Unlike the Mercurial actions, the first fixed token is expanded before base.Prepare
        /// runs. If includeRevision is set, the revision token and then its value come next. The
        /// target path always comes before the repository URL.
        /// </summary>
        internal override void Prepare() {
            ExpandValue(StringTable.ReadString(68752));
            base.Prepare();
            if (includeRevision) {
                ExpandValue(StringTable.ReadString(68765));
                ExpandValue(revision);
            }
            ExpandValue(targetPath);
            ExpandValue(repositoryUrl);
        }
    }
    public sealed class MercurialArchive : MercurialFileSpecAction {
        internal bool force;
        internal string source;
        internal string destination;
        internal string branch;
        internal string fileName;
        public MercurialArchive() {}
        internal override string GetDisplayName() { return StringTable.ReadString(68786); }
        /// <summary>
        /// Combines the display name, the base Repository value and fileName into one formatted
        /// line.
        /// </summary>
        internal override string GetDescription() { return CommonHelpers.Format(StringTable.ReadString(28954), new object[] {
            GetDisplayName(),
            Repository,
            fileName } ); }
        /// <summary>
        /// Order: base preparation, ExpandAll, a fixed token, then the force flag, the source,
        /// destination and branch options, the file specs, and finally fileName as the last value.
        /// </summary>
        internal override void Prepare() {
            base.Prepare();
            ExpandAll();
            ExpandValue(StringTable.ReadString(68821));
            // force is a bool, so it goes through AppendLog with its own option string rather than
            // through AppendExpanded.
            AppendLog(StringTable.ReadString(68836), force);
            AppendExpanded(StringTable.ReadString(55253), source);
            AppendExpanded(StringTable.ReadString(29057), destination);
            AppendExpanded(StringTable.ReadString(68859), branch);
            AppendFileSpecs();
            ExpandAndLog(fileName);
        }
        /// <summary>
        /// The argument is cast with as and must be a MercurialArchive; all five fields are copied
        /// after the base state.
        /// </summary>
        internal override void CopyFrom(Action action) {
            base.CopyFrom(action);
            MercurialArchive other = (action as MercurialArchive);
            force = other.force;
            source = other.source;
            destination = other.destination;
            branch = other.branch;
            fileName = other.fileName;
        }
        internal override void SaveToXml(XmlNode node) {
            base.SaveToXml(node);
            // Attribute names here must match those read in LoadFromXml so that a saved step loads
            // back with the same values.
            CommonHelpers.SetAttribute(node, force, StringTable.ReadString(68864));
            CommonHelpers.SetAttribute(node, source, StringTable.ReadString(68881));
            CommonHelpers.SetAttribute(node, destination, StringTable.ReadString(27001));
            CommonHelpers.SetAttribute(node, branch, StringTable.ReadString(68894));
            CommonHelpers.SetAttribute(node, fileName, StringTable.ReadString(28492));
        }
        /// <summary>
        /// Reads the same attribute names that SaveToXml writes, passing each field's current value
        /// into GetAttribute along with the name.
        /// </summary>
        internal override void LoadFromXml(XmlNode node) {
            base.LoadFromXml(node);
            force = CommonHelpers.GetAttribute(node, force, StringTable.ReadString(68864));
            source = CommonHelpers.GetAttribute(node, source, StringTable.ReadString(68881));
            destination = CommonHelpers.GetAttribute(node, destination, StringTable.ReadString(27001));
            branch = CommonHelpers.GetAttribute(node, branch, StringTable.ReadString(68894));
            fileName = CommonHelpers.GetAttribute(node, fileName, StringTable.ReadString(28492));
        }
        /// <summary>
        /// The archive settings control is appended after whatever pages the base class added.
        /// </summary>
        internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int pageIndex) {
            base.AddSettingsPages(pages, ref pageIndex);
            pages.Add(new MercurialArchiveSettingsControl());
        }
    }
    public sealed class MercurialUnbundle : MercurialAction {
        internal string bundleFile;
        internal bool update;
        public MercurialUnbundle() {}
        internal override string GetDisplayName() { return StringTable.ReadString(68917); }
        /// <summary>
        /// Combines the display name, Repository and the bundle file path.
        /// </summary>
        internal override string GetDescription() { return CommonHelpers.Format(StringTable.ReadString(68954), new object[] {
            GetDisplayName(),
            Repository,
            bundleFile } ); }
        /// <summary>
        /// The argument must be a MercurialUnbundle, because it is cast with as before both fields
        /// are read.
        /// </summary>
        internal override void CopyFrom(Action action) {
            base.CopyFrom(action);
            MercurialUnbundle other = (action as MercurialUnbundle);
            update = other.update;
            bundleFile = other.bundleFile;
        }
        internal override void LoadFromXml(System.Xml.XmlNode node) {
            base.LoadFromXml(node);
            bundleFile = CommonHelpers.GetAttribute(node, bundleFile, StringTable.ReadString(68995));
            update = CommonHelpers.GetAttribute(node, update, StringTable.ReadString(31070));
        }
        internal override void SaveToXml(XmlNode node) {
            base.SaveToXml(node);
            CommonHelpers.SetAttribute(node, bundleFile, StringTable.ReadString(68995));
            CommonHelpers.SetAttribute(node, update, StringTable.ReadString(31070));
        }
        /// <summary>
        /// Follows the archive's pattern: base preparation, ExpandAll, a fixed token, then the
        /// update flag, with the bundle file path expanded last.
        /// </summary>
        internal override void Prepare() {
            base.Prepare();
            ExpandAll();
            ExpandValue(StringTable.ReadString(69016));
            AppendLog(StringTable.ReadString(69033), update);
            ExpandValue(bundleFile);
        }
        /// <summary>
        /// The unbundle settings control is added after the base pages; pageIndex is passed only to
        /// the base.
        /// </summary>
        internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int pageIndex) {
            base.AddSettingsPages(pages, ref pageIndex);
            pages.Add(new MercurialUnbundleSettingsControl());
        }
    }
}
