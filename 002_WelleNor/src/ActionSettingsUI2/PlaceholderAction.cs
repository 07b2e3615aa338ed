/*
 * An action that adds only a display name read from the string table, reused through a static
 * Instance.
 */
namespace WelleNor.ActionSettingsUI2 {
    internal sealed class PlaceholderAction : WelleNor.Actions.Action {
        public PlaceholderAction() {
        }
        internal static PlaceholderAction Instance = new PlaceholderAction();
        internal override string GetDisplayName() {
            return StringTable.ReadString(66633);
        }
    }
}
