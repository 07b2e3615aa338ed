/*
 * Holds the settings of a Mercurial import step and carries them through the action lifecycle
 * inherited from MercurialAction. InitDefaults seeds the fields and CopyFrom clones them from
 * another instance. LoadFromXml and SaveToXml move them to and from attributes of an XML node, and
 * Prepare expands and logs them before the step runs. Each override calls its base version first,
 * so the shared Mercurial settings such as Repository are handled before the fields declared here.
 * Attribute names, labels and display text are all read from StringTable by numeric id.
 */
namespace WelleNor.Actions
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    using WelleNor.ActionSettingsUI2;

    #endregion

    #region Action: MercurialImport
    /// <summary>
    /// Contains the information about Mercurial repository import action.
    /// </summary>
    public sealed class MercurialImport : MercurialAction
    {
        #region Public Properties

        /// <summary>
        /// Boolean switches of the import; each one is copied, loaded and saved as its own XML
        /// attribute.
        /// </summary>
        internal bool Force;
        internal bool NoCommit;
        internal bool Verify;
        internal bool Quiet;
        internal bool Overwrite;
        /// <summary>
        /// Text settings of the import; Prepare sends each of them except Remote through
        /// AppendExpanded, and Remote through ExpandValue.
        /// </summary>
        internal string SourcePath;
        internal string ImportDirectory;
        internal string TargetPath;
        internal string Branch;
        internal string Message;
        internal string Remote;

        #endregion

        #region Functionality

        //default constructor
        public MercurialImport()
        {
        }

        internal override string GetDisplayName()
        {
            // The same text is the first value placed into the description by GetDescription.
            return StringTable.ReadString(136186);
        }

        internal override string GetDescription()
        {
            // The table entry is filled with three values in a fixed order: display name,
            // Repository, then Remote, so its placeholders must follow that order.
            string info = StringTable.ReadString(136219);

            return CommonHelpers.Format(info, new object[] { GetDisplayName(),
                Repository,
                Remote });
        }

        public override void InitDefaults()
        {
            // Branch is assigned after ApplyDefaults, so the shared option replaces whatever
            // Branch value ApplyDefaults left.
            BaseDefaultsInitializer.ApplyDefaults(this);
            
            Branch = MercurialAction.SharedOptions.Branch;
        }
        #endregion

        #region Copy

        internal override void CopyFrom(Action action)
        {
            // The base call runs first, so shared Mercurial settings are copied before this
            // class's fields.
            base.CopyFrom(action);

            // The argument must be a MercurialImport, because the cast result is read below
            // without a check.
            MercurialImport mercurialImportAction = action as MercurialImport;

            Force = mercurialImportAction.Force;
            NoCommit = mercurialImportAction.NoCommit;
            Verify = mercurialImportAction.Verify;
            Quiet = mercurialImportAction.Quiet;
            Overwrite = mercurialImportAction.Overwrite;
            SourcePath = mercurialImportAction.SourcePath;
            ImportDirectory = mercurialImportAction.ImportDirectory;
            TargetPath = mercurialImportAction.TargetPath;
            Branch = mercurialImportAction.Branch;
            Message = mercurialImportAction.Message;
            Remote = mercurialImportAction.Remote;
        }

        #endregion

        #region Load/Save

        internal override void LoadFromXml(System.Xml.XmlNode actionNode)
        {
            base.LoadFromXml(actionNode);

            // Attribute names must match the ones used in SaveToXml exactly, or saved settings will
            // not load back.
            Force = CommonHelpers.GetAttribute(actionNode, Force, StringTable.ReadString(23631));
            // Each call gets the field's current value along with the attribute name, so the state
            // before loading, such as after InitDefaults, reaches every call.
            NoCommit = CommonHelpers.GetAttribute(actionNode, NoCommit, StringTable.ReadString(136260));
            Verify = CommonHelpers.GetAttribute(actionNode, Verify, StringTable.ReadString(89921));
            Quiet = CommonHelpers.GetAttribute(actionNode, Quiet, StringTable.ReadString(89968));
            Overwrite = CommonHelpers.GetAttribute(actionNode, Overwrite, StringTable.ReadString(136277));
            // String fields follow the booleans and are read through the same helper, picked by
            // the field's type.
            SourcePath = CommonHelpers.GetAttribute(actionNode, SourcePath, StringTable.ReadString(27146));
            ImportDirectory = CommonHelpers.GetAttribute(actionNode, ImportDirectory, StringTable.ReadString(80569));
            TargetPath = CommonHelpers.GetAttribute(actionNode, TargetPath, StringTable.ReadString(12361));
            Branch = CommonHelpers.GetAttribute(actionNode, Branch, StringTable.ReadString(24187));
            Message = CommonHelpers.GetAttribute(actionNode, Message, StringTable.ReadString(136302));
            Remote = CommonHelpers.GetAttribute(actionNode, Remote, StringTable.ReadString(136323));
        }

        internal override void SaveToXml(System.Xml.XmlNode actionNode)
        {
            base.SaveToXml(actionNode);

            // Every id here is the same one LoadFromXml uses for that field, which keeps a saved
            // node loadable.
            CommonHelpers.SetAttribute(actionNode, Force, StringTable.ReadString(23631));
            CommonHelpers.SetAttribute(actionNode, NoCommit, StringTable.ReadString(136260));
            CommonHelpers.SetAttribute(actionNode, Verify, StringTable.ReadString(89921));
            CommonHelpers.SetAttribute(actionNode, Quiet, StringTable.ReadString(89968));
            CommonHelpers.SetAttribute(actionNode, Overwrite, StringTable.ReadString(136277));
            CommonHelpers.SetAttribute(actionNode, SourcePath, StringTable.ReadString(27146));
            CommonHelpers.SetAttribute(actionNode, ImportDirectory, StringTable.ReadString(80569));
            CommonHelpers.SetAttribute(actionNode, TargetPath, StringTable.ReadString(12361));
            CommonHelpers.SetAttribute(actionNode, Branch, StringTable.ReadString(24187));
            CommonHelpers.SetAttribute(actionNode, Message, StringTable.ReadString(136302));
            CommonHelpers.SetAttribute(actionNode, Remote, StringTable.ReadString(136323));
        }

        #endregion

        #region Execute

        internal override void Prepare()
        {
            base.Prepare();

            // ExpandAll runs before the single-value calls, and all of them come after
            // base.Prepare.
            ExpandAll();
            ExpandValue(StringTable.ReadString(101345));
            // Booleans are passed to AppendLog with a label, while the text fields below go
            // through AppendExpanded.
            AppendLog(StringTable.ReadString(29062), this.Force);
            AppendLog(StringTable.ReadString(136342), this.NoCommit);
            AppendLog(StringTable.ReadString(136365), this.Verify);
            AppendLog(StringTable.ReadString(136384), this.Overwrite);
            AppendExpanded(StringTable.ReadString(80517), this.SourcePath);
            AppendExpanded(StringTable.ReadString(80522), this.ImportDirectory);
            AppendExpanded(StringTable.ReadString(29255), this.TargetPath);
            AppendExpanded(StringTable.ReadString(69033), this.Branch);
            AppendExpanded(StringTable.ReadString(136415), this.Message);
            ExpandValue(this.Remote);
        }

        #endregion

        #region Editor UI
        internal override void AddSettingsPages(List<WelleNor.ActionSettingsUI.IActionSettingsPage> pages, ref int indx)
        {
            // Base pages are added first, so this action's editor page comes after them in the
            // list; indx is only passed on to the base.
            base.AddSettingsPages(pages, ref indx);
            // A new settings control is created on each call.
            SettingsPageAdder.WritePageForEditor(pages, new MercurialImportSettingsControl());
        }

        #endregion
    }
    #endregion
}
