namespace WelleNor.ActionSettingsUI2
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Hooks assembly resolution for its lifetime; Dispose unhooks the same handler instance.
    /// </summary>
    internal sealed class AssemblyResolver : IDisposable
    {
        /// <summary>
        /// Kept in a field so the exact delegate that was added can be removed.
        /// </summary>
        private ResolveEventHandler resolveHandler;

        internal AssemblyResolver()
        {
            this.resolveHandler = new ResolveEventHandler(this.OnAssemblyResolve);
            AssemblyResolveBinder.Invoke(CurrentDomainGetter.Call(), this.resolveHandler);
        }

        /// <summary>
        /// Answers a failed load with the current project's compiled script assembly or one of its
        /// listed library paths; null otherwise.
        /// </summary>
        private System.Reflection.Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
        {
            try
            {
                WelleNor.BuildProject project = ActionRegistry.ActiveManager.Project;
                if (project == null)
                {
                    return null;
                }
                // The project is compiled on every resolve request that gets this far.
                System.Reflection.Assembly compiled = project.CompileAssembly();
                // The requested name is compared case-insensitively with the compiled assembly's
                // name.
                if (StringComparisonEqualityChecker.Invoke(ResolveEventArgsNameGetter.Invoke(args), AssemblyFullNameGetter.Invoke(compiled), StringComparison.OrdinalIgnoreCase))
                {
                    return compiled;
                }
                System.Collections.Generic.List<string>.Enumerator enumerator = ListEnumeration.Invoke(project.ExcludedPaths);
                try
                {
                    while (ListEnumeratorMoveNextCaller.Call(ref enumerator))
                    {
                        string path = ListEnumeratorCurrentGetter.Call(ref enumerator);
                        // Blank entries in the path list are skipped.
                        if (CommonHelpers.IsNullOrEmpty(path))
                        {
                            continue;
                        }
                        // Entries that pass this check are matched by a name derived from the
                        // path; other entries must equal the requested name as written.
                        if (SingletonHolder069.Call(path))
                        {
                            string name = InstanceHolder29.Call(path);
                            if (StringComparisonEqualityChecker.Invoke(ResolveEventArgsNameGetter.Invoke(args), name, StringComparison.OrdinalIgnoreCase) == false)
                            {
                                continue;
                            }
                            return AssemblyLoadFromCaller.Call(path);
                        }
                        if (StringComparisonEqualityChecker.Invoke(ResolveEventArgsNameGetter.Invoke(args), path, StringComparison.OrdinalIgnoreCase))
                        {
                            return AssemblyLoader.Call(path);
                        }
                    }
                }
                finally
                {
                    // The enumerator is released even when a match returns early.
                    enumerator.Dispose();
                }
            }
            catch
            {
            }
            return null;
        }

        public void Dispose()
        {
            AssemblyResolveUnbinder.Invoke(CurrentDomainGetter.Call(), this.resolveHandler);
        }
    }
}
