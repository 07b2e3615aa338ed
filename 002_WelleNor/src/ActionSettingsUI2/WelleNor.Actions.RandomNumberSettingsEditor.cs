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

            // Only the random radio is tested; any other state, including neither radio checked,
            // saves as sequential incremental.
            obj.ModeValue = (radioFilesKeepRandom.Checked? Actions.RandomNumberGenerationMode.RandomMersenneTwister : Actions.RandomNumberGenerationMode.SequentialIncremental);
            obj.MaximumValue       = (int)numMaximumNumber.Value;
            // The cast to int drops any fractional part of the spin value; minimum is not checked
            // against maximum here.
            obj.MinimumValue       = (int)numMinimumNumber.Value;
        }

        public override void UpdateUIFromSettings()
        {
            WelleNor.Actions.GenerateRandomNumber obj = (WelleNor.Actions.GenerateRandomNumber)ActionSettings;

            // Any mode other than the Mersenne Twister one selects the sequential radio.
            if (obj.ModeValue == Actions.RandomNumberGenerationMode.RandomMersenneTwister)
                radioFilesKeepRandom.Checked = true;
            else
                radioSSI.Checked = true;

            numMaximumNumber.Value = obj.MaximumValue;
            numMinimumNumber.Value = obj.MinimumValue;
        }
    }
}
