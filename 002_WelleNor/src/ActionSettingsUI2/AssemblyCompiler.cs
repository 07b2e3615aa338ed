/*
 * Compiles C# script files with the CodeDOM C# provider, caches the resulting assemblies by script
 * path, and runs a named public method on an instance from them, passing in the build manager.
 * LoadAssembly guards the cache and calls CompileAssembly on a miss. InvokeScript sits on top and
 * first compiles the project's own assembly to use as a reference. A DevExpress checkbox panel
 * copies its checked state to and from the shared edit state. A folder-deletion action expands and
 * normalizes each configured path, removes the folders that exist, records which were found and
 * deleted, and stores its settings as XML attributes.
 */
namespace WelleNor.ActionSettingsUI2 {
    using WelleNor;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Text;
    
    /// <summary>
    /// The three templates are read from embedded text when the instance is built. loadedAssemblies
    /// maps a script path to its assembly and is also the lock object.
    /// </summary>
    internal sealed class AssemblyCompiler {
        internal string actionScriptTemplate;
        internal string cacheFolder;
        internal string projectScriptTemplate;
        internal Dictionary<string, Assembly> loadedAssemblies = new Dictionary<string, Assembly>();
        internal AssemblyCompiler() {
            this.actionScriptTemplate = CommonHelpers.ReadEmbeddedText(StringTable.ReadString(0x1AAEC));
            this.cacheFolder = CommonHelpers.ReadEmbeddedText(StringTable.ReadString(0x1AB39));
            this.projectScriptTemplate = CommonHelpers.ReadEmbeddedText(StringTable.ReadString(0x1AB92));
        }
        /// <summary>
        /// Built by the static initializer, so a failing resource read in the constructor surfaces
        /// as a TypeInitializationException when the class is first used.
        /// </summary>
        internal static AssemblyCompiler Instance = new AssemblyCompiler();
        
        /// <summary>
        /// Compiles one source file and returns the assembly, or throws PluginException. Referenced
        /// assemblies are gathered in a fixed order: four fixed names, the executing assembly, each
        /// caller-supplied reference, then the project's paths.
        /// </summary>
        internal Assembly CompileAssembly(string scriptFile, BuildProject project, bool inMemory, Assembly[] references) {
            Dictionary<string, string> providerOptions = ProviderOptionsDictionaryFactory.Call();
            DictionaryAdder.Invoke(providerOptions, StringTable.ReadString(0x16650), StringTable.ReadString(0x1666F));
            Microsoft.CSharp.CSharpCodeProvider provider = CSharpCodeProviderFactory.Call(providerOptions);
            CompilerParameters parameters = CompilerParametersFactory.Call();
            GenerateExecutableSetter.Invoke(parameters, false);
            // In-memory builds pass true to the debug setter and need no output file. File builds
            // pass false, write to a temporary file name, and that file is loaded back by path
            // after a successful compile.
            if (inMemory) {
                DebugSetter.Invoke(parameters, true);
            }
            else {
                DebugSetter.Invoke(parameters, false);
                OutputAssemblySetter.Invoke(parameters, TempFileName.Call());
            }
            StringCollectionAdder.Invoke(ReferencedAssembliesGetter.Invoke(parameters), StringTable.ReadString(0x16678));
            StringCollectionAdder.Invoke(ReferencedAssembliesGetter.Invoke(parameters), StringTable.ReadString(0x1668D));
            StringCollectionAdder.Invoke(ReferencedAssembliesGetter.Invoke(parameters), StringTable.ReadString(0x166AA));
            StringCollectionAdder.Invoke(ReferencedAssembliesGetter.Invoke(parameters), StringTable.ReadString(0x166C9));
            StringCollectionAdder.Invoke(ReferencedAssembliesGetter.Invoke(parameters), AssemblyLocationGetter.Invoke(ExecutingAssemblyGetter.Call()));
            if (references != null) {
                foreach (Assembly reference in references) {
                    // Null entries in the array are skipped rather than having their location
                    // read.
                    if (AssemblyInequalityChecker.Call(reference, null)) {
                        StringCollectionAdder.Invoke(ReferencedAssembliesGetter.Invoke(parameters), AssemblyLocationGetter.Invoke(reference));
                    }
                }
            }
            {
                List<string>.Enumerator
                    paths = ListEnumeration.Invoke(project.ExcludedPaths);
                try {
                    while (ListEnumeratorMoveNextCaller.Call(ref paths)) {
                        string path = ListEnumeratorCurrentGetter.Call(ref paths);
                        // Null or empty entries are skipped; every other entry of the project's
                        // ExcludedPaths is added as a referenced assembly path.
                        if (!CommonHelpers.IsNullOrEmpty(path)) {
                            StringCollectionAdder.Invoke(ReferencedAssembliesGetter.Invoke(parameters), path);
                        }
                    }
                }
                finally {
                    // List enumerators are structs, so this disposes the same local copy that the
                    // ref calls advanced.
                    paths.Dispose();
                }
            }
            CompilerResults results = AssemblyFromSourceCompiler.Invoke(provider, parameters, new string[] { scriptFile });
            if (!CompilerErrorsGetter.Invoke(results).HasErrors) {
                if (inMemory) {
                    return CompiledAssemblyGetter.Invoke(results);
                }
                return AssemblyLoadFromCaller.Call(PathToAssemblyGetter.Invoke(results));
            }
            // Only the first compiler error reaches the exception text. With three errors, the
            // message shows error 0 and the other two are dropped. Warnings alone never land here,
            // since only HasErrors is checked.
            throw new PluginException(CompilerErrorText.Invoke(CompilerErrorAt.Invoke(CompilerErrorsGetter.Invoke(results), 0)));
        }
        
        /// <summary>
        /// Returns the cached assembly for scriptFile, or compiles and stores one, all under a
        /// Monitor lock on loadedAssemblies.
        /// </summary>
        internal Assembly LoadAssembly(string scriptFile, BuildProject project, bool inMemory, Assembly[] references) {
            Assembly
                assembly;
            bool
                lockTaken =
                    false;
            Assembly
                result;
            Dictionary<string, Assembly>
                lockTarget =
                null;
            try {
                // Compilation runs while the lock is held, so concurrent callers wait for each
                // other even for different scripts. lockTaken makes sure Exit runs only if Enter
                // succeeded.
                MonitorEnterCaller.Call(lockTarget = this.loadedAssemblies, ref lockTaken);
                assembly = null;
                // The key is scriptFile alone. A later call with a different project, inMemory
                // flag or reference list gets whatever was cached first.
                if (!AssemblyDictionaryTryGetValueCaller.Invoke(this.loadedAssemblies, scriptFile, ref
                            assembly))
                {
                    // If compilation throws, nothing is stored, so the next call for the same file
                    // compiles again.
                    assembly = this.CompileAssembly(scriptFile, project, inMemory, references);
                    AssemblyDictionaryWriter.Invoke(this.loadedAssemblies, scriptFile, assembly);
                }
                result = assembly;
            }
            finally {
                if (lockTaken) {
                    MonitorExitCaller.Call(lockTarget);
                }
            }
            return
                result;
        }
        
        /// <summary>
        /// Always loads in memory and evaluates manager.Project.CompileAssembly() on every call,
        /// even when the script is already cached. The type is taken from the created instance. The
        /// method must be public and non-static and accept the manager as its only argument; its
        /// return value is passed back unchanged.
        /// </summary>
        internal object InvokeScript(string scriptFile, BuildManager manager, string typeName, string methodName) {
            Assembly assembly = this.LoadAssembly(scriptFile, manager.Project,
                true,
                new[] {manager.Project.CompileAssembly()});
            object instance = InstanceCreator.Invoke(assembly, typeName);
            Type type = ImageUrlHelper.Invoke(instance);
            object result = MemberInvoker.Invoke(type, methodName, BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Instance, null, instance, new object[] {manager});
            return result;
        }
        
        /// <summary>
        /// Builds one text block in which each non-empty line is wrapped between two fixed strings
        /// and followed by the value from NewLineGetter. For ["a", "", "b"] the result has two
        /// wrapped lines. An empty or all-empty list yields an empty string.
        /// </summary>
        internal static string JoinLines(List<string> lines) {
            StringBuilder builder = StringBuilderFactory.Call();
            {
                List<string>.Enumerator
                    enumerator = ListEnumeration.Invoke(lines);
                try {
                    while (ListEnumeratorMoveNextCaller.Call(ref enumerator)) {
                        string line = ListEnumeratorCurrentGetter.Call(ref enumerator);
                        if (!CommonHelpers.IsNullOrEmpty(line)) {
                            StringBuilderAppender.Invoke(builder, StringTable.ReadString(0x1AADC));
                            StringBuilderAppender.Invoke(builder, line);
                            StringBuilderAppender.Invoke(builder, StringTable.ReadString(0x1AAE9));
                            StringBuilderAppender.Invoke(builder, NewLineGetter.Call());
                        }
                    }
                }
                finally {
                    enumerator.Dispose();
                }
            }
            return ObjectToStringCaller.Invoke(builder);
        }
    }
    
    internal sealed partial class CheckEditPanel : BaseEditorControl {
        
        #region
        System.ComponentModel.IContainer components = null;
        #endregion
        
        DevExpress.XtraEditors.CheckEdit checkEdit;
        
        public CheckEditPanel() {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Disposes the designer container only on the explicit disposal path, then always calls
        /// the base implementation.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    Holder43.Invoke(components);
                }
            }
            BaseDisposeCaller.Call(this, disposing);
        }
        
        /// <summary>
        /// Designer layout places the checkbox at (0, 2), 426 wide, anchored top, left and right so
        /// it stretches with the 426 by 27 panel. Layout stays suspended until every property is
        /// set.
        /// </summary>
        void InitializeComponent() {
            this.checkEdit = CheckEditFactory.Call();
            BeginInitCaller.Invoke(CheckEditPropertiesGetter.Invoke(this.checkEdit));
            LayoutSuspender.Call(this);
            AnchorSetter.Invoke(this.checkEdit, System.Windows.Forms.AnchorStyles.Top
                        |
                        System.Windows.Forms.AnchorStyles.Left
                        |
                        System.Windows.Forms.AnchorStyles.Right);
            LocationSetter.Invoke(this.checkEdit, new
                        System.Drawing.Point(0, 2));
            ControlMarginSetter.Invoke(this.checkEdit, new
                        System.Windows.Forms.Padding(3, 2, 3, 2));
            ControlNameSetter.Invoke(this.checkEdit, StringTable.ReadString(0x1ABED));
            CheckEditCaptionSetter.Invoke(CheckEditPropertiesGetter.Invoke(this.checkEdit), StringTable.ReadString(0x1ABF4));
            ControlSizeSetter.Invoke(this.checkEdit, new
                        System.Drawing.Size(426, 19));
            TabIndexSetter.Invoke(this.checkEdit, 0);
            CheckedChangedBinder.Invoke(this.checkEdit, new
                        System.EventHandler(this.checkEdit_CheckedChanged));
            AutoScaleDimensionsSetter.Call(this, new System.Drawing.SizeF(6F, 13F));
            AutoScaleModeSetter.Call(this, System.Windows.Forms.AutoScaleMode.Font);
            ControlAdder.Invoke(ControlCollectionGetter.Call(this), this.checkEdit);
            ControlNameSetter.Call(this, StringTable.ReadString(0x1AC09));
            ControlSizeSetter.Call(this, new System.Drawing.Size(426, 27));
            EndInitCaller.Invoke(CheckEditPropertiesGetter.Invoke(this.checkEdit));
            ResumeLayoutCaller.Call(this, false);
        }
        
        /// <summary>
        /// Saves the checkbox state into the edit state; RestoreState reads it back with a bool
        /// cast, so defaultValue must hold a bool.
        /// </summary>
        internal override void SaveState() {
            EditState.defaultValue = CheckEditCheckedGetter.Invoke(this.checkEdit);
        }
        
        internal override void RestoreState() {
            // The cast throws if defaultValue is null or not a bool, for instance when SaveState
            // never ran for this state.
            CheckEditCheckedSetter.Invoke(this.checkEdit, (bool) EditState.defaultValue);
            ControlTextSetter.Invoke(this.checkEdit, EditState.Enabled);
        }
        
        #region 
        void checkEdit_CheckedChanged(object sender, System.EventArgs e) {
        }
        #endregion
    }
}
namespace WelleNor.Actions {
    using WelleNor.ActionSettingsUI2;
    using WelleNor;
    using WelleNor.ActionSettingsUI;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Text;
    using System.Xml;
    
    /// <summary>
    /// Folder entries may hold build variables, which are expanded at run time.
    /// </summary>
    public sealed class DeleteFolder : Action {
        
        /// <summary>
        /// By default a missing folder only produces a warning, and removal is recursive.
        /// </summary>
        internal bool failIfNotExist;
        
        internal bool deleteSubFolders = true;
        
        internal List<string> folders = new List<string>();
        
        /// <summary>
        /// foundFolders collects paths that existed when Execute reached them. deletedFolders holds
        /// only those whose removal call returned without an exception.
        /// </summary>
        internal List<string> foundFolders = new List<string>();
        
        internal List<string> deletedFolders = new List<string>();
        
        internal bool recursive = true;
        
        public DeleteFolder() {
        }
        
        internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int index) {
            base.AddSettingsPages(pages, ref index);
            SettingsPageAdder.Invoke(pages, new DeleteFolderSettingsControl());
        }
        
        /// <summary>
        /// Appends the source's non-empty folders to this list rather than replacing it. The source
        /// is expected to be a DeleteFolder.
        /// </summary>
        internal override void CopyFrom(Action source) {
            base.CopyFrom(source);
            DeleteFolder action = source as DeleteFolder;
            CommonHelpers.AddNonEmptyRange(this.folders, action.folders);
            this.recursive = action.recursive;
            this.failIfNotExist = action.failIfNotExist;
        }
        
        /// <summary>
        /// Processes the folders in order and stops at the first failure. Folders removed before
        /// that point stay removed.
        /// </summary>
        internal override bool Execute() {
            for (int
                        i = 0;
                        i < ListCounter.Invoke(this.folders);
                        i++)
            {
                // Expands variables through the action's build manager, normalizes the path and
                // writes it back into folders. After a run, the list holds resolved paths.
                string dir = CommonHelpers.NormalizePath(VariableExpander.Invoke(ActionBuildManagerGetter.Call(this), ListItemGetter.Invoke(this.folders, i)));
                ListSetter.Invoke(this.folders, i, dir);
                if (DirectoryExistsChecker.Call(dir)) {
                    // Neither result list is cleared here, so running the action twice appends to
                    // the entries from the earlier run.
                    ListAdder.Invoke(this.foundFolders, dir);
                    try {
                        CommonHelpers.RetryIoOperation(dir, this.recursive);
                        ListAdder.Invoke(this.deletedFolders, dir);
                        ActionLogWriter.Call(this, SingletonHolder0842.Call(StringTable.ReadString(0x1AC44), dir));
                    }
                    catch (Exception e) {
                        // Any exception from the removal ends the action through Error, with the
                        // path and the exception text.
                        return Error(StringTable.ReadString(0x1AC65), new object[] { dir,
                            StaticHolder136.Invoke(e) });
                    }
                }
                else {
                    // A missing folder is logged as an error when failIfNotExist is set, and the
                    // action then returns false. Otherwise it is logged as a warning and the loop
                    // moves on to the next folder.
                    ActionTypedLogWriter.Call(this, SingletonHolder0842.Call(StringTable.ReadString(0x1ACAA), dir), 
                        failIfNotExist ? LogMessageType.Error : LogMessageType.Warning);
                    if (failIfNotExist) {
                        return false;
                    }
                }
            }
            return true;
        }
        
        internal override void LoadFromXml(XmlNode node) {
            base.LoadFromXml(node);
            // Each flag uses the same attribute name as SaveToXml, and folders use the same pair
            // of names. Renaming a key on one side stops saved projects from loading that value.
            deleteSubFolders = CommonHelpers.GetAttribute(node, 
                        deleteSubFolders, StringTable.ReadString(0x1ACCF));
            this.failIfNotExist = CommonHelpers.GetAttribute(node, this.failIfNotExist, StringTable.ReadString(0x104C9));
            this.recursive = CommonHelpers.GetAttribute(node, this.recursive, StringTable.ReadString(0x6A4B));
            CommonHelpers.CollectXmlValues(node, this.folders, StringTable.ReadString(0xD1D7), StringTable.ReadString(0xBE76));
        }
        
        internal override void SaveToXml(XmlNode node) {
            base.SaveToXml(node);
            CommonHelpers.SetAttribute(node, this.deleteSubFolders, StringTable.ReadString(0x1ACCF));
            CommonHelpers.SetAttribute(node, this.recursive, StringTable.ReadString(0x6A4B));
            CommonHelpers.SetAttribute(node, this.failIfNotExist, StringTable.ReadString(0x104C9));
            CommonHelpers.SetXmlAttributes(node, this.folders, StringTable.ReadString(0xD1D7), StringTable.ReadString(0xBE76));
        }
        
        internal override string GetDisplayName() {
            return StringTable.ReadString(0x4F9F);
        }
        
        internal override string GetCategory() {
            return StringTable.ReadString(0x1ACF0);
        }
        
        /// <summary>
        /// Adds one fixed entry after the base dependencies.
        /// </summary>
        internal override void AddDependencies(List<string> files) {
            base.AddDependencies(files);
            ListAdder.Invoke(files, StringTable.ReadString(0xD1A5));
        }
        
        internal override Image GetIcon() {
            return ActionIcons.Call();
        }
        
        public bool DeleteSubFolders {
            get {
                return this.deleteSubFolders;
            }
            set {
                this.deleteSubFolders = value;
            }
        }

        /// <summary>
        /// The Setting-marked lists are returned as the live fields, so changes made by callers
        /// affect the action directly.
        /// </summary>
        [SettingAttribute]
        public List<string> Folders {
            get {
                return this.folders;
            }
        }

        [SettingAttribute]
        public List<string> FoundFolders {
            get {
                return this.foundFolders;
            }
        }

        [SettingAttribute]
        public List<string> DeletedFolders {
            get {
                return this.deletedFolders;
            }
        }

        public bool FailIfNotExist {
            get {
                return this.failIfNotExist;
            }
            set {
                this.failIfNotExist = value;
            }
        }

        public bool Recursive {
            get {
                return this.recursive;
            }
            set {
                this.recursive = value;
            }
        }

        /// <summary>
        /// Joins the configured folders into one phrase using a fixed conjunction.
        /// </summary>
        internal override string GetDescription() {
            return CommonHelpers.JoinWithConjunction(this.folders, StringTable.ReadString(0x1AD0B));
        }
    }
}
