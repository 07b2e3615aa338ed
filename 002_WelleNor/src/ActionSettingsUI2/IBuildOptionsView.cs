/*
 * Declares a Windows Forms view contract for loading, reading, refreshing and resetting build
 * options.
 */
namespace WelleNor.ActionSettingsUI2
{
    internal interface IBuildOptionsView
    {
        System.Windows.Forms.Control GetView();
        void ApplyOptions(global::WelleNor.BuildOptions options);
        global::WelleNor.BuildOptions GetOptions();
        void Refresh();
        void Reset();
    }
}
