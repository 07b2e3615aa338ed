/*
 * Runs an external program as a build action and reports its output and exit code. Execute clears
 * the per-run buffers, lets a subclass build the arguments in LogBuilder through Prepare, then
 * calls RunProgram, then AfterRun on success. RunProgram starts the process and, when waiting is
 * on, polls it every 300 ms. In that loop it drains output lines, which reader threads queue into
 * a locked list, into the log. It also checks for a stop request and for the timeout. The exit
 * code is then checked against a list of single codes and ranges. The settings are saved to XML
 * attributes, loaded from them and copied between actions.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;
using System.Threading;
using System.Text;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;
using WelleNor.Properties;
using WelleNor;
using D = System.Diagnostics;
using System.ComponentModel;
using System.Diagnostics;

namespace WelleNor.Actions
{
    [Category("External Program Properties")]
    public abstract class RunExternalProgramAction : Action
    {
        #region fields

        /// <summary>
        /// Cache for ExternalProgramOutput; null means OutputBuilder must be read again, so Execute
        /// resets it at the start of each run.
        /// </summary>
        internal string OutputText = null;
        /// <summary>
        /// Run state filled in by RunProgram and exposed by the read-only Process* properties; each
        /// is set in its own try, so any of them may keep its previous value if reading it fails.
        /// </summary>
        internal Process StartedProcess = null;
        internal int StartedProcessId = 0;
        internal string StartedProcessName = null;
        internal string StartedProcessFileName = null;

        /// <summary>
        /// Not loaded from or saved to XML here, but carried over by CopyFrom.
        /// </summary>
        internal bool UseShellExecute = false;

        /// <summary>
        /// Holds the argument text that Prepare builds with the append helpers; RunProgram uses it
        /// as the command line whenever it is not empty.
        /// </summary>
        internal StringBuilder LogBuilder = new StringBuilder();
        internal StringBuilder OutputBuilder = new StringBuilder();

        /// <summary>
        /// Output lines queued by the process reader threads and drained by the waiting thread;
        /// every access takes a lock on this list.
        /// </summary>
        List<LogEntry> _filteredOutputMessages = new List<LogEntry>();

        internal bool WaitForExitEnabled = true;
        internal bool LogOutputEnabled = true;
        /// <summary>
        /// Comma- or semicolon-separated exit codes and colon ranges accepted as success; see
        /// IsAcceptableExitCode for the format.
        /// </summary>
        internal string SuccessCodeList = ActionBaseSR.RunExternalProgramActionSuccessExitCodesDefaultValue;
        internal string ExePath;
        internal string CmdLineArgs;
        /// <summary>
        /// Given to ProcessStartInfo.Verb in RunProgram and persisted under the verb attribute, not
        /// added to the arguments.
        /// </summary>
        internal string ArgumentsText = "";
        internal bool NoWindowFlag = true;
        internal ProcessWindowStyle WindowStyleValue = ProcessWindowStyle.Hidden;
        internal ProcessPriorityClass PriorityValue = ProcessPriorityClass.Normal;

        internal string WorkDirectory;
        internal bool ErrorDialogEnabled;

        /// <summary>
        /// Set only after a waited-for run ends.
        /// </summary>
        internal int ExitCodeValue = 0;
        internal bool IgnoreExitFlag = false;

        /// <summary>
        /// Time in seconds after which the program is stopped and the action fails; empty or 0
        /// (what the settings page writes when no time is given) for no limit. May hold variables.
        /// </summary>
        internal string Timeout;

        #endregion

        public RunExternalProgramAction()
        {
        }

        /// <summary>
        /// Builds the command line afresh through the pre-run hook, runs the program, then the
        /// post-run hook when the program succeeded.
        /// </summary>
        internal override bool Execute()
        {
            // The buffers are reset here because the same action object can be run more than once,
            // and text from the previous run would otherwise leak into the new command line and
            // output.
            LogBuilder.Length = 0;
            OutputBuilder.Length = 0;
            OutputText = null;
            Prepare();
            // AfterRun is skipped when RunProgram reports failure, so post-run steps only see a
            // successful program.
            if (!RunProgram())
            {
                return false;
            }
            AfterRun();
            return true;
        }

        /// <summary>
        /// Sets the program and its arguments before the run; the append helpers build the
        /// arguments in LogBuilder.
        /// </summary>
        internal virtual void Prepare()
        {
        }

        /// <summary>
        /// Runs after the program ended successfully.
        /// </summary>
        internal virtual void AfterRun()
        {
        }

        internal override string GetDisplayName()
        {
            return "run-executable-32";
        }

        /// <summary>
        /// Expands variables in the text and appends it to the arguments only when the condition
        /// holds.
        /// </summary>
        internal void AppendLog(string text, bool condition)
        {
            CommonHelpers.AppendIf(LogBuilder, RunningBuild.ExpandVariables(text), condition);
        }

        /// <summary>
        /// Each Append helper expands variables in the value, writes it to LogBuilder in its own
        /// CommonHelpers format, and returns the expanded value so Prepare can reuse it.
        /// </summary>
        internal string AppendExpanded(string name, string value)
        {
            value = RunningBuild.ExpandVariables(value);
            CommonHelpers.AppendQuotedIfNotEmpty(LogBuilder, name, value);
            return value;
        }

        /// <summary>
        /// Appends each list item in turn, in list order; the returned expanded values are not
        /// kept.
        /// </summary>
        internal void ExpandAll(List<string> list)
        {
            for (int i = 0; i < list.Count; i++)
            {
                ExpandValue(list[i]);
            }
        }

        /// <summary>
        /// Appends each item of the list paired with the same name, in list order.
        /// </summary>
        internal void ExpandAllWith(List<string> list, string name)
        {
            for (int i = 0; i < list.Count; i++)
            {
                AppendValue(name, list[i]);
            }
        }

        internal string ExpandValue(string value)
        {
            value = RunningBuild.ExpandVariables(value);
            CommonHelpers.AppendQuoted(LogBuilder, value);
            return value;
        }

        /// <summary>
        /// A null or empty value is returned unchanged and nothing is appended, unlike ExpandValue.
        /// </summary>
        internal string ExpandAndLog(string value)
        {
            if (CommonHelpers.IsNullOrEmpty(value))
            {
                return value;
            }

            value = RunningBuild.ExpandVariables(value);
            CommonHelpers.AppendQuoted(LogBuilder, value);
            return value;
        }

        internal string AppendValue(string name, string value)
        {
            value = RunningBuild.ExpandVariables(value);
            CommonHelpers.AppendQuoted(LogBuilder, name, value);
            return value;
        }

        internal string AppendPath(string name, string value)
        {
            value = RunningBuild.ExpandVariables(value);
            CommonHelpers.AppendColonPairIfNotEmpty(LogBuilder, name, value);
            return value;
        }

        internal string AppendCommand(string name, string value)
        {
            value = RunningBuild.ExpandVariables(value);
            CommonHelpers.AppendColonPair(LogBuilder, name, value);
            return value;
        }

        internal string AppendWorkingDir(string name, string value)
        {
            value = RunningBuild.ExpandVariables(value);
            CommonHelpers.AppendPairIfNotEmpty(LogBuilder, name, value);
            return value;
        }

        internal string AppendArguments(string name, string value)
        {
            value = RunningBuild.ExpandVariables(value);
            CommonHelpers.AppendPair(LogBuilder, name, value);
            return value;
        }

        internal string AppendEnvironment(string name, string value)
        {
            value = RunningBuild.ExpandVariables(value);
            CommonHelpers.AppendAssignmentIfNotEmpty(LogBuilder, name, value);
            return value;
        }

        internal string AppendComment(string name, string value)
        {
            value = RunningBuild.ExpandVariables(value);
            CommonHelpers.AppendAssignment(LogBuilder, name, value);
            return value;
        }

        private void LogOutputMessage(string message)
        {
            // Collects output text that ExternalProgramOutput later returns in one string.
            CommonHelpers.AppendWithSeparator(OutputBuilder, message);
        }

        [Help]
        public string ExternalProgramOutput
        {
            get
            {
                // The string is built once per run and cached until Execute clears OutputText.
                if (OutputText == null)
                {
                    OutputText = OutputBuilder.ToString();
                }

                return OutputText;
            }
        }

        internal protected override void OnLogMessage()
        {
            // Only messages whose source is External, the tag LogMessageList gives the program's
            // own lines, go into the output text; the action's own log messages are left out.
            if (MessageSource == LogMessageSource.External)
            {
                LogOutputMessage(MessageText);
            }
        }

        [Help]
        public Process Process
        {
            get
            {
                return StartedProcess;
            }
        }

        [Help]
        public int ProcessID
        {
            get
            {
                return StartedProcessId;
            }
        }

        [Help]
        public string ProcessName
        {
            get
            {
                return StartedProcessName;
            }
        }

        [Help]
        public string ProcessFileName
        {
            get
            {
                return StartedProcessFileName;
            }
        }

        internal override bool RunProgram()
        {
            string expandedExePath = ExePath;
            try
            {
                // log start info
                string expandedCmdLine;
                // If Prepare appended anything, that text replaces the CommandLine setting
                // entirely; otherwise CommandLine is expanded and used as given.
                if (LogBuilder.Length > 0)
                {
                    expandedCmdLine = LogBuilder.ToString();
                }
                else
                {
                    expandedCmdLine = RunningBuild.ExpandVariables(CmdLineArgs);
                }
                expandedExePath = RunningBuild.ExpandVariables(ExePath);
                string expandedWorkDir = RunningBuild.ExpandVariables(WorkDirectory);

                // The finally closes the properties section even if one of the log calls throws.
                try
                {
                    Log(ActionBaseSR.RunExternalProgramActionProperties, SectionType.Properties, LogMessageType.Detail);
                    Log(ActionBaseSR.RunExternalProgramActionProperties_ExecutablePath(expandedExePath));
                    Log(ActionBaseSR.RunExternalProgramActionProperties_CommandLine(expandedCmdLine));
                    Log(ActionBaseSR.RunExternalProgramActionProperties_WorkingDir(expandedWorkDir));
                }
                finally
                {
                    CloseLogSection();
                }

                // Checked after logging so the empty path still shows in the log next to the
                // error.
                if (CommonHelpers.IsNullOrEmpty(expandedExePath))
                {
                    return Error(ActionBaseSR.ProcessExecutableCanNotBeEmpty);
                }

                // Build start info
                ProcessStartInfo processStartInfo = new ProcessStartInfo(expandedExePath, expandedCmdLine);

                processStartInfo.CreateNoWindow = NoWindowFlag;
                processStartInfo.ErrorDialog = ErrorDialogEnabled;

                processStartInfo.WindowStyle = WindowStyleValue;

                processStartInfo.UseShellExecute = UseShellExecute;
                // Streams are redirected only when waiting and logging, because only then are they
                // read below; a redirected pipe that nobody drains can fill up and block the
                // program.
                processStartInfo.RedirectStandardInput = WaitForExitEnabled && LogOutputEnabled;
                processStartInfo.RedirectStandardError = WaitForExitEnabled && LogOutputEnabled;
                processStartInfo.RedirectStandardOutput = WaitForExitEnabled && LogOutputEnabled;

                processStartInfo.WorkingDirectory = expandedWorkDir;
                // Verb only affects the start when UseShellExecute is on.
                processStartInfo.Verb = ArgumentsText;

                // Run Process
                StartedProcess = Process.Start(processStartInfo);
                // Process.Start can return null when no new process is started; the action then
                // counts as successful without waiting.
                if (StartedProcess != null)
                {
                    // Nothing is written to a redirected input, so it is closed: a program that
                    // reads it sees its end instead of waiting for ever.
                    if (processStartInfo.RedirectStandardInput)
                        StartedProcess.StandardInput.Close();

                    try
                    {
                        StartedProcessId = StartedProcess.Id;
                    }
                    catch { }

                    try
                    {
                        StartedProcessName = StartedProcess.ProcessName;
                    }
                    catch { }

                    try
                    {
                        // Reading MainModule can throw, for example when the process has already
                        // exited or access is denied, so a failure just leaves the file name
                        // unset.
                        StartedProcessFileName = StartedProcess.MainModule.FileName;
                    }
                    catch { }

                    try
                    {
                        // Setting the priority throws if the process has already ended; that
                        // failure is ignored so a quick program still succeeds.
                        StartedProcess.PriorityClass = PriorityValue;
                    }
                    catch
                    {
                    }

                    // Without waiting, the action succeeds as soon as the process starts, and the
                    // exit code is not checked.
                    if (WaitForExitEnabled)
                    {
                        DateTime startTime = DateTime.Now;
                        // An empty Timeout, or one that expands to 0, leaves the limit at
                        // ulong.MaxValue, which the elapsed time never reaches.
                        ulong timeout = ulong.MaxValue;
                        if (!CommonHelpers.IsNullOrEmpty(Timeout))
                        {
                            try
                            {
                                timeout = RunningBuild.ExpandTimeProperty(Timeout);
                                if (timeout == 0)
                                {
                                    timeout = ulong.MaxValue;
                                }
                            }
                            catch(Exception ex)
                            {
                                // A Timeout that cannot be expanded fails the action before the
                                // wait begins, while the started process keeps running.
                                return Error(ActionBaseSR.WrongTimePropertyFormat(CommonHelpers.FlattenExceptionMessages(ex)));
                            }
                        }

                        if (this.LogOutputEnabled)
                        {
                            // The handlers must be attached before BeginErrorReadLine and
                            // BeginOutputReadLine, because lines start arriving as soon as reading
                            // begins.
                            StartedProcess.ErrorDataReceived += new DataReceivedEventHandler(OnErrorDataReceived);
                            StartedProcess.OutputDataReceived += new DataReceivedEventHandler(OnOutputDataReceived);

                            StartedProcess.BeginErrorReadLine();
                            StartedProcess.BeginOutputReadLine();
                        }

                        try
                        {
                            // Waiting in 300 ms slices keeps the log live and lets a stop request
                            // or the timeout act while the program runs. For example, if
                            // ExpandTimeProperty returned 5000, the value is compared with elapsed
                            // milliseconds, so it is exceeded after about 17 slices (about 5100
                            // ms).
                            while(!StartedProcess.WaitForExit(300))
                            {
                                LogMessageList();
                                CheckForStop();

                                TimeSpan elapsed = DateTime.Now - startTime;
                                if (elapsed.TotalMilliseconds > (double)timeout)
                                {
                                    // timeout exceeded: kill the process and throw an exception
                                    Log(ActionBaseSR.ProcessTimeoutExceeded_Timeout(timeout), LogMessageType.Error);
                                    try
                                    {
                                        StartedProcess.Kill();
                                    }
                                    catch
                                    {
                                    }
                                    Exit();
                                }
                            }
                        }
                        catch (ActionStopException)
                        {
                            // On a stop request the program is killed before the exception is
                            // rethrown, so it does not keep running after the action ends.
                            try
                            {
                                StartedProcess.Kill();
                            }
                            catch
                            {
                            }

                            throw;
                        }

                        // The wait without a time limit also waits for the asynchronous readers to
                        // deliver the last redirected lines, which a timed wait may return before.
                        StartedProcess.WaitForExit();

                        // This final drain logs the lines that arrived after the last poll of the
                        // loop.
                        LogMessageList();

                        ExitCodeValue = StartedProcess.ExitCode;
                        Log(string.Format(ActionBaseSR.ProcessExitCode, ExitCodeValue.ToString(), ""));

                        // The exit code has already been logged, so a rejected code still shows
                        // its value before the error line.
                        if (!IsAcceptableExitCode(StartedProcess.ExitCode))
                        {
                            Log(ActionBaseSR.ProcessTerminatedWithAByError(""), LogMessageType.Error);
                            return false;
                        }
                    }
                }
            }
            catch (Win32Exception ex)
            {
                // Native error 2 is the Windows file-not-found code, reported with the expanded
                // path so the message shows what was actually looked for.
                if (ex.NativeErrorCode == 2)
                {
                    return Error(ActionBaseSR.ExecutableNotFoundOnTheDisk, expandedExePath);
                }

                return Error(ex);
            }

            return true;
        }

        private void LogMessageList()
        {
            LogEntry info;
            bool lockTaken = false;
            // The list reference is copied into a local, so the same object is locked and later
            // released even if the field changed.
            List<LogEntry> _filteredOutputMessagesLock = _filteredOutputMessages;

            try
            {
                // lockTaken is set only once the lock is really held, so the finally never
                // releases a lock this thread does not own.
                Monitor.Enter(_filteredOutputMessagesLock, ref lockTaken);
                foreach (LogEntry entry in _filteredOutputMessages)
                {
                    info = entry;
                    // Lines are logged while the lock is held, so reader threads wait until the
                    // batch is written; this keeps the order of the lines and stops entries from
                    // being lost to the Clear below.
                    Log(info.Text, info.Level, LogMessageSource.External);
                }
                _filteredOutputMessages.Clear();
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(_filteredOutputMessagesLock);
                }
            }
        }

        /// <summary>
        /// Called on process reader threads, so it takes the same lock as LogMessageList before
        /// adding to the shared list.
        /// </summary>
        private void AddOutputMessage(string message, LogMessageType messageType)
        {
            LogEntry info;
            bool lockTaken = false;
            List<LogEntry> _filteredOutputMessagesLock = _filteredOutputMessages;

            try
            {
                Monitor.Enter(_filteredOutputMessagesLock, ref lockTaken);
                info = new LogEntry();
                info.Text = message;
                info.Level = messageType;
                _filteredOutputMessages.Add(info);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(_filteredOutputMessagesLock);
                }
            }
        }

        private void OnOutputDataReceived(object sender, DataReceivedEventArgs e)
        {
            // A null Data marks the end of the stream and is not queued.
            if (e.Data != null)
            {
                AddOutputMessage(e.Data, LogMessageType.Normal);
            }
        }

        private void OnErrorDataReceived(object sender, DataReceivedEventArgs e)
        {
            if (e.Data != null)
            {
                // Standard error lines are queued at error level, so they show as errors in the
                // log but do not fail the action by themselves.
                AddOutputMessage(e.Data, LogMessageType.Error);
            }
        }

        private bool IsAcceptableExitCode(int code)
        {
            // IgnoreExitCode, or an empty success list, accepts every exit code.
            if (IgnoreExitFlag)
            {
                return true;
            }

            if (CommonHelpers.IsNullOrEmpty(SuccessCodeList))
            {
                return true;
            }

            // returns success if exit code was found in success exit codes
            string[] exitCodes = SuccessCodeList.Split(new char[2] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string exitCode in exitCodes)
            {
                string from;
                string to;
                int start;
                int end;

                CommonHelpers.Divide(exitCode, ':', out from, out to, ParseOptions.Trim);
                // A null second part is handled as an entry with no colon, which is compared as
                // one code.
                if (to == null)
                {
                    // not a range
                    if (int.TryParse(exitCode, out start) && (code == start))
                    {
                        return true;
                    }
                }
                else
                {
                    // a range
                    if (from == "")
                    {
                        start = int.MinValue;
                    }
                    else if( !int.TryParse(from, out start))
                    {
                        // A range end that does not parse makes that entry never match, and the
                        // loop moves on to the next entry.
                        continue;
                    }

                    if (to == "")
                    {
                        end = int.MaxValue;
                    }
                    else if( !int.TryParse(to, out end))
                    {
                        continue;
                    }

                    if ((code >= start) && (code <= end))
                    {
                        return true;
                    }
                }
            }


            // No entry matched, including when every entry failed to parse.
            return false;
        }

        #region public properities

        /// <summary>
        /// The public properties below are plain wrappers over the internal fields that RunProgram
        /// reads, so a setter takes effect on the next run.
        /// </summary>
        public bool WaitForCompletion
        {
            get { return this.WaitForExitEnabled; }

            set
            {
                WaitForExitEnabled = value;
            }
        }

        public bool LogOutput
        {
            get { return this.LogOutputEnabled; }

            set
            {
                LogOutputEnabled = value;
            }
        }

        public string SuccessExitCodes
        {
            get { return this.SuccessCodeList; }

            set
            {
                SuccessCodeList = value;
            }
        }

        public bool CreateNoWindow
        {
            get { return this.NoWindowFlag; }

            set
            {
                NoWindowFlag = value;
            }
        }

        public bool ErrorDialog
        {
            get { return this.ErrorDialogEnabled; }

            set
            {
                ErrorDialogEnabled = value;
            }
        }

        public ProcessWindowStyle ProcessWindowStyle
        {
            get { return this.WindowStyleValue; }

            set
            {
                WindowStyleValue = value;
            }
        }

        public string ExecutablePath
        {
            get { return this.ExePath; }

            set
            {
                ExePath = value;
            }
        }

        public string CommandLine
        {
            get { return this.CmdLineArgs; }

            set
            {
                CmdLineArgs = value;
            }
        }

        public string WorkingDir
        {
            get { return this.WorkDirectory; }

            set
            {
                WorkDirectory = value;
            }
        }

        /// <summary>
        /// Read-only; holds the code from the last waited-for run, and keeps it until a later
        /// waited run ends.
        /// </summary>
        [Help]
        public int ExitCode
        {
            get { return this.ExitCodeValue; }
        }

        public bool IgnoreExitCode
        {
            get { return this.IgnoreExitFlag; }

            set
            {
                IgnoreExitFlag = value;
            }
        }

        public ProcessPriorityClass Priority
        {
            get { return this.PriorityValue; }

            set
            {
                PriorityValue = value;
            }
        }

        #endregion

        #region IXmlPersist Members

        internal override void LoadFromXml(XmlNode node)
        {
            base.LoadFromXml(node);

            // Reads the same attributes SaveToXml writes, using the same names, including the
            // literal "Timeout"; a name changed on one side only would drop that setting when it
            // is loaded again.
            ExePath = CommonHelpers.GetAttribute(node, ExePath, ActionSR.AttrExecutablePath);
            CmdLineArgs = CommonHelpers.GetAttribute(node, CmdLineArgs, ActionSR.AttrCommandLine);
            WorkDirectory = CommonHelpers.GetAttribute(node, WorkDirectory, ActionSR.AttrWorkingDir);
            IgnoreExitFlag = CommonHelpers.GetAttribute(node, IgnoreExitFlag, ActionSR.AttrIgnoreExitCode);
            SuccessCodeList = CommonHelpers.GetAttribute(node, SuccessCodeList, ActionSR.AttrSuccessExitCodes);
            LogOutputEnabled = CommonHelpers.GetAttribute(node, LogOutputEnabled, ActionSR.AttrLogOutput);
            WaitForExitEnabled = CommonHelpers.GetAttribute(node, WaitForExitEnabled, ActionSR.AttrWaitForCompletion);
            ArgumentsText = CommonHelpers.GetAttribute(node, ArgumentsText, ActionSR.AttrVerb);
            PriorityValue = CommonHelpers.GetAttribute<ProcessPriorityClass>(node, PriorityValue, ActionSR.AttrPriority);
            // CreateNoWindow, ErrorDialog, ProcessWindowStyle and UseShellExecute are not read
            // from XML here.
            Timeout = CommonHelpers.GetAttribute(node, Timeout, "Timeout");
        }

        internal override void SaveToXml(XmlNode node)
        {
            base.SaveToXml(node);

            CommonHelpers.SetAttribute(node, ExePath, ActionSR.AttrExecutablePath);
            CommonHelpers.SetAttribute(node, CmdLineArgs, ActionSR.AttrCommandLine);
            CommonHelpers.SetAttribute(node, WorkDirectory, ActionSR.AttrWorkingDir);
            CommonHelpers.SetAttribute(node, IgnoreExitFlag, ActionSR.AttrIgnoreExitCode);
            CommonHelpers.SetAttribute(node, SuccessCodeList, ActionSR.AttrSuccessExitCodes);
            CommonHelpers.SetAttribute(node, WaitForExitEnabled, ActionSR.AttrWaitForCompletion);
            CommonHelpers.SetAttribute(node, LogOutputEnabled, ActionSR.AttrLogOutput);
            CommonHelpers.SetAttribute(node, ArgumentsText, ActionSR.AttrVerb);
            XmlAttribute attrPriority;
            // The priority is stored as an enum through the generic overload, matching the generic
            // read in LoadFromXml.
            attrPriority = CommonHelpers.SetAttribute<ProcessPriorityClass>(node, PriorityValue, ActionSR.AttrPriority);
            CommonHelpers.SetAttribute(node, Timeout, "Timeout");
        }

        #endregion

        /// <summary>
        /// Assigns the properties of the specified Action to the current Action.
        /// </summary>
        /// <param name="sourceAction">The Action to be assigned.</param>
        internal override void CopyFrom(Action sourceAction)
        {
            base.CopyFrom(sourceAction);

            // The cast result is used without a null check, so the source must be a
            // RunExternalProgramAction.
            RunExternalProgramAction source = sourceAction as RunExternalProgramAction;

            ExePath = source.ExePath;
            CmdLineArgs = source.CmdLineArgs;
            WorkDirectory = source.WorkDirectory;

            WaitForExitEnabled = source.WaitForExitEnabled;
            LogOutputEnabled = source.LogOutputEnabled;
            SuccessCodeList = source.SuccessCodeList;
            UseShellExecute = source.UseShellExecute;
            ArgumentsText = source.ArgumentsText;
            PriorityValue = source.PriorityValue;
            IgnoreExitFlag = source.IgnoreExitFlag;
            // Only settings are copied; run state such as the process, exit code and output
            // buffers stays with each action.
            Timeout = source.Timeout;
        }

        #region schema support

        internal override void AddSettingsPages(List<IActionSettingsPage> settingsPageList, ref int insertPos)
        {
            base.AddSettingsPages(settingsPageList, ref insertPos);

            // The page is told whether this action is exactly RunExternalProgram, so it can tell
            // that type apart from subclasses that build their own command line.
            settingsPageList.Add(new RunExternalProgramSettingsControl(GetType() == typeof(RunExternalProgram)));
        }

        #endregion

        /// <summary>
        /// One queued output line and its log level, moved from the reader threads to the waiting
        /// thread.
        /// </summary>
        private sealed class LogEntry
        {
            internal string Text;
            internal LogMessageType Level;

            public LogEntry()
            {
            }
        }
    }
}
