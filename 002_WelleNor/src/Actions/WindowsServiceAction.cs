/*
 * Operation on a Windows service: get status, start, stop, pause or continue.
 */
namespace WelleNor.Actions
{
    public enum WindowsServiceAction
    {
        GetStatus,
        Start,
        Stop,
        Pause,
        Continue
    }
}
