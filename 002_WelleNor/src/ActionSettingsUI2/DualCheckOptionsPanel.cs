/*
 * Copies two size settings and two check states between this panel's controls and a
 * DualCheckSettings object, in both directions. Each direction calls the base method first, then
 * handles the four values this panel adds.
 */
namespace WelleNor.ActionSettingsUI2
{
    using System.Windows.Forms;
    
    
    /// <summary>
    /// Provides GUI for <see cref="DualCheckSettings"/>.
    /// </summary>
    internal sealed partial class DualCheckOptionsPanel : FtpSettingsPanel
    {
        public DualCheckOptionsPanel()
        {
            InitializeComponent();
        }
        
        
        public override void SaveToSettings()
        {
            // The base call runs first, so the inherited settings are stored before the four
            // values below.
            base.SaveToSettings();
            // Settings must hold a DualCheckSettings; otherwise the as-cast gives null and the
            // next assignment throws.
            DualCheckSettings settings = Settings as DualCheckSettings;
            
            settings.FirstSize = this.firstSizeControl.GetSettings();
            settings.SecondSize = this.secondSizeControl.GetSettings();
            settings.FirstChecked = this.firstCheckEdit.Checked;
            settings.SecondChecked = this.secondCheckEdit.Checked;
            
            return;
        }
        
        
        public override void LoadFromSettings()
        {
            base.LoadFromSettings();
            DualCheckSettings settings = Settings as DualCheckSettings;
            
            this.firstSizeControl.SetSettings(settings.FirstSize);
            this.secondSizeControl.SetSettings(settings.SecondSize);
            this.firstCheckEdit.Checked = settings.FirstChecked;
            this.secondCheckEdit.Checked = settings.SecondChecked;
            
            return;
        }
    }
}
