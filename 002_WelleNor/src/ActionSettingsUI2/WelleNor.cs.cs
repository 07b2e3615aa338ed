/*
 * Gathers environment variables from three scopes into one record source, and holds the program's
 * entry points. EnvironmentConfig builds its single Instance on first use by filling Entries with
 * EnvironmentEntry objects, which reject writes. Program.Main runs startup checks and then passes
 * the arguments with Driver.UI to SingletonHolder0202. Start parses options and then either shows
 * MainForm2 or runs a BuildManager that the console can cancel with Escape. OnUnhandledError turns
 * exceptions into messages or log settings, depending on the driver.
 */
namespace WelleNor.ActionSettingsUI2
{
    /// <summary>
    /// A read-only setting whose value comes from a stored MethodInfo, called with the target and
    /// the setting name.
    /// </summary>
    sealed class ReflectedMemberAccessor : VariableSetting
    {
        internal System.Reflection.MethodInfo Method;

        internal ReflectedMemberAccessor(System.Reflection.MethodInfo method) {
            this.Method = method;
        }

        internal override object ReadValue(object target, string name) {
            // The argument array is [target, name], so Method must take exactly these two
            // parameters in this order.
            return SingletonHolder0302.Call(Method, target, new object[]
            {
            target, name
            });
        }

        internal override void WriteValue(object target, object value, string name) {
            // Writing is unsupported, so every call throws whatever SingletonHolder1013.Invoke
            // returns.
            throw SingletonHolder1013.Invoke();
        }
    }
}
namespace WelleNor.ActionSettingsUI2
{
    sealed class EnvironmentEntry : VariableSetting
    {
        public EnvironmentEntry() {
        }

        internal EnvironmentEntry(string name, object value) : base (name, value) {
        }

        internal override void WriteValue(object target, object value, string name) {
            // Environment entries are read-only here: every write throws, and nothing is assigned.
            throw ExceptionFactory.Invoke(StringTable.ReadString(121116));
        }
    }
}
namespace WelleNor.ActionSettingsUI2
{
    sealed class EnvironmentConfig : IRecordSource, IImageSource
    {
        /// <summary>
        /// Entries accumulates across all three scopes, and nothing removes duplicates, so a name
        /// set in both Machine and User scope appears twice.
        /// </summary>
        internal BuildProjectHandle Entries = new BuildProjectHandle();

        /// <summary>
        /// The constructor is private and loads at once, so the static Instance initializer below
        /// is the only place it runs and Entries is filled before any caller sees it.
        /// </summary>
        EnvironmentConfig() {
            LoadVariables();
        }

        internal static EnvironmentConfig Instance = new EnvironmentConfig();

        BuildProjectHandle IRecordSource.GetRecord() {
            // This returns the live Entries collection, so callers see any later additions.
            return Entries;
        }

        PriorityLevel IRecordSource.GetSummary() {
            return PriorityLevel.Low;
        }

        string IRecordSource.GetName() {
            return StringTable.ReadString(132593);
        }

        string IRecordSource.GetDescription() {
            return StringTable.ReadString(132636);
        }

        string IRecordSource.GetTitle() {
            return StringTable.ReadString(14826);
        }

        System.Drawing.Image IImageSource.GetImage() {
            return ImageResources5.Invoke();
        }

        string IImageSource.GetLabel() {
            return ImageUrlBuilder.Call(ImageUrlHelper.Invoke(this));
        }

        /// <summary>
        /// Entries is appended in the order Process, Machine, User, and it is not cleared first, so
        /// each further call adds another full set.
        /// </summary>
        internal void LoadVariables() {
            LoadVariables(System.EnvironmentVariableTarget.Process);
            LoadVariables(System.EnvironmentVariableTarget.Machine);
            LoadVariables(System.EnvironmentVariableTarget.User);
        }

        void LoadVariables(System.EnvironmentVariableTarget target) {
            System.Collections.IDictionary variables = LarchStore.Invoke(target);
            System.Collections.DictionaryEntry entry;
            EnvironmentEntry item;

            System.Collections.IDictionaryEnumerator enumerator = StaticHolder022.Call(variables);

            try {
                while (EnumeratorMoveNext.Call(enumerator)) {
                    entry = (System.Collections.DictionaryEntry)EntryReader.Call(enumerator);
                    // The key is read with "as string", so a key that is not a string gives an
                    // entry with a null name rather than an exception.
                    item = new EnvironmentEntry(EntryKeyReader.Invoke(ref entry) as string, InstanceHolder34.Invoke(ref entry));
                    Entries.Add(item);
                }

            }
            finally {
                // The enumerator is disposed in the finally block, even if reading an entry or
                // adding it throws.
                System.IDisposable disposable = enumerator as System.IDisposable;
                if (disposable != null) {
                    Holder43.Call(disposable);
                }
            }
        }
    }
}
namespace WelleNor
{
    public static class Program
    {
        [System.STAThread]
        static int Main(string[] args) {
            ActionSettingsUI2.StartupInitializer.Initialize();
            ActionSettingsUI2.StrongNameVerifier.VerifyInstalledAssembly();
            ActionSettingsUI2.NativeMethods.ThrowIfDebugged();
            // Main makes these calls in a fixed order: initialization, assembly verification and
            // the debugger check come before the skin and theme setup and before the app runs.
            bool e = ActionSettingsUI2.SingletonHolder089.Call(ActionSettingsUI2.SingletonHolder1073.Invoke(), ActionSettingsUI2.SingletonHolder012.Call(ActionSettingsUI2.TypeHandleResolver.Invoke(typeof(DevExpress.UserSkins.wellenorvs2010).TypeHandle)));
            ActionSettingsUI2.Token022.Invoke();
            ActionSettingsUI2.ThemeSetter.Invoke(false);
            // The value from SingletonHolder0202 becomes the process exit code.
            return ActionSettingsUI2.SingletonHolder0202.Invoke(args, Driver.UI);
        }

        static void InitializeErrorHandling() {
            // The initializer and product strings are set only if nothing has set them yet, but
            // the handler is registered on every call.
            if (!ActionSettingsUI2.StartupInitializer.IsInitialized) {
                ActionSettingsUI2.StartupInitializer.Initialize();
                ActionSettingsUI2.StartupInitializer.SetProductName(ActionSettingsUI2.StringTable.ReadString(132659));
                ActionSettingsUI2.StartupInitializer.SetProductInfo("");
            }
            ActionSettingsUI2.StartupInitializer.RegisterHandler(new ActionSettingsUI2.ItemChangedHandler(OnUnhandledError));
        }

        public static int Start(string[] args, Driver dr) {
            InitializeErrorHandling();
            ActionSettingsUI2.CommandLineOptions.Parse(args);
            // The driver is assigned after Parse, so dr is the value that the branch below and
            // OnUnhandledError read.
            ActionSettingsUI2.CommandLineOptions.Instance.Driver = dr;
            ActionSettingsUI2.ActionRegistry.ClearState();
            if (ActionSettingsUI2.CommandLineOptions.Instance.Driver == Driver.UI) {
                // In UI mode the form is handed to ExitReporter and Start returns 0 with no build.
                ActionSettingsUI2.ExitReporter.Invoke(new ActionSettingsUI2.MainForm2());
                return 0;
            }
            // The read is discarded and serves only to run the Preferences getter before the
            // build.
            _ = ActionSettingsUI2.MainForm2.Preferences;
            if (!ActionSettingsUI2.PathExists.Invoke(ActionSettingsUI2.CommandLineOptions.Instance.outputDirectory)) {
                ActionSettingsUI2.ErrorReporter2.Proxy.Invoke(ActionSettingsUI2.CommandLineOptions.Instance.outputDirectory);
            }
            BuildProject a = ActionSettingsUI2.StaticHolder091.Invoke();
            ActionSettingsUI2.BuildProjectPathSetter.Call(a, ActionSettingsUI2.CommandLineOptions.Instance.sourceDirectory);
            string b = ActionSettingsUI2.CommandLineOptions.Instance.configPath;
            if (b == null) {
                // Without a config path, the name of the action list from a.FindActionListById()
                // is used.
                b = a.FindActionListById().Name;
            }
            ActionSettingsUI2.IndentedConsoleLogger c = new ActionSettingsUI2.IndentedConsoleLogger();
            BuildManager d = ActionSettingsUI2.InstanceHolder003.Call(a, b);
            ActionSettingsUI2.BuildEventBinder.Call(d.Events, c);
            d.Start();
            // The build is polled in one-second waits, for example about four passes for a 3.5 s
            // build, and console keys are checked between waits.
            while (!d.WaitForCompletion(1000)) {
                while (ActionSettingsUI2.KeyAvailability.Invoke()) {
                    System.ConsoleKeyInfo f = ActionSettingsUI2.ConsoleKeyReader.Invoke();
                    if (ActionSettingsUI2.KeyInfoConverter.Invoke(ref f) == System.ConsoleKey.Escape) {
                        try {
                            // Escape ends the build with a Failure result. Errors from that
                            // request are swallowed, and the blocking wait lets the build finish
                            // before the key loop ends.
                            ActionSettingsUI2.InstanceHolder047.Call(d, WelleNor.Actions.ActionResult.Failure);
                        }
                        catch {
                        }
                        d.WaitForCompletion();
                        break;
                    }
                }
            }
            WelleNor.Actions.Action e = ActionSettingsUI2.TansyRegistry.Call(d).GetSummary();
            // The exit code is 0 when Holder69 accepts the summary action and 1 otherwise.
            if (ActionSettingsUI2.Holder69.Call(e)) {
                return 0;
            }
            return 1;
        }

        /// <summary>
        /// The whole body sits in a catch-all, so this handler never throws back into the error
        /// machinery.
        /// </summary>
        static void OnUnhandledError(object sender, ActionSettingsUI2.BuildResultContext b) {
            try {

                string c = ActionSettingsUI2.CommonHelpers.GetContext(b.GetException());
                string n;

                if (!ActionSettingsUI2.CommonHelpers.IsNullOrEmpty(c)) {
                    // With a context c, the message is built from c, a table string and the
                    // exception text; otherwise it is just the exception text.
                    n = ActionSettingsUI2.HelpTypeTopicBuilder.Invoke(c, ActionSettingsUI2.StringTable.ReadString(126755), ActionSettingsUI2.StaticHolder136.Call(b.GetException()));
                }
                else {
                    n = ActionSettingsUI2.StaticHolder136.Call(b.GetException());
                }
                string d = n;
                if (b.GetException() is ActionSettingsUI2.SettingsLoadException) {
                    // A SettingsLoadException is always marked handled and shown to the user:
                    // printed in command-line mode, otherwise shown in an OK message box.
                    b.SetHandled(true);
                    if (ActionSettingsUI2.CommandLineOptions.Instance.Driver == Driver.CommandLine) {
                        ActionSettingsUI2.InstanceHolder098.Invoke(d);
                    }
                    else {
                        System.Windows.Forms.DialogResult r = ActionSettingsUI2.StaticHolder009.Invoke(d, ActionSettingsUI2.StringTable.ReadString(438), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    }
                }
                else {
                    // For any other exception the log is placed in an app-data subfolder.
                    b.LogDirectory = ActionSettingsUI2.CommonHelpers.GetAppDataNamedSubfolder();
                    ActionSettingsUI2.BuildResultContext u = b;
                    string v = ActionSettingsUI2.StringTable.ReadString(132736);
                    System.DateTime e = ActionSettingsUI2.StaticHolder124.Now();
                    // The log file name is built from two table strings around the current time,
                    // which is formatted with a third table string.
                    u.LogFileName = ActionSettingsUI2.HelpTypeTopicBuilder.Invoke(v, ActionSettingsUI2.SingletonHolder0872.Invoke(ref e, ActionSettingsUI2.StringTable.ReadString(132751)), ActionSettingsUI2.StringTable.ReadString(132792));
                    b.Message = d;
                    if (ActionSettingsUI2.CommandLineOptions.Instance.Driver == Driver.CommandLine) {
                        // Only the command-line driver marks the exception handled and reports it
                        // with the combined log path; in UI mode the exception stays unhandled.
                        b.SetHandled(true);
                        bool ad = ActionSettingsUI2.StartupInitializer.Report(b.GetException(), ActionSettingsUI2.Holder109.Invoke(b.LogDirectory, b.LogFileName));
                    }
                }
            }
            catch {
            }
        }
    }
}
