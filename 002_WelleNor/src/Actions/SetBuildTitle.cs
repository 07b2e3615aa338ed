/*
 * Changes the title of the main WelleNor window while a build runs. Execute expands build
 * variables in BuildTitle, logs the result and, when a main form exists, applies the title through
 * RunningBuild.Invoke. Only the unexpanded text is persisted, under the "title" attribute, and
 * copied by CopyFrom.
 */
namespace WelleNor.Actions
{
    using System.Collections.Generic;
    using System.Drawing;
    using WelleNor.ActionSettingsUI;
    using WelleNor.ActionSettingsUI2;
    using System.Xml;
    
    public sealed class SetBuildTitle : Action
    {
        /// <summary>
        /// Raw title text, possibly with build variables. Execute never overwrites it, so each run
        /// expands it afresh.
        /// </summary>
        internal string BuildTitle;

        public SetBuildTitle()
        {
        }

        internal override string GetDisplayName()
        {
            return "SetBuildTitle";
        }

        internal override string GetDescription()
        {
            string format = "Set the build title to \'{0}\'.";
            object[] args = new object[1];
            // The description shows at most 100 characters of the title, while Execute uses the
            // full text.
            args[0] = CommonHelpers.Truncate(this.BuildTitle, 100);
            return string.Format(format, args);
        }

        internal override System.Drawing.Image GetIcon()
        {
            return LogMessageIconProvider.Invoke();
        }

        internal override string GetTooltip()
        {
            return "Sets the title of the current build shown in the WelleNor title bar.";
        }

        public string Title
        {
            get
            {
                return this.BuildTitle;
            }

            set
            {
                this.BuildTitle = value;
            }
        }

        internal override bool Execute()
        {
            // The title is processed into a local before logging, so the log line and the
            // applied title are the same text.
            string processedTitle =
                VariableExpander.Invoke(
                    ActionBuildManagerGetter.Invoke(this),
                    this.BuildTitle);
            ActionLogWriter.Invoke(
                this,
                "Setting build title to " + processedTitle);
            // Applies the title to the main form, on its thread; the command line has no main form.
            MainForm2 form = RunningBuild.MainForm;
            // Without a main form the title step is skipped, but the action still returns true, so
            // command-line builds do not fail here.
            if (form != null)
                RunningBuild.Invoke((System.Windows.Forms.MethodInvoker)delegate { FormTitleSetter.Invoke(form, processedTitle); }, null);
            return true;
        }

        internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int selectedPage)
        {
            base.AddSettingsPages(pages, ref selectedPage);
            pages.Add(new SetBuildTitleForm());
        }

        internal override void SaveToXml(XmlNode node)
        {
            base.SaveToXml(node);
            // "title" must match the attribute that LoadFromXml reads.
            System.Xml.XmlAttribute titleAttribute = CommonHelpers.SetAttribute(
                node, this.BuildTitle, "title");
        }

        internal override void LoadFromXml(XmlNode node)
        {
            base.LoadFromXml(node);
            this.BuildTitle =
                CommonHelpers.GetAttribute(node, this.BuildTitle, "title");
        }

        internal override void CopyFrom(Action source)
        {
            base.CopyFrom(source);
            // Precondition: source must be a SetBuildTitle. Otherwise the as-cast yields null and
            // the next line throws NullReferenceException.
            SetBuildTitle other = source as SetBuildTitle;
            this.BuildTitle = other.BuildTitle;
        }
    }
}
