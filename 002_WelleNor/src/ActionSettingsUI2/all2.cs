/*
 * Defines a void callback signature taking a sender and a BuildResultContext.
 */
namespace WelleNor.ActionSettingsUI2
{
    /// <summary>
    /// Handlers return nothing, so they cannot hand a result back to the invoker.
    /// </summary>
    internal delegate void ItemChangedHandler(object sender, BuildResultContext e);
}
