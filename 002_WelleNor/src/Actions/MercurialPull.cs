/*
 * A pull step for a Mercurial repository. It holds six option fields that CopyFrom duplicates from
 * another instance, LoadFromXml and SaveToXml store as attributes on one XML node, and Prepare
 * hands to the inherited argument helpers. Every persistence, preparation and settings-page
 * override calls its base version first, so inherited settings such as Repository are handled
 * before these fields.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    public sealed class MercurialPull : MercurialAction
    {
        public MercurialPull() { }

		internal bool force = false;
		internal bool updateWorkingCopy = false;
		internal string branch = null;
		internal string revision = null;
		internal string sshCommand = null;
		internal string source = null;

        internal override string GetDisplayName()
        {
            return "Pull";
        }

        internal override string GetDescription()
        {
            // A null sshCommand formats as an empty string, so the description then ends with a
            // trailing space after the repository.
            return String.Format("{0} {1} {2}", GetDisplayName(), Repository, sshCommand);
        }

		internal override void CopyFrom(Action aSource)
		{
			base.CopyFrom(aSource);

			// The cast expects aSource to be a MercurialPull. Assigning the string fields shares
			// the same immutable string instances.
			MercurialPull pull = aSource as MercurialPull;
			force = pull.force;
			source = pull.source;
			updateWorkingCopy = pull.updateWorkingCopy;
			branch = pull.branch;
			revision = pull.revision;
			sshCommand = pull.sshCommand;
		}

		internal override void LoadFromXml(XmlNode aNode)
		{
			base.LoadFromXml(aNode);

			// Attribute names do not match field names: branch reads "revision", revision reads
			// "sshCommand" and sshCommand reads "remoteCommand". SaveToXml uses the same
			// pairing, so files round-trip.
			force = CommonHelpers.GetAttribute(aNode, force, "force");
			source = CommonHelpers.GetAttribute(aNode, source, "uri");
			updateWorkingCopy = CommonHelpers.GetAttribute(aNode, updateWorkingCopy, "update");
			branch = CommonHelpers.GetAttribute(aNode, branch, "revision");
			revision = CommonHelpers.GetAttribute(aNode, revision, "sshCommand");
			sshCommand = CommonHelpers.GetAttribute(aNode, sshCommand, "remoteCommand");
		}

		internal override void SaveToXml(XmlNode aNode)
		{
			base.SaveToXml(aNode);

			// These attribute names must stay paired with those in LoadFromXml, because renaming
			// one side stops saved files from reading back into the same fields.
			CommonHelpers.SetAttribute(aNode, force, "force");
			CommonHelpers.SetAttribute(aNode, source, "uri");
			CommonHelpers.SetAttribute(aNode, updateWorkingCopy, "update");
			CommonHelpers.SetAttribute(aNode, branch, "revision");
			CommonHelpers.SetAttribute(aNode, revision, "sshCommand");
			CommonHelpers.SetAttribute(aNode, sshCommand, "remoteCommand");
		}
		internal override void Prepare()
		{
			base.Prepare();

			// The booleans go through AppendLog and the strings through AppendExpanded, each with
			// a key of its own. sshCommand is passed straight to ExpandValue with no key.
			ExpandAll();
			ExpandValue("fDestination");

			AppendLog("fForce", force);
			AppendExpanded("fUri", source);
			AppendLog("fUpdate", updateWorkingCopy);
			AppendExpanded("fRevision", branch);
			AppendExpanded("fSshCommand", revision);
			ExpandValue(sshCommand);
		}

		internal override void AddSettingsPages(List<WelleNor.ActionSettingsUI.IActionSettingsPage> pages, ref int index)
		{
			base.AddSettingsPages(pages, ref index);
			// The pull page is added after whatever pages the base added, and index is left as the
			// base set it.
			pages.Add(new MercurialPullSettingsControl());
		}
	}
}
