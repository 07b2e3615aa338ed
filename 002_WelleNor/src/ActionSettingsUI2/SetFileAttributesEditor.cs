/*
 * Moves a SetFileAttributes action's file list, fail-if-missing flag and attributes to and from
 * the editor's controls. Attributes travel as a pair: a value and a mask.
 */
namespace WelleNor.ActionSettingsUI2
{
    using System.Windows.Forms;
    
    
    /// <summary>
    /// Provides GUI for <see cref="WelleNor.Actions.SetFileAttributes"/>.
    /// </summary>
    internal sealed partial class SetFileAttributesEditor : ActionSettingsControl
    {
        public SetFileAttributesEditor()
        {
            InitializeComponent();
        }
        
        
        public override void UpdateUIFromSettings()
        {
            // ActionSettings must be a SetFileAttributes; otherwise the as-cast gives null and the
            // next line throws.
            WelleNor.Actions.SetFileAttributes action = ActionSettings as WelleNor.Actions.SetFileAttributes;
            
            this.filesEditor.SetText(action.files);
            CommonHelpers.SetValue(this.failIfNotExistCheckEdit, action.failIfNotExist);
            this.attributesPanel.ShowAttributes(action.attributesValue, action.attributesMask);
            
            return;
        }
        
        
        public override void UpdateSettingsFromUI()
        {
            WelleNor.Actions.SetFileAttributes action = ActionSettings as WelleNor.Actions.SetFileAttributes;
            
            action.failIfNotExist = CommonHelpers.GetValue(this.failIfNotExistCheckEdit);
            // ReadLines is handed the action's existing files object rather than returning a new
            // one.
            this.filesEditor.ReadLines(action.files);
            // Passing by ref lets the panel write both action fields directly; ref works here only
            // because they are fields, not properties.
            this.attributesPanel.ReadAttributes(ref action.attributesValue, ref action.attributesMask);
            
            return;
        }
    }
}
