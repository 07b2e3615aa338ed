/*
 * Builds, once per application domain, one shared instance of each action type and puts those
 * instances into the Actions and ConditionActions catalogues. The static constructor first creates
 * the lists, the instance cache and a build manager. It then attaches a log sink and the
 * design-time root action to that manager, and only after that fills both catalogues. Every
 * instance comes from GetActionByName, which caches by assembly-qualified type name. Asking again
 * for a type that is already registered therefore returns the same object that sits in the lists,
 * not a new one. SetProject pushes the chosen project into both the shared field and the
 * design-time root action.
 */
using System;
using System.Collections.Generic;

using DevExpress.Utils;

using WelleNor.Actions;

using Action = WelleNor.Actions.Action;

namespace WelleNor.ActionSettingsUI2
{
    internal static class ActionRegistry
    {
        /// <summary>
        /// A static constructor runs once, before the first access to any member. Its order
        /// matters. The cache must be assigned before CreateActions runs, because GetActionByName
        /// locks on it and locking on null throws. That exception would surface as a
        /// TypeInitializationException, and the class would then be unusable for the rest of the
        /// application domain.
        /// </summary>
        static ActionRegistry()
        {
            Actions = new List<Action>();
            ConditionActions = new List<ConditionAction>();
            Options = new AssemblyResolver();

            // This is created before the manager is wired up on the following lines, so that the
            // root-action assignment and later SetProject calls never see null.
            designTimeAction = new DesignTimeAction();
            actionInformation = new Dictionary<string, Action>();
            BuildManagerInstance = new BuildManager(null);
            // Both fields start out pointing at the same manager. ActiveManager is a writable
            // field, so the two can diverge once outside code reassigns it.
            ActiveManager = BuildManagerInstance;

            // The log sink is added to the manager's event list before any action instance exists.
            BuildManagerInstance.Events.Add(BuildLogEventSinkCaster.Invoke(BuildLogPluginFactory.Create()));
            // The design-time action is handed to the manager here and passed into the setter;
            // SetProject later changes its Project.
            BuildRootActionSetter.Invoke(BuildManagerInstance, designTimeAction);

            // Regular actions are registered before conditions. Because both go through the same
            // cache, this order only decides which call creates each instance.
            CreateActions();

            CreateOnceActions();
        }

        /// <summary>
        /// This stays null until SetProject assigns it; nothing in this class reads it.
        /// </summary>
        internal static BuildProject CurrentProject;
        internal static ActionsDocument ActionListOps;
        /// <summary>
        /// Other code can point this at a different manager; the constructor only gives it its
        /// starting value.
        /// </summary>
        internal static BuildManager ActiveManager;
        internal static List<Action> Actions;
        internal static List<ConditionAction> ConditionActions;
        internal static ImageCollection Images;
        internal static BuildManager BuildManagerInstance;
        internal static MainForm2 Registrar;
        internal static AssemblyResolver Options;

        /// <summary>
        /// This is the root action passed to the build manager in the constructor. SetProject keeps
        /// its Project equal to CurrentProject.
        /// </summary>
        private static DesignTimeAction designTimeAction;
        /// <summary>
        /// This cache maps an assembly-qualified type name to the single instance created for it.
        /// The same object also serves as the lock for GetActionByName, so it must never be
        /// replaced after construction.
        /// </summary>
        private static Dictionary<string, Action> actionInformation;

        /// <summary>
        /// Both assignments are made without locking. Passing null clears the project from both
        /// places.
        /// </summary>
        internal static void SetProject(BuildProject project)
        {
            CurrentProject = project;
            designTimeAction.Project = project;
        }

        internal static void ClearState()
        {
        }

        /// <summary>
        /// Fills the condition catalogue with thirteen entries, in the order listed. The direct
        /// cast throws InvalidCastException if a cached instance is not a ConditionAction. A null
        /// coming back from the cache passes the cast and is stored as a null entry.
        /// </summary>
        private static void CreateOnceActions()
        {
            // These instances are the same objects a regular-action lookup for the same type would
            // return, because they come from the shared cache.
            ConditionActions.Add((ConditionAction)GetActionByType(typeof(IsVariableNull)));
            ConditionActions.Add((ConditionAction)GetActionByType(typeof(VariableComparison)));
            ConditionActions.Add((ConditionAction)GetActionByType(typeof(StringContains)));
            ConditionActions.Add((ConditionAction)GetActionByType(typeof(StringMatches)));

            ConditionActions.Add((ConditionAction)GetActionByType(typeof(RegistryKeyExists)));
            ConditionActions.Add((ConditionAction)GetActionByType(typeof(RegistryValueExists)));
            ConditionActions.Add((ConditionAction)GetActionByType(typeof(ProcessExists)));
            ConditionActions.Add((ConditionAction)GetActionByType(typeof(FileExists)));
            ConditionActions.Add((ConditionAction)GetActionByType(typeof(FolderExists)));
            ConditionActions.Add((ConditionAction)GetActionByType(typeof(AreFilesEqual)));
            ConditionActions.Add((ConditionAction)GetActionByType(typeof(IsFolderEmpty)));

            // A script condition is fetched the same way as the built-in checks; the registry
            // makes no distinction between them.
            ConditionActions.Add((ConditionAction)GetActionByType(typeof(ScriptCondition)));

            ConditionActions.Add((ConditionAction)GetActionByType(typeof(HasActionEnded)));

        }

        /// <summary>
        /// Adds one cached instance per listed type to Actions, in the order written here; that
        /// order is the order of the list. Because GetActionByName converts with "as Action", a
        /// listed type that does not derive from Action adds a null entry rather than throwing.
        /// </summary>
        private static void CreateActions()
        {
            Actions.Add(GetActionByType(typeof(RunExternalProgram)));
            Actions.Add(GetActionByType(typeof(RunScript)));
            // The namespace is written out so that the name binds to the type in WelleNor.Actions.
            Actions.Add(GetActionByType(typeof(WelleNor.Actions.DeleteFile)));

            Actions.Add(GetActionByType(typeof(ForLoop)));
            Actions.Add(GetActionByType(typeof(WhileLoop)));

            Actions.Add(GetActionByType(typeof(IfThen)));

            Actions.Add(GetActionByType(typeof(StopBuild)));

            Actions.Add(GetActionByType(typeof(ExecuteActionList)));
            Actions.Add(GetActionByType(typeof(ActionGroup)));
            Actions.Add(GetActionByType(typeof(ReturnFromActionList)));

            Actions.Add(GetActionByType(typeof(Break)));
            Actions.Add(GetActionByType(typeof(ExitActionGroup)));

            // Else and ElseIf are registered as separate entries, just like IfThen, so each has
            // its own shared instance.
            Actions.Add(GetActionByType(typeof(Else)));
            Actions.Add(GetActionByType(typeof(ElseIf)));

            // Try, Catch, Finally and ThrowException each get their own entry; the registry does
            // not link them to one another.
            Actions.Add(GetActionByType(typeof(Try)));
            Actions.Add(GetActionByType(typeof(Catch)));
            Actions.Add(GetActionByType(typeof(Finally)));
            Actions.Add(GetActionByType(typeof(ThrowException)));

            Actions.Add(GetActionByType(typeof(DeleteFolder)));

            Actions.Add(GetActionByType(typeof(VerifyFileTime)));

            Actions.Add(GetActionByType(typeof(CopyOrMoveFile)));

            Actions.Add(GetActionByType(typeof(Comment)));

            Actions.Add(GetActionByType(typeof(CreateFolder)));

            Actions.Add(GetActionByType(typeof(CSVFileIterator)));

            Actions.Add(GetActionByType(typeof(ListIterator)));

            Actions.Add(GetActionByType(typeof(StringCasing)));
            Actions.Add(GetActionByType(typeof(StringTrimming)));
            Actions.Add(GetActionByType(typeof(StringPadding)));
            Actions.Add(GetActionByType(typeof(StringQuoting)));
            Actions.Add(GetActionByType(typeof(StringConcat)));

            Actions.Add(GetActionByType(typeof(PathGetFileName)));
            Actions.Add(GetActionByType(typeof(PathGetFileNameWithoutExtension)));
            Actions.Add(GetActionByType(typeof(PathChangeExtension)));
            Actions.Add(GetActionByType(typeof(PathCombine)));
            Actions.Add(GetActionByType(typeof(PathGetDirectoryName)));
            Actions.Add(GetActionByType(typeof(PathGetExtension)));
            Actions.Add(GetActionByType(typeof(PathGetFullPath)));
            Actions.Add(GetActionByType(typeof(PathGetPathRoot)));

            Actions.Add(GetActionByType(typeof(PathGetRandomFileName)));
            Actions.Add(GetActionByType(typeof(PathGetTempFileName)));

            Actions.Add(GetActionByType(typeof(PathEnsureTrailingBackslash)));
            Actions.Add(GetActionByType(typeof(PathEnsureNoTrailingBackslash)));

            Actions.Add(GetActionByType(typeof(ShowMessageBox)));
            Actions.Add(GetActionByType(typeof(PromptForValues)));
            Actions.Add(GetActionByType(typeof(PromptForPassword)));
            Actions.Add(GetActionByType(typeof(PlaySound)));

            Actions.Add(GetActionByType(typeof(RegistryCreateKey)));
            Actions.Add(GetActionByType(typeof(RegistryDeleteKey)));
            Actions.Add(GetActionByType(typeof(RegistryDeleteValue)));
            Actions.Add(GetActionByType(typeof(RegistryGetValue)));
            Actions.Add(GetActionByType(typeof(RegistrySetValue)));

            Actions.Add(GetActionByType(typeof(RegistryKeyIterator)));
            Actions.Add(GetActionByType(typeof(RegistryValueIterator)));

            // Variable-related actions are registered in the same way as everything else, one
            // instance each.
            Actions.Add(GetActionByType(typeof(SetVariable)));

            Actions.Add(GetActionByType(typeof(LoadVariables)));
            Actions.Add(GetActionByType(typeof(SaveVariables)));

            Actions.Add(GetActionByType(typeof(LogMessage)));

            Actions.Add(GetActionByType(typeof(Pause)));

            Actions.Add(GetActionByType(typeof(Wait)));

            Actions.Add(GetActionByType(typeof(ProcessIterator)));

            Actions.Add(GetActionByType(typeof(RunDOSCommand)));

            Actions.Add(GetActionByType(typeof(ShellExecute)));

            Actions.Add(GetActionByType(typeof(CloseProcess)));

            Actions.Add(GetActionByType(typeof(ControlWindowsService)));

            Actions.Add(GetActionByType(typeof(RegisterDllOcx)));

            Actions.Add(GetActionByType(typeof(GenerateGuid)));
               
            Actions.Add(GetActionByType(typeof(IterateOverVariables)));
            Actions.Add(GetActionByType(typeof(SortStringList)));
            Actions.Add(GetActionByType(typeof(SortTextFile)));

            Actions.Add(GetActionByType(typeof(CopyOrMoveFolder)));

            Actions.Add(GetActionByType(typeof(SetFileAttributes)));

            Actions.Add(GetActionByType(typeof(TouchFileOrFolder)));

            Actions.Add(GetActionByType(typeof(GetFileOrFolderSize)));
            Actions.Add(GetActionByType(typeof(GetFileVersionInfo)));

            Actions.Add(GetActionByType(typeof(GenerateRandomNumber)));

            Actions.Add(GetActionByType(typeof(GetFileOrFolderDate)));

            Actions.Add(GetActionByType(typeof(GetFileHash)));

            Actions.Add(GetActionByType(typeof(GetDriveInfo)));

            Actions.Add(GetActionByType(typeof(DriveIterator)));

            Actions.Add(GetActionByType(typeof(SubstAdd)));
            Actions.Add(GetActionByType(typeof(SubstDelete)));

            Actions.Add(GetActionByType(typeof(MapNetworkDrive)));
            Actions.Add(GetActionByType(typeof(UnmapNetworkDrive)));

            Actions.Add(GetActionByType(typeof(GetDateTime)));

            Actions.Add(GetActionByType(typeof(FileFolderSetDefine)));
            Actions.Add(GetActionByType(typeof(FileFolderSetIterator)));
            Actions.Add(GetActionByType(typeof(FileFolderSetDelete)));

            Actions.Add(GetActionByType(typeof(FileFolderSetLogItems)));

            Actions.Add(GetActionByType(typeof(FileSetCopyMoveFiles)));

            Actions.Add(GetActionByType(typeof(FileFolderSetRefresh)));

            // A type whose assembly cannot be loaded makes the lookup throw here. The exception
            // aborts the static constructor, and the types listed after it are never registered.
            Actions.Add(GetActionByType(typeof(SignToolSign)));
            Actions.Add(GetActionByType(typeof(SignToolTimeStamp)));
            Actions.Add(GetActionByType(typeof(SignToolVerify)));

            Actions.Add(GetActionByType(typeof(ExtractPublicKey)));

            Actions.Add(GetActionByType(typeof(InstallStrongNameKey)));
            Actions.Add(GetActionByType(typeof(GenerateStrongNameKey)));

            Actions.Add(GetActionByType(typeof(VerifyAssemblyStrongName)));
            Actions.Add(GetActionByType(typeof(ResignAssembly)));

            Actions.Add(GetActionByType(typeof(GacInstall)));
            Actions.Add(GetActionByType(typeof(ListGacContents)));

            Actions.Add(GetActionByType(typeof(ListDownloadCacheContents)));
            Actions.Add(GetActionByType(typeof(DeleteDownloadCacheContents)));

            Actions.Add(GetActionByType(typeof(RegAsm)));

            Actions.Add(GetActionByType(typeof(MSBuild)));

            Actions.Add(GetActionByType(typeof(NAnt)));

            Actions.Add(GetActionByType(typeof(UPX)));
            Actions.Add(GetActionByType(typeof(ASPack)));

            Actions.Add(GetActionByType(typeof(HtmlHelpCompiler)));

            Actions.Add(GetActionByType(typeof(FTPDefineConnection)));
            Actions.Add(GetActionByType(typeof(FTPUploadFile)));
            Actions.Add(GetActionByType(typeof(FTPDisconnect)));

            Actions.Add(GetActionByType(typeof(FTPCreateDirectory)));
            Actions.Add(GetActionByType(typeof(FTPChangeDirectory)));
            Actions.Add(GetActionByType(typeof(FTPChangeToParentDirectory)));
            Actions.Add(GetActionByType(typeof(FTPGetRemoteDirectory)));
            Actions.Add(GetActionByType(typeof(FTPKeepAlive)));

            Actions.Add(GetActionByType(typeof(FTPDeleteDirectory)));
            Actions.Add(GetActionByType(typeof(FTPDownloadFile)));
            Actions.Add(GetActionByType(typeof(FTPDeleteFile)));
            Actions.Add(GetActionByType(typeof(FTPListDirectory)));
            Actions.Add(GetActionByType(typeof(FTPDirectoryIterator)));

            Actions.Add(GetActionByType(typeof(FTPGetFileSize)));
            Actions.Add(GetActionByType(typeof(FTPRenameFile)));
            Actions.Add(GetActionByType(typeof(FTPSendCommand)));

            Actions.Add(GetActionByType(typeof(SFTPDefineConnection)));
            Actions.Add(GetActionByType(typeof(SFTPDisconnect)));

            Actions.Add(GetActionByType(typeof(SFTPCreateDirectory)));
            Actions.Add(GetActionByType(typeof(SFTPDownloadFile)));
            Actions.Add(GetActionByType(typeof(SFTPDirectoryIterator)));
            Actions.Add(GetActionByType(typeof(SFTPGetFileSize)));
            
            Actions.Add(GetActionByType(typeof(SFTPDeleteDirectory)));
            Actions.Add(GetActionByType(typeof(SFTPDeleteFile)));
            Actions.Add(GetActionByType(typeof(SFTPRenameFile)));
            Actions.Add(GetActionByType(typeof(SFTPUploadFile)));
            Actions.Add(GetActionByType(typeof(SFTPRemoteCopyFile)));

            Actions.Add(GetActionByType(typeof(CreateZipFile)));
            Actions.Add(GetActionByType(typeof(ExtractZipFile)));
               
            Actions.Add(GetActionByType(typeof(BuildVisualStudio)));

            Actions.Add(GetActionByType(typeof(SubVersionAdd)));
            Actions.Add(GetActionByType(typeof(SubVersionCheckout)));
            Actions.Add(GetActionByType(typeof(SubVersionCleanup)));
            Actions.Add(GetActionByType(typeof(SubVersionCommit)));
            Actions.Add(GetActionByType(typeof(SubVersionCopy)));
            Actions.Add(GetActionByType(typeof(SubVersionDelete)));
            Actions.Add(GetActionByType(typeof(SubVersionExport)));
            Actions.Add(GetActionByType(typeof(SubVersionImport)));
            Actions.Add(GetActionByType(typeof(SubVersionMkDir)));
            Actions.Add(GetActionByType(typeof(SubVersionMove)));
            Actions.Add(GetActionByType(typeof(SubVersionRevert)));
            Actions.Add(GetActionByType(typeof(SubVersionSwitch)));
            Actions.Add(GetActionByType(typeof(SubVersionUpdate)));

            Actions.Add(GetActionByType(typeof(TextSearchAndReplace)));

            Actions.Add(GetActionByType(typeof(CreateTextFile)));
            Actions.Add(GetActionByType(typeof(ReadTextFile)));

            // Continue is placed near the end but is still only a plain list entry; its position
            // affects nothing but its index in Actions.
            Actions.Add(GetActionByType(typeof(Continue)));

            Actions.Add(GetActionByType(typeof(Retry)));

            Actions.Add(GetActionByType(typeof(SetBuildTitle)));
            Actions.Add(GetActionByType(typeof(LogVariables)));

            Actions.Add(GetActionByType(typeof(WhiteSpace)));
            Actions.Add(GetActionByType(typeof(DefineLocalVariables)));

            Actions.Add(GetActionByType(typeof(SendEMail)));

            Actions.Add(GetActionByType(typeof(NUnit)));

            Actions.Add(GetActionByType(typeof(MercurialAdd)));
            Actions.Add(GetActionByType(typeof(MercurialForget)));
            Actions.Add(GetActionByType(typeof(MercurialArchive)));
            Actions.Add(GetActionByType(typeof(MercurialBranch)));
            Actions.Add(GetActionByType(typeof(MercurialBundle)));
            Actions.Add(GetActionByType(typeof(MercurialClone)));
            Actions.Add(GetActionByType(typeof(MercurialCommit)));
            Actions.Add(GetActionByType(typeof(MercurialCopy)));
            Actions.Add(GetActionByType(typeof(MercurialInit)));
            Actions.Add(GetActionByType(typeof(MercurialExport)));
            Actions.Add(GetActionByType(typeof(MercurialImport)));
            Actions.Add(GetActionByType(typeof(MercurialMerge)));
            Actions.Add(GetActionByType(typeof(MercurialPull)));
            Actions.Add(GetActionByType(typeof(MercurialPush)));
            Actions.Add(GetActionByType(typeof(MercurialRemove)));
            Actions.Add(GetActionByType(typeof(MercurialRevert)));
            Actions.Add(GetActionByType(typeof(MercurialRollback)));
            Actions.Add(GetActionByType(typeof(MercurialTag)));
            Actions.Add(GetActionByType(typeof(MercurialUnbundle)));
            Actions.Add(GetActionByType(typeof(MercurialUpdate)));
            Actions.Add(GetActionByType(typeof(MercurialVerify)));

            Actions.Add(GetActionByType(typeof(HttpDownloadFile)));

            Actions.Add(GetActionByType(typeof(xUnit)));
            Actions.Add(GetActionByType(typeof(MbUnit)));

            Actions.Add(GetActionByType(typeof(InnoSetup)));

            // This is the last regular action. Once it is added, control returns to the
            // constructor, which then builds the condition list.
            Actions.Add(GetActionByType(typeof(FlashWindow)));
        }

        /// <summary>
        /// Converts the type to its assembly-qualified name, which Type.GetType in GetActionByName
        /// can resolve back to the same type. For example, typeof(Wait) becomes Wait's full name,
        /// qualified by its assembly, and is looked up under that key. A null argument throws
        /// NullReferenceException before the cache is touched.
        /// </summary>
        internal static Action GetActionByType(Type actionType)
        {
            return GetActionByName(actionType.AssemblyQualifiedName);
        }

        /// <summary>
        /// Lazily creates and caches one instance per name. A null name makes TryGetValue throw
        /// ArgumentNullException.
        /// </summary>
        internal static Action GetActionByName(string actionName)
        {          
            // The lock keeps two threads from both missing the cache and both calling Add. The
            // second Add would throw ArgumentException for the duplicate key.
            lock (actionInformation)
            {
                Action action;
                // On a hit, the previously created object, or a cached null, is returned
                // unchanged.
                if (!actionInformation.TryGetValue(actionName, out action))
                {
                    // Type.GetType returns null for a name it cannot resolve. CreateInstance then
                    // throws ArgumentNullException and nothing is cached. A constructor that
                    // throws surfaces as a TargetInvocationException. A type that is not an Action
                    // becomes null through "as", and that null is cached too.
                    action = Activator.CreateInstance(Type.GetType(actionName)) as Action;
                    // The entry is added only after construction succeeds, so a failed creation is
                    // retried on the next call with the same name.
                    actionInformation.Add(actionName, action);
                }

                // The same instance goes to every caller. Changing its state therefore changes the
                // object held in Actions or ConditionActions as well.
                return action;
            }
        }
    }
}
