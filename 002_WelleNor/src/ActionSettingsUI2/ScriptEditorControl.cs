/*
 * Edits one Script's language and code in a syntax editor. LoadScript fills the language list from
 * the ScriptLanguage enum and selects the script's language, which drives
 * cbLanguage_SelectedIndexChanged to set highlighting and wrap the editor text in header and
 * footer text taken from a language template. ApplyToScript writes the selection and editor text
 * back into the same Script object. Entering the editor clears the parent form's AcceptButton and
 * validating restores the one saved at load, so Enter is not taken by the default button while
 * typing code.
 */
using System;
using System.Windows.Forms;

using WelleNor.Actions;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed partial class ScriptEditorControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Must run before ApplyToScript, since CurrentScript stays null until then. A null caller
        /// selects the project template and the base Action class name.
        /// </summary>
        internal void LoadScript(Script script, WelleNor.Actions.Action caller)
        {
            actionp = caller;

            StatusMessages.Initialize();

            this.CurrentScript = script;
            cbLanguage.Properties.Items.Clear();
            cbLanguage.Properties.Items.AddRange(Enum.GetValues(typeof(ScriptLanguage)));
            // The index matches the right item only while the enum values run 0, 1, 2… because
            // Enum.GetValues lists them in value order.
            cbLanguage.SelectedIndex = (int)script.Language;
            CodeEditor.Document.Text = script.Code;
        }

        private string GetCodeBoilerPlate(string code)
        {
            // Fills ##CLASSNAME## with the caller's runtime type name, so a derived action shows
            // its own class.
            string className = actionp != null ? actionp.GetType().Name : typeof(WelleNor.Actions.Action).Name;
            code = code.Replace("##CLASSNAME##", className);
            
            // Reads the current combo selection, so ##TASKTYPE## is left untouched for any
            // language other than C# and VB.
            switch (Language)
            {
                case ScriptLanguage.CSharp:
                    code = code.Replace("##TASKTYPE##", AssemblyCompiler.JoinLines(ActionRegistry.CurrentProject.ReferencePaths));
                    break;
                case ScriptLanguage.VB:
                    code = code.Replace("##TASKTYPE##", AssemblyLoader.JoinLines(ActionRegistry.CurrentProject.ReferencePaths));
                    break;
            }

            return code;
        }

        private void cbLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch ((ScriptLanguage)cbLanguage.SelectedIndex)
            {
                case ScriptLanguage.CSharp:
                    {
                        CodeEditor.Document.Language = StatusMessages.CSharpLanguage;

                        string code = actionp != null ? AssemblyCompiler.Instance.actionScriptTemplate : AssemblyCompiler.Instance.projectScriptTemplate;

                        // The template must contain a newline, or IndexOf gives -1 and Substring
                        // throws. For "A\r\nB\r\nC" the header is "A" and the footer "B\r\nC".
                        int length = code.IndexOf(Environment.NewLine);

                        string beginning = code.Substring(0, length);
                        beginning = GetCodeBoilerPlate(beginning);
                        CodeEditor.Document.HeaderText = beginning;

                        string end = code.Substring(length + Environment.NewLine.Length);
                        end = GetCodeBoilerPlate(end);
                        CodeEditor.Document.FooterText = end;
                        break;
                    }
                case ScriptLanguage.VB:
                    {
                        CodeEditor.Document.Language = StatusMessages.VBLanguage;

                        string code = actionp != null ? AssemblyLoader.Instance.ActionScriptTemplate : AssemblyLoader.Instance.ProjectScriptTemplate;

                        int length = code.IndexOf(Environment.NewLine);

                        string beginning = code.Substring(0, length);
                        beginning = GetCodeBoilerPlate(beginning);
                        CodeEditor.Document.HeaderText = beginning;

                        string end = code.Substring(length + Environment.NewLine.Length);
                        end = GetCodeBoilerPlate(end);
                        CodeEditor.Document.FooterText = end;
                        break;
                    }
                default:
                    // Plain text has no template, so header and footer are cleared.
                    CodeEditor.Document.Language = StatusMessages.PlainTextLanguage;
                    CodeEditor.Document.HeaderText = "";
                    CodeEditor.Document.FooterText = "";
                    break;
            }
        }

        private void CodeEditor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {            
            // Restores the button saved in ScriptEditorControl_Load, which may be null if that
            // lookup failed.
            this.ParentForm.AcceptButton = DefaultButton;
        }

        private void CodeEditor_Enter(object sender, EventArgs e)
        {            
            this.ParentForm.AcceptButton = null;
        }

        internal void ApplyToScript()
        {
            // Uses the same index-to-enum mapping as LoadScript.
            CurrentScript.Language = (ScriptLanguage)cbLanguage.SelectedIndex;
            CurrentScript.Code = CodeEditor.Document.Text;
        }

        internal ScriptLanguage Language
        {
            get
            {
                return (ScriptLanguage)cbLanguage.SelectedIndex;
            }
        }
    }
}
