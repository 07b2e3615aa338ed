using System.Windows.Forms;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed partial class RandomNumberSettingsEditor : ActionSettingsControl
    {
        public RandomNumberSettingsEditor()
        {
            InitializeComponent();
        }

        public override void UpdateSettingsFromUI()
        {
            WelleNor.Actions.GenerateRandomNumber obj = (WelleNor.Actions.GenerateRandomNumber)ActionSettings;

            // Only the random radio (an integer between the bounds) is tested; any other state,
            // including neither radio checked, saves as the double mode.
            obj.ModeValue = (radioFilesKeepRandom.Checked? Actions.RandomNumberGenerationMode.Integer : Actions.RandomNumberGenerationMode.Double);
            obj.MaximumValue       = (int)numMaximumNumber.Value;
            // The cast to int drops any fractional part of the spin value; minimum is not checked
            // against maximum here.
            obj.MinimumValue       = (int)numMinimumNumber.Value;
        }

        public override void UpdateUIFromSettings()
        {
            WelleNor.Actions.GenerateRandomNumber obj = (WelleNor.Actions.GenerateRandomNumber)ActionSettings;

            // Any mode other than the integer one selects the other radio.
            if (obj.ModeValue == Actions.RandomNumberGenerationMode.Integer)
                radioFilesKeepRandom.Checked = true;
            else
                radioSSI.Checked = true;

            numMaximumNumber.Value = obj.MaximumValue;
            numMinimumNumber.Value = obj.MinimumValue;
        }
    }
}
