/*
 * Runs its child actions only when a lazily created condition list evaluates to true. When the
 * conditions fail and the next action is an Else or ElseIf, it skips ahead to that action. The
 * same condition list is saved to and loaded from XML under "Conditions", copied from the previous
 * IfThen when chained, and shown in the description.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;

using System.Drawing;

using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;
using WelleNor.Properties;

namespace WelleNor.Actions
{
    public class IfThen : ActionWithChildren
    {
        #region Conditions
        private ConditionActionList _conditions;
        #endregion

        #region Init
        public IfThen()
        {
        }
        #endregion

        #region GetDisplayText
        internal override string GetDescription()
        {
            // For an ElseIf this yields " ELSE IF " followed by the conditions text; a plain
            // IfThen yields " IF " followed by the same text.
            return (this is ElseIf ? " ELSE" : "") + " IF " + this.Conditions.GetConditionsText();
        }
        #endregion

        #region AddSettingsPages
        internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int selectedPageIndex)
        {
            base.AddSettingsPages(pages, ref selectedPageIndex);

            pages.AddOrReplace(new ConditionActionSettingsPage());
        }
        #endregion

        #region AddSearchTerms
        internal override void AddDependencies(List<string> names)
        {
            base.AddDependencies(names);

            // AddIfNotContains keeps the name from being listed twice if base or subclass code
            // also adds it.
            names.AddIfNotContains("Conditions");
        }
        #endregion

        #region Conditions
        [Setting]
        public ConditionActionList Conditions
        {
            get
            {
                if (_conditions == null)
                {
                    _conditions = new ConditionActionList(this);
                    // Relies on ParentCollection already being set when conditions are first read; the
                    // list takes its execution manager from there.
                    _conditions.ExecutionManager = ParentCollection.ExecutionManager;
                }

                return _conditions;
            }
        }
        #endregion

        #region ConditionsAreFullfilled
        private bool ConditionsAreFullfilled()
        {
            return this.Conditions.EvaluateConditions();
        }
        #endregion

        #region Execute
        internal override bool Execute()
        {
            if (ConditionsAreFullfilled())
            {                
                this.EnableChildren = true;
            }
            else
            {
                Action nextAction = NextoAction;
                // If the conditions fail and neither an Else nor an ElseIf follows, nothing is
                // enabled or skipped, so the children do not run.
                if (nextAction is Else || nextAction is ElseIf)
                {
                    SkipToNextBrother(nextAction);
                }                
            }

            // Returns true on both paths; the branch taken is recorded through EnableChildren or
            // the skip, not through the return value.
            return true;
        }
        #endregion

        #region LoadFromXml
        internal override void LoadFromXml(XmlNode xmlNode)
        {
            base.LoadFromXml(xmlNode);

            // Reading through the Conditions getter creates the list before the XML is loaded into
            // it.
            CommonHelpers.ReadObject(xmlNode, this.Conditions, "Conditions");
        }
        #endregion

        #region SaveToXml
        internal override void SaveToXml(XmlNode xmlNode)
        {
            base.SaveToXml(xmlNode);

            CommonHelpers.WriteObject(xmlNode, this.Conditions, "Conditions");
        }
        #endregion

        #region ChainAfter
        internal override void ChainAfter(Action actionIn)
        {
            base.ChainAfter(actionIn);

            IfThen actionCIn = actionIn as IfThen;
            // Requires actionIn to be an IfThen or ElseIf, since its conditions are copied into
            // this action's list.
            this.Conditions.CopyFrom(actionCIn.Conditions, true);
        }
        #endregion

        #region Category, Title, Icon
        internal override string GetCategory()
        {
            return StringTable.ReadString(20306);
        }
        internal override string GetDisplayName()
        {
            return StringTable.ReadString(130725);
        }
        internal override Image GetIcon()
        {
            return Resources.IfThenIcon;
        }
        #endregion

    }
}
