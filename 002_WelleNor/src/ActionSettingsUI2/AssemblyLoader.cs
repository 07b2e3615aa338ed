/*
 * Compiles Visual Basic script source into assemblies, caches them by source text and runs a named
 * public instance method on a type from the result. InvokeEntryPoint first compiles the build
 * project's own assembly and passes it to LoadAssembly as a reference. LoadAssembly holds a lock
 * on the cache while it checks it and, on a miss, calls CompileAssembly. CompileAssembly fails
 * with a PluginException that carries only the first error's text. A single shared instance reads
 * three embedded texts when it is created.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Threading;
using DevExpress.XtraBars;
using Microsoft.VisualBasic;
using System.CodeDom.Compiler;
using System.Reflection;
using Microsoft.CSharp;

namespace WelleNor.ActionSettingsUI2
{
    sealed class AssemblyLoader
    {
        // Fields
        internal string ActionScriptTemplate;
        internal string DefaultSuffix;
        internal string ProjectScriptTemplate;
        internal Dictionary<string, System.Reflection.Assembly> AssemblyCache = new Dictionary<string, System.Reflection.Assembly>();

        /// <summary>
        /// Created during type initialization, so the constructor's embedded-text reads run once
        /// before first use.
        /// </summary>
        internal static AssemblyLoader Instance = new AssemblyLoader();

        /// <summary>
        /// Loads the assembly with the given name.
        /// </summary>
        internal static Assembly Call(string name)
        {
            return Assembly.Load(name);
        }

        // Methods
        internal AssemblyLoader()
        {
            this.ActionScriptTemplate = CommonHelpers.ReadEmbeddedText(StringTable.ReadString(91907));
            this.DefaultSuffix = CommonHelpers.ReadEmbeddedText(StringTable.ReadString(91984));
            this.ProjectScriptTemplate = CommonHelpers.ReadEmbeddedText(StringTable.ReadString(92073));
        }

        /// <summary>
        /// Builds a class library either in memory or in a temporary file, then returns the loaded
        /// assembly.
        /// </summary>
        internal Assembly CompileAssembly(string scriptCode, BuildProject parentProject, bool generateInMemory, Assembly[] referencedAssemblies)
        {
            // The provider options select the v4.0 compiler, so scriptCode must be Visual Basic.
            VBCodeProvider compiler = new VBCodeProvider(new Dictionary<string, string> { 
                { "CompilerVersion", "v4.0" } 
            });
            CompilerParameters parameters = new CompilerParameters();
            parameters.GenerateExecutable = false;
            if (generateInMemory)
            {
                parameters.GenerateInMemory = true;
            }
            else
            {
                parameters.GenerateInMemory = false;
                // GetTempFileName creates an empty file and returns its path; the compiler writes
                // the library there, and LoadFrom later loads it from PathToAssembly.
                parameters.OutputAssembly = Path.GetTempFileName();
            }
            parameters.ReferencedAssemblies.Add("System.dll");
            parameters.ReferencedAssemblies.Add(StringTable.ReadString(91789));
            parameters.ReferencedAssemblies.Add(StringTable.ReadString(91818));
            parameters.ReferencedAssemblies.Add(StringTable.ReadString(91849));
            // The running assembly is referenced so scripts can use its types.
            parameters.ReferencedAssemblies.Add(Assembly.GetExecutingAssembly().Location);
            if (referencedAssemblies != null)
            {
                foreach (Assembly current in referencedAssemblies)
                {
                    // Null entries are skipped, so a caller's array may hold gaps.
                    if (current != null)
                    {
                        parameters.ReferencedAssemblies.Add(current.Location);
                    }
                }
            }
            // Each non-empty entry of ExcludedPaths is passed to the compiler as a referenced
            // assembly path.
            using(List<string>.Enumerator enumerator = parentProject.ExcludedPaths.GetEnumerator())
            {
                while(enumerator.MoveNext())
                {
                    string current = enumerator.Current;
                    if (!string.IsNullOrEmpty(current))
                    {
                        parameters.ReferencedAssemblies.Add(current);
                    }
                }
            }
            string[] sources = new string[1];
            sources[0] = scriptCode;
            CompilerResults results = compiler.CompileAssemblyFromSource(parameters, sources);
            if (!results.Errors.HasErrors)
            {
                if (generateInMemory)
                {
                    return results.CompiledAssembly;
                }
                return Assembly.LoadFrom(results.PathToAssembly);
            }
            // HasErrors means at least one non-warning error exists, so First always finds a match
            // here; any later errors are dropped from the message.
            throw new PluginException(results.Errors.Cast<CompilerError>().First(e => !e.IsWarning).ErrorText);
        }

        /// <summary>
        /// The cache key is only the source text, so a later call with the same code returns the
        /// first assembly, whatever project, mode or references it passes.
        /// </summary>
        internal Assembly LoadAssembly(string scriptCode, BuildProject parentProject, bool generateInMemory, Assembly[] referencedAssemblies)
        {
            bool lockTaken = false;
            Dictionary<string, Assembly> cache = null;
            try
            {
                // The lock is held through compilation, so concurrent callers wait, and identical
                // code is never compiled twice.
                Monitor.Enter(cache = this.AssemblyCache, ref lockTaken);
                if (this.AssemblyCache.ContainsKey(scriptCode))
                {
                    return this.AssemblyCache[scriptCode];
                }
                Assembly item = this.CompileAssembly(scriptCode, parentProject, generateInMemory, referencedAssemblies);
                // Add runs only after a successful compile; a failed compile throws before this
                // line, so nothing is cached for that code.
                this.AssemblyCache.Add(scriptCode, item);
                Assembly local = item;
                return local;
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(cache);
                }
            }
        }

        /// <summary>
        /// Creates typeToInvoke from the script assembly with its parameterless constructor and
        /// calls invokedMethod with the BuildManager as the only argument, returning that method's
        /// result.
        /// </summary>
        internal object InvokeEntryPoint(string scriptCode, BuildManager parentContainer, string typeToInvoke, string invokedMethod)
        {
            string source = scriptCode;
            BuildProject project = parentContainer.Project;
            bool inMemory = true;
            
            Assembly[] references = new Assembly[1];
            // The project's assembly is compiled on every call, even when LoadAssembly then
            // answers from the cache.
            references[0] = parentContainer.Project.CompileAssembly();
            Assembly assembly = this.LoadAssembly(source, project, inMemory, references);
            object instance = assembly.CreateInstance(typeToInvoke);
            return instance.GetType().InvokeMember(invokedMethod, (BindingFlags.Instance | (BindingFlags.InvokeMethod | BindingFlags.Public)), null, instance, new object[] { parentContainer });
        }

        /// <summary>
        /// Writes a line for each non-empty entry: a fixed prefix, the entry and a newline. For
        /// ["A", "", "B"] it yields two lines, and an empty list yields an empty string.
        /// </summary>
        internal static string JoinLines(List<string> importedReferences)
        {
            StringBuilder builder = new StringBuilder();
            using(List<string>.Enumerator enumerator = importedReferences.GetEnumerator())
            {
                while(enumerator.MoveNext())
                {
                    string current = enumerator.Current;
                    if (!string.IsNullOrEmpty(current))
                    {
                        builder.Append(StringTable.ReadString(91890));
                        builder.Append(current);
                        builder.Append(Environment.NewLine);
                    }
                }
            }
            return builder.ToString();
        }
    }
}
