using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Xml;
using System.Drawing;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;
using WelleNor.Properties;

namespace WelleNor.Actions
{
    /// <summary>
    /// Iterates through an entire list, applying each item in the list to a variable as progress
    /// passes through the list
    /// </summary>
    public sealed class ListIterator : MultiVariableIterator
    {

        public ListIterator()
        {
        }

        internal override string GetDisplayName()
        {
            return "com.cyleto.iterator.variable";
        }

        internal override string GetDescription()
        {
            string prefix = "Use the list of variables (";
            IEnumerable<string> names;

            // With no variables, null names are passed to the join helper instead of calling
            // GetVariables.
            if (!HasVariables())
            {
                names = null;
            }
            else
            {
                names = GetVariables().GetNames();
            }

            return prefix + CommonHelpers.JoinWithSeparator(names, ',');
        }

        internal override Image GetIcon()
        {
            return Resources.Images.iterator_db_16;
        }

        internal override void SaveToXml(XmlNode node)
        {
            base.SaveToXml(node);
            // Values are written after the base settings, and read back in the same order in
            // LoadFromXml.
            SaveValuesToXml(node);
        }

        internal override void LoadFromXml(XmlNode node)
        {
            base.LoadFromXml(node);
            LoadValuesFromXml(node);
        }

        internal override void CopyFrom(Action source)
        {
            base.CopyFrom(source);

            // Both the base class and CopyValuesFrom expect the source to be a ListIterator;
            // another action type gives null here.
            ListIterator lit = source as ListIterator;

            //store values, var names are copied in the base iterator action
            CopyValuesFrom(lit);
        }

        internal override bool Execute()
        {
            return ExecuteIterations();
        }

        internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int selectedPage)
        {
            base.AddSettingsPages(pages, ref selectedPage);

            pages.Add(new ListIteratorEditor());

            //return position to the action page
            selectedPage = pages.Count - 1;
        }
    }
}
