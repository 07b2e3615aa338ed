namespace WelleNor.Actions
{
    using System.Collections.Generic;
    using System.Drawing;
    using WelleNor.ActionSettingsUI;
    using WelleNor.ActionSettingsUI2;
    using System.Xml;
    
    /// <summary>
    /// Build action that changes the title of the running build shown on the main form.
    /// </summary>
    public sealed class SetBuildTitle : Action
    {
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
            string b = "Set the build title to \'{0}\'.";
            object[] a = new object[1];
            // The title is cut to 100 characters only for this description text. Execute applies
            // the full title.
            a[0] = CommonHelpers.Truncate(this.BuildTitle, 100);
            return string.Format(b, a);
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
            if (form != null)
                RunningBuild.Invoke((System.Windows.Forms.MethodInvoker)delegate { FormTitleSetter.Invoke(form, processedTitle); }, null);
            return true;
        }

        internal override void AddSettingsPages(List<IActionSettingsPage> a, ref int b)
        {
            base.AddSettingsPages(a, ref b);
            a.Add(new SetBuildTitleForm());
        }

        internal override void SaveToXml(XmlNode a)
        {
            base.SaveToXml(a);
            // "title" must match the attribute that LoadFromXml reads.
            System.Xml.XmlAttribute e = CommonHelpers.SetAttribute(
                a, this.BuildTitle, "title");
        }

        internal override void LoadFromXml(XmlNode a)
        {
            base.LoadFromXml(a);
            this.BuildTitle =
                CommonHelpers.GetAttribute(a, this.BuildTitle, "title");
        }

        internal override void CopyFrom(Action a)
        {
            base.CopyFrom(a);
            // The source must be a SetBuildTitle. Otherwise the cast gives null and the copy
            // throws.
            SetBuildTitle b = a as SetBuildTitle;
            this.BuildTitle = b.BuildTitle;
        }
    }
}
