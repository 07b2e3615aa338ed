/*
 * Sends a pause, continue, start or stop command to a named Windows service on a chosen computer,
 * or reads that service's status, and reports whether the service ends up in the expected state.
 * The service, computer and action settings are kept through SaveToXml/LoadFromXml and CopyFrom.
 * APIVersion and WelleNorThreshold are not written, read or copied by these methods. Execute
 * builds a ServiceController and picks a target status for the action. It sends the command only
 * when the current state and the service's capabilities allow it. It then waits for the target
 * status, with an optional time limit, and compares the final status with that target.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    public sealed class ControlWindowsService : Action
    {
        internal string ServiceNameValue;
        string _serviceStatus;
        /// <summary>
        /// The computer name starts out as a string-table value until a setter or LoadFromXml
        /// replaces it.
        /// </summary>
        internal string ComputerNameValue = StringTable.ReadString(435);
        internal WindowsServiceAction ActionValue = WindowsServiceAction.Continue;

        /// <summary>
        /// Whether the wait for the target state is bounded by WelleNorThreshold.
        /// </summary>
        internal bool APIVersion;

        /// <summary>
        /// The longest wait for the target state, in milliseconds; may hold variables.
        /// </summary>
        internal string WelleNorThreshold;

        public ControlWindowsService()
        {

        }

        internal override string GetCategory()
        {
            return StringTable.ReadString(20513);
        }

        internal override System.Drawing.Image GetIcon()
        {
            return ActionImageProvider.GetControlWindowsService();
        }

        internal override string GetDisplayName()
        {
            return StringTable.ReadString(129488);
        }

        public string ServiceName
        {
            get
            {
                return ServiceNameValue;
            }

            set
            {
                ServiceNameValue = value;
            }
        }

        public string ComputerName
        {
            get
            {
                return ComputerNameValue;
            }

            set
            {
                ComputerNameValue = value;
            }
        }

        public WindowsServiceAction Action
        {
            get
            {
                return ActionValue;
            }

            set
            {
                ActionValue = value;
            }
        }

        /// <summary>
        /// Set only by Execute when the action is GetStatus, so it keeps its previous value after
        /// any other action.
        /// </summary>
        [Help]
        public string ServiceStatus
        {
            get
            {
                return _serviceStatus;
            }

            internal set
            {
                _serviceStatus = value;
            }
        }
        internal override string GetDescription()
        {
            // Format argument 0 is the action's enum name and argument 1 is the service name.
            string format = StringTable.ReadString(129535);
            object[] args = new object[2];
            args[0] = ActionValue.ToString();
            args[1] = ServiceNameValue;
            return string.Format(format, args);
        }
        internal override void AddSettingsPages(List<IActionSettingsPage> Pages, ref int iPosition)
        {
            base.AddSettingsPages(Pages, ref iPosition);
            Pages.Add(new ControlWindowsServiceSettingsPage());
        }
        internal override void SaveToXml(XmlNode node)
        {
            base.SaveToXml(node);
            // The attribute names come from the string table, and LoadFromXml reads the same keys,
            // so the two lists must change together.
            CommonHelpers.SetAttribute(node, ServiceNameValue, StringTable.ReadString(129586));
            CommonHelpers.SetAttribute(node, ComputerNameValue, StringTable.ReadString(129609));
            XmlAttribute action = CommonHelpers.SetAttribute<WindowsServiceAction>(node, ActionValue, StringTable.ReadString(5406));
        }

        internal override void LoadFromXml(XmlNode node)
        {
            base.LoadFromXml(node);
            // Each read passes in the field's current value and uses the same keys as SaveToXml.
            ServiceNameValue = CommonHelpers.GetAttribute(node, ServiceNameValue, StringTable.ReadString(129586));
            ComputerNameValue = CommonHelpers.GetAttribute(node, ComputerNameValue, StringTable.ReadString(129609));
            ActionValue = CommonHelpers.GetAttribute<WindowsServiceAction>(node, ActionValue, StringTable.ReadString(5406));
        }

        internal override void CopyFrom(Action actualCopy)
        {
            base.CopyFrom(actualCopy);

            // Only the action, service name and computer name are copied. ServiceStatus,
            // APIVersion and WelleNorThreshold keep this instance's values.
            ControlWindowsService copy = actualCopy as ControlWindowsService;
            ActionValue = copy.ActionValue;
            ServiceNameValue = copy.ServiceNameValue;
            ComputerNameValue = copy.ComputerNameValue;
        }

        /// <summary>
        /// Returns true only when the service's status matches the target after the optional wait.
        /// A wait timeout gives false, and a bad timeout value gives Error.
        /// </summary>
        internal override bool Execute()
        {
            System.ServiceProcess.ServiceController ctrl = new System.ServiceProcess.ServiceController(ServiceNameValue, ComputerNameValue);
            // ContinuePending is a placeholder that every case replaces, GetStatus included.
            System.ServiceProcess.ServiceControllerStatus status = System.ServiceProcess.ServiceControllerStatus.ContinuePending;
            switch (ActionValue)
            {
                case WindowsServiceAction.Pause:
                    status = System.ServiceProcess.ServiceControllerStatus.Paused;
                    // A command is sent only from Running and only if the service can pause.
                    // Otherwise nothing is sent, but the wait below still targets Paused.
                    if (ctrl.Status == System.ServiceProcess.ServiceControllerStatus.Running)
                    {
                        if (ctrl.CanPauseAndContinue)
                        {
                            ctrl.Pause();
                        }
                    }
                    break;
                case WindowsServiceAction.Continue:
                    status = System.ServiceProcess.ServiceControllerStatus.Running;
                    // Continue is sent only from Paused and only if the service supports pause and
                    // continue. The target is Running either way.
                    if (ctrl.Status == System.ServiceProcess.ServiceControllerStatus.Paused)
                    {
                        if (ctrl.CanPauseAndContinue)
                        {
                            ctrl.Continue();
                        }
                    }
                    break;
                case WindowsServiceAction.Start:
                    status = System.ServiceProcess.ServiceControllerStatus.Running;
                    // Start is sent only from Stopped. A service already starting or running is
                    // just waited on.
                    if (ctrl.Status == System.ServiceProcess.ServiceControllerStatus.Stopped)
                    {
                        ctrl.Start();
                    }
                    break;
                case WindowsServiceAction.Stop:
                    status = System.ServiceProcess.ServiceControllerStatus.Stopped;
                    // Stop is sent only from Running or Paused; a service in a pending state is
                    // left alone and simply waited on.
                    if (ctrl.Status == System.ServiceProcess.ServiceControllerStatus.Running || ctrl.Status == System.ServiceProcess.ServiceControllerStatus.Paused)
                    {
                        if (ctrl.CanStop)
                        {
                            ctrl.Stop();
                        }
                    }
                    break;
                case WindowsServiceAction.GetStatus:
                    // The target becomes the status just read, so the wait and the final check
                    // normally pass unless the service changes in between.
                    status = ctrl.Status;
                    ServiceStatus = status.ToString();
                    break;
            }
            // When the action equals the enum's zero value, the wait is skipped and only the final
            // status check runs.
            if (ActionValue != default(WindowsServiceAction))
            {
                try
                {
                    // With APIVersion off, the wait has no upper bound.
                    TimeSpan timeout = TimeSpan.MaxValue;

                    if (APIVersion)
                    {
                        try
                        {
                            // The threshold is taken as milliseconds. For example, "5000" gives a
                            // five-second limit.
                            timeout = new TimeSpan(0, 0, 0, 0, RunningBuild.ParseIntOrDefault(WelleNorThreshold));
                        }
                        catch (Exception ex)
                        {
                            // A failure while building the timeout is returned as an error with
                            // the flattened exception messages, and no wait takes place.
                            return Error(string.Format(StringTable.ReadString(21815), CommonHelpers.FlattenExceptionMessages(ex)));
                        }
                    }

                    // WaitForStatus throws System.ServiceProcess.TimeoutException when the limit
                    // passes first, and that is turned into false below.
                    ctrl.WaitForStatus(status, timeout);
                }
                catch (System.ServiceProcess.TimeoutException)
                {
                    return false;
                }
            }
            // This check also runs when the wait was skipped, so a command that has not finished
            // yet gives false.
            if (ctrl.Status != status)
            {
                return false;
            }
            return true;
        }

    }
}
