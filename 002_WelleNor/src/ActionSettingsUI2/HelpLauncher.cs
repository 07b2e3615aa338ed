/*
 * Opens topics in the compiled help file that sits in the directory returned by
 * CommonHelpers.GetMyPath. Some topic keys are first swapped for the help unit that covers them,
 * and then Windows Forms is asked to show the help. The type overload builds a topic string around
 * the type's name and passes it to the string overload.
 */
namespace WelleNor.ActionSettingsUI2 {
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using WelleNor;
    using System.IO;

    internal static class HelpLauncher {
        /// <summary>
        /// This is a hidden parent control for Help.ShowHelp, created once and reused on every
        /// call.
        /// </summary>
        static Control mDummy;
        static Dictionary<string, string> _HelpUnitLookup;

        static HelpLauncher() {
            mDummy = new Control();
            var settings = new Dictionary<string, string>();
            settings.Add("ProjAssemblyInfo", "VisualBuildApplyPatches");
            settings.Add("SignTool", "VisualBuildApplyPatches");
            settings.Add("HCopy", "VisualBuildApplyPatches");
            settings.Add("PhaserInfo", "PhaserReleasePrep");
            settings.Add("SvnInfoCron", "PhaserReleasePrep");
            _HelpUnitLookup = settings;
        }

        internal static void ShowHelp(String topic) {
            GC.KeepAlive(mDummy);
            String chmFile = Path.Combine(CommonHelpers.GetMyPath(), "WelleNorHelp.chm");
            string responseText;
            // Keys in the lookup are replaced by their shared topic, so ProjAssemblyInfo, SignTool
            // and HCopy all open the same page. Any other topic passes through unchanged.
            if(_HelpUnitLookup.TryGetValue(topic, out responseText)) topic = responseText;
            Help.ShowHelp(mDummy, chmFile, HelpNavigator.Topic, topic);
        }

        internal static void ShowHelp(Type type) { ShowHelp(StringTable.ReadString(1774) + InvariantCultureFormatter.Format(type.ToString()) + StringTable.ReadString(1793)); }
    }
}
