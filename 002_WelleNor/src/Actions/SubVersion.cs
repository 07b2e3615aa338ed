/*
 * A build action that runs an external program and carries ten Subversion-related settings
 * (revision, range, URL, revert path and flags, result file, submodule and subproject switches).
 * These fields move through three paths that must cover the same set: CopyFrom between instances,
 * and LoadFromXml and SaveToXml to and from an XML node. Each override calls its base first, so
 * inherited state is handled before the fields added here. Installation settings are held in one
 * static field shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.BuildSteps;

namespace WelleNor.Actions
{
    public class SubVersion : RunExternalProgramAction
    {
        /// <summary>
        /// Overrides the base hint text with a fixed literal.
        /// </summary>
        internal override string OkTextHint
        {
            get { return "SVN("; }
        }

        /// <summary>
        /// Base dependencies are collected first; svn.exe is then appended only if the list does
        /// not already hold it, so repeated calls add no duplicates.
        /// </summary>
        internal override void AddDependencies( List<string> extra_executables )
        {
            base.AddDependencies( extra_executables );
            Util.AddToListIfNotAlreadyThere( extra_executables, "svn.exe" );
        }

        /// <summary>
        /// Static initializer: the read runs once when the class is first used, and every instance
        /// then shares the same result.
        /// </summary>
        internal static SubversionOptions SvnSettings = ReadSvnInstallationSettings();

        internal string SvnRevision;
        internal string SvnFrom;
        internal string SvnTo;
        internal string SvnUrl;
        internal string SvnRevertPath;
        internal bool SvnRevertPathRecursive;
        internal bool SvnResetAll;
        internal string ResultFilePath;
        internal bool IncludeSubmoduleCommits;
        internal bool DownloadWithSubproject;

        /// <summary>
        /// Expects a to be a SubVersion; base state is copied, then each of the ten fields. A field
        /// added to the class must be added here too, or copies lose it.
        /// </summary>
        internal override void CopyFrom( Action a )
        {
            base.CopyFrom( a );
            SubVersion svn_action = a as SubVersion;
            SvnRevision = svn_action.SvnRevision;
            SvnFrom = svn_action.SvnFrom;
            SvnTo = svn_action.SvnTo;
            SvnUrl = svn_action.SvnUrl;
            SvnRevertPath = svn_action.SvnRevertPath;
            SvnRevertPathRecursive = svn_action.SvnRevertPathRecursive;
            SvnResetAll = svn_action.SvnResetAll;
            ResultFilePath = svn_action.ResultFilePath;
            IncludeSubmoduleCommits = svn_action.IncludeSubmoduleCommits;
            DownloadWithSubproject = svn_action.DownloadWithSubproject;
        }

        /// <summary>
        /// Each call passes the field's present value along with the attribute name. Reading by
        /// name makes the order of these calls independent of the write order.
        /// </summary>
        internal override void LoadFromXml( XmlNode n )
        {
            base.LoadFromXml( n );
            SvnRevision = Xml.ReadAttribute( n, SvnRevision, "SvnRevision" );
            SvnFrom = Xml.ReadAttribute( n, SvnFrom, "SvnFrom" );
            SvnTo = Xml.ReadAttribute( n, SvnTo, "SvnTo" );
            SvnUrl = Xml.ReadAttribute( n, SvnUrl, "SvnUrl" );
            SvnRevertPath = Xml.ReadAttribute( n, SvnRevertPath, "SvnRevertPath" );
            SvnResetAll = Xml.ReadAttribute( n, SvnResetAll, "SvnResetAll" );
            SvnRevertPathRecursive = Xml.ReadAttribute( n, SvnRevertPathRecursive, "SvnRevertPathRecursive" );
            ResultFilePath = Xml.ReadAttribute( n, ResultFilePath, "ResultFilePath" );
            IncludeSubmoduleCommits = Xml.ReadAttribute( n, IncludeSubmoduleCommits, "IncludeSubmoduleCommits" );
            DownloadWithSubproject = Xml.ReadAttribute( n, DownloadWithSubproject, "DownloadWithSubproject" );
        }

        internal override void SaveToXml( XmlNode n )
        {
            base.SaveToXml( n );

            // The returned attributes are not used; each call is kept for its effect of writing
            // the value onto n. Attribute names must match those read in LoadFromXml or saved
            // values are lost on reload.
            Xml.WriteAttribute( n, SvnRevision, "SvnRevision" );
            XmlAttribute from = Xml.WriteAttribute( n, SvnFrom, "SvnFrom" );
            Xml.WriteAttribute( n, SvnTo, "SvnTo" );
            Xml.WriteAttribute( n, SvnUrl, "SvnUrl" );
            Xml.WriteAttribute( n, SvnRevertPath, "SvnRevertPath" );
            Xml.WriteAttribute( n, SvnRevertPathRecursive, "SvnRevertPathRecursive" );
            Xml.WriteAttribute( n, SvnResetAll, "SvnResetAll" );
            Xml.WriteAttribute( n, ResultFilePath, "ResultFilePath" );
            Xml.WriteAttribute( n, IncludeSubmoduleCommits, "IncludeSubmoduleCommits" );
            Xml.WriteAttribute( n, DownloadWithSubproject, "DownloadWithSubproject" );
        }

        /// <summary>
        /// Base pages are added before the SVN page, so it comes after them in the list; tab is
        /// handed to the base by reference and not changed here.
        /// </summary>
        internal override void AddSettingsPages( List<IActionSettingsPage> pages, ref int tab )
        {
            base.AddSettingsPages( pages, ref tab );
            pages.Add( new UI.SvnPageCtrl() );
        }
    }
}
