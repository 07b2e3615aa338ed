/*
 * Declares a native-style timer callback delegate and an interface through which a build reports
 * its own start and end, each action's start and end, section starts and log messages.
 */
using System;

namespace WelleNor.ActionSettingsUI2
{
    internal delegate void WaitTimerCallback(IntPtr lpParameter, int TimerOrWaitFired);

    internal interface IBuildEventSink
    {
        void LogMessage(WelleNor.Actions.Action action, string message, WelleNor.LogMessageType messageType);
        /// <summary>
        /// Unlike the overload above, this one also passes the section type the message belongs to.
        /// </summary>
        void LogMessage(WelleNor.Actions.Action action, string message, WelleNor.SectionType sectionType, WelleNor.LogMessageType messageType);
        void SectionStarted(WelleNor.Actions.Action action, string title, WelleNor.SectionType sectionType);
        void ActionStarted(WelleNor.Actions.Action action);
        void ActionFinished(WelleNor.Actions.Action action);
        void BuildStarted(WelleNor.BuildManager buildManager);
        void BuildFinished(WelleNor.BuildManager buildManager);
    }
}
