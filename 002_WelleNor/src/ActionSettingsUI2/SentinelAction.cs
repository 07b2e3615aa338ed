/*
 * An action marked by Id -2, reused through a static Instance field.
 */
namespace WelleNor.ActionSettingsUI2 {
    internal sealed class SentinelAction : WelleNor.Actions.Action {
        internal SentinelAction() {
            Id = -2L;
        }
        internal static SentinelAction Instance = new SentinelAction();
    }
}
