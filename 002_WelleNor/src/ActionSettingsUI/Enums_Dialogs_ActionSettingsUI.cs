using System;
using WelleNor.ActionSettingsUI2;





namespace WelleNor.ActionSettingsUI
{
    /// <summary>
    /// These are all all of the settings page for actions.
    /// </summary>
    public interface IActionSettingsPage
    {

        /// <summary>
        /// Gets the Name of this action settings page
        /// </summary>
        /// <returns>Name</returns>
        string GetName();

        /// <summary>
        /// Gets the UI to display
        /// </summary>
        System.Windows.Forms.Control GetUI();


        /// <summary>
        /// Supplies the image shown next to the page name.
        /// </summary>
        System.Drawing.Image GetImage();

        /// <summary>
        /// Sets the current action to display settings for
        /// </summary>
        /// <param name="action"></param>
        void SetAction(WelleNor.Actions.Action action);

        /// <summary>
        /// Returns the action most recently given to SetAction.
        /// </summary>
        WelleNor.Actions.Action GetAction();

        /// <summary>
        /// Saves the UI changes and assigns the action settings.
        /// </summary>
        void UpdateSettingsFromUI();

        /// <summary>
        /// Reverse of UpdateSettingsFromUI: copies the current action settings into the controls.
        /// </summary>
        void UpdateUIFromSettings();

    }


    /// <summary>
    /// Selects which file timestamp a date-based filter reads.
    /// </summary>
    internal enum FileDateType
    {
        DateModified,
        DateCreated,
        DateAccessed
    }

    /// <summary>
    /// Used for file filtering.
    /// </summary>
    public enum FileFilterType
    {
        /// <summary>
        /// Option holds a file-dialog filter string of alternating description and pattern parts
        /// separated by pipes; several patterns share one entry via semicolons.
        /// </summary>
        [Option("Projects & Solutions|*.sln;*.csproj;*.vbproj|All Files (*.*)|*.*")]
        MSBuild,

        [Option("All Files (*.*)|*.*")]
        AllFiles,

        [Option("WelleNor Projects|*.hbproj|All Files (*.*)|*.*")]
        BuildProjectFiles,

        [Option("Assemblies|*.exe;*.dll|All Files (*.*)|*.*")]
        DotNetAssemblies,

        [Option("Key Files|*.snk;*.key;*.pfx|All Files (*.*)|*.*")]
        KeyFiles,

        [Option("Tlb Files|*.tlb|All Files (*.*)|*.*")]
        TlbFiles,

        [Option("Reg Files|*.reg|All Files (*.*)|*.*")]
        RegFiles,

        [Option("Batch Files|*.bat|All Files (*.*)|*.*")]
        BatchFiles,

        [Option("Zip Files|*.zip|All Files (*.*)|*.*")]
        ZipFiles,

        [Option("Xml Files|*.xml|All Files (*.*)|*.*")]
        XmlFiles,

        [Option("Executable Files|*.dll;*.ocx;*.exe|All Files (*.*)|*.*")]
        RegSvrFiles,

        [Option("NAnt Build Files|*.build|All Files (*.*)|*.*")]
        NAntFiles,

        [Option("Inno Setup Project Files|*.iss|All Files (*.*)|*.*")]
        InnoSetupFiles,

        [Option("Html Files|*.htm;*.html|All Files (*.*)|*.*")]
        HtmlFiles,

        /// <summary>
        /// Custom has no Option, so its filter has to come from elsewhere.
        /// </summary>
        Custom
    }
}
