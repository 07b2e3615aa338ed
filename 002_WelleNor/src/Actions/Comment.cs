/*
 * Defines the note action, a node that holds descriptive text in the action tree and does no work
 * of its own. The constructor names it and sets the flags for where it can be added. Its
 * description shows the note text when one is set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace WelleNor.Actions
{
    [ComVisible(true)]
    public sealed class Comment : Action
    {
        public Comment()
            : base()
        {
            Name = Resource.Notes;
            SetFlag(ActionFlags.AddNew | ActionFlags.AddChild | ActionFlags.Sibling | ActionFlags.Child | ActionFlags.PreviewOnly, true);
        }

        internal override void AddSettingsPages(List<IActionSettingsPage> coll, ref int defaultTab)
        {
            base.AddSettingsPages(coll, ref defaultTab);
            // Overrides whatever tab the base pages chose, so the settings dialog opens on the
            // first page.
            defaultTab = 0;
        }

        internal override string GetDisplayName()
        {
            return "Note";
        }

        internal override string GetTooltip()
        {
            return "Add a node to the action tree with descriptive information about the event";
        }


        internal override Image GetIcon()
        {
            return Resource48.notes;
        }

        internal override string GetDescription()
        {
            if (!CommonHelpers.IsNullOrEmpty(_friendlyNameComment))
                return _friendlyNameComment;
            return Resource.anote;
        }
        internal override void Reset()
        {
            base.Reset();
        }
    }
}
