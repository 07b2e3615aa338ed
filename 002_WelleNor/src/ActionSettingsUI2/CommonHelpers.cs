/*
 * Static helpers for the settings editor UI, mostly independent utilities. The path helpers
 * delete, copy and locate folders, including the .NET Framework folders. The exception helpers
 * attach a command line to an exception's Data, flatten its message chain and hand it to
 * StartupInitializer.ShowForm. Other helpers read registry values from a "ROOT\key@name" string
 * and work out the current selection and insertion point in a DevExpress TreeList of actions.
 * Captions and message texts come from capt(n), so what they read is set by that method alone.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Security;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using WelleNor.Actions;
using Microsoft.Win32;
using System.Reflection;

namespace WelleNor.ActionSettingsUI2
{
    static partial class CommonHelpers
    {
        /// <summary>
        /// The constants are long, so products such as days times MillisecondsPerDay (86,400,000)
        /// are computed in 64-bit arithmetic and do not overflow int.
        /// </summary>
        internal const long MillisecondsPerSecond = 1000;
        internal const long MillisecondsPerMinute = MillisecondsPerSecond * 60;
        internal const long MillisecondsPerHour = MillisecondsPerMinute * 60;
        internal const long MillisecondsPerDay = MillisecondsPerHour * 24;

        /// <summary>
        /// Each filter is made of "description|patterns" pairs joined by '|', with several patterns
        /// in one pair split by ';', in the format used by the Filter property of the Windows Forms
        /// file dialogs.
        /// </summary>
        internal const string AllFilesFilter = "All Files (*.*)|*.*";
        internal const string SolutionAndProjectFilter = "Projects & Solutions|*.sln;*.csproj;*.vbproj|All Files (*.*)|*.*";
        internal const string BuildProjectFilter = "WelleNor Projects|*.hbproj|All Files (*.*)|*.*";
        internal const string AssemblyFilter = "Assemblies|*.exe;*.dll|All Files (*.*)|*.*";
        internal const string KeyFileFilter = "Key Files|*.snk;*.key;*.pfx|All Files (*.*)|*.*";
        internal const string TypeLibraryFilter = "Tlb Files|*.tlb|All Files (*.*)|*.*";
        internal const string RegistryFileFilter = "Reg Files|*.reg|All Files (*.*)|*.*";
        internal const string BatchFileFilter = "Batch Files|*.bat|All Files (*.*)|*.*";
        internal const string ZipFileFilter = "Zip Files|*.zip|All Files (*.*)|*.*";
        internal const string XmlFileFilter = "Xml Files|*.xml|All Files (*.*)|*.*";
        internal const string ExecutableFilter = "Executable Files|*.dll;*.ocx;*.exe|All Files (*.*)|*.*";
        internal const string NAntBuildFilter = "NAnt Build Files|*.build|All Files (*.*)|*.*";
        internal const string InnoSetupFilter = "Inno Setup Project Files|*.iss|All Files (*.*)|*.*";
        internal const string HtmlFileFilter = "Html Files|*.htm;*.html|All Files (*.*)|*.*";

        internal static readonly string ExceptionDataKey;
        internal static readonly string DefaultText;

        static Dictionary<string, string> valueCache;
        static CacheState lookup;
        internal static char[] PathSeparators;
        internal static Dictionary<string, string> Aliases;
        internal static string LastError;

        /// <summary>
        /// The hidden caption of this class with the given number. Like StringTable.ReadString it
        /// decodes nothing and holds no text: it gives a token made from the number alone, "capt"
        /// and the number in the invariant culture (capt(4) is "capt4").
        /// </summary>
        internal static string capt(int id)
        {
            return "capt" + id.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The image as an icon (for a form's title bar).
        /// </summary>
        internal static System.Drawing.Icon ToIcon(System.Drawing.Image image)
        {
            // The image is first copied into a new Bitmap, so any Image, not only a Bitmap, can
            // give the HICON that Icon.FromHandle wraps.
            return System.Drawing.Icon.FromHandle(new System.Drawing.Bitmap(image).GetHicon());
        }

        /// <summary>
        /// The folder of the program's own files.
        /// </summary>
        internal static string GetMyPath()
        {
            // The folder is that of the assembly holding this class, which need not be the
            // process's entry executable.
            return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }

        /// <summary>
        /// Deletes the directory fn, trying up to three times with a 10 ms pause after each
        /// IOException, for files that are briefly held open.
        /// </summary>
        internal static void RetryIoOperation(string fn, bool recursive)
        {
            Exception exception = null;

            for (int i = 1; i <= 3; i++)
            {
                try
                {
                    Directory.Delete(fn, recursive);
                    return;
                }
                catch (DirectoryNotFoundException)
                {
                    // DirectoryNotFoundException derives from IOException, so it must be caught
                    // first; a missing folder is passed on at once and never retried.
                    throw;
                }
                catch (IOException exception2)
                {
                    Thread.Sleep(10);
                    exception = exception2;
                    continue;
                }
            }

            // Only reached after three IOExceptions, so the last one is thrown. Other exception
            // types, such as UnauthorizedAccessException, are never caught and leave on the first
            // try.
            if (exception != null)
                throw exception;
        }

        /// <summary>
        /// Deletes depth-first: files, then subfolders, then the now empty folder itself.
        /// </summary>
        internal static void DeleteDirectoryRecursive(string fn)
        {
            foreach (string file in Directory.EnumerateFiles(fn))
            {
                // Resetting attributes to Normal clears ReadOnly, which would otherwise make
                // File.Delete fail.
                File.SetAttributes(file, FileAttributes.Normal);
                File.Delete(file);
            }

            foreach (string dir in Directory.EnumerateDirectories(fn))
                DeleteDirectoryRecursive(dir);

            DirectoryInfo dirInfo = new DirectoryInfo(fn);
            // The folder's own attributes are reset too; Delete(false) succeeds only because every
            // child is already gone.
            dirInfo.Attributes = FileAttributes.Normal;
            dirInfo.Delete(false);
        }

        internal static string FlattenExceptionMessages(this Exception ex)
        {
            // Only one level is unwrapped; a TargetInvocationException's own message only says
            // that a reflected call threw, so its inner exception is the useful start.
            if (ex is System.Reflection.TargetInvocationException)
                ex = ex.InnerException;

            StringBuilder sb = new StringBuilder();
            // Walks the InnerException chain outward-in; with outer message "A" and inner "B" the
            // result is "A", then the capt(0) text, then "B".
            for (; ex != null; ex = ex.InnerException)
            {
                if (sb.Length > 0)
                    sb.Append(capt(0));
                sb.Append(ex.Message);
            }
            return sb.ToString();
        }

        internal static void SetContext(this Exception ex, string commandLine)
        {
            // Data.Add throws if ExceptionDataKey is already present, so a second call on the same
            // exception fails.
            if (!IsNullOrEmpty(commandLine))
                ex.Data.Add(ExceptionDataKey, commandLine);
        }

        internal static string GetContext(this Exception ex)
        {
            // Gives null when no context was set or when the stored value is not a string.
            if (ex.Data.Contains(ExceptionDataKey))
                return ex.Data[ExceptionDataKey] as string;
            return null;
        }

        /// <summary>
        /// regField has the form "ROOT\subkey@valueName". For "HKLM\Software\X@Path" the root is
        /// LocalMachine, the subkey "Software\X" and the value name "Path". Any failure, including
        /// an unknown root or a missing key, gives null.
        /// </summary>
        internal static string ReadRegistryValue(string regField)
        {
            try
            {
                RegistryKey rk = null;
                int separatorIndex = regField.IndexOf('\\');
                // A string with no backslash cannot hold both a root and a subkey.
                if (separatorIndex == -1)
                    return null;
                // Without '@' the value name stays empty, and GetValue("") reads the key's default
                // value.
                string isDefault = "";
                separatorIndex = regField.IndexOf('@');
                if (separatorIndex != -1)
                {
                    isDefault = regField.Substring(separatorIndex + 1);
                    regField = regField.Substring(0, separatorIndex);
                }

                if (regField.StartsWith("HKEY_LOCAL_MACHINE") || regField.StartsWith("HKLM"))
                {
                    rk = Registry.LocalMachine;
                    // Cutting through the first backslash removes the root, short or full, such as
                    // "HKLM\".
                    regField = regField.Substring(regField.IndexOf('\\') + 1);
                }
                else if (regField.StartsWith("HKEY_CLASSES_ROOT") || regField.StartsWith("HKCR"))
                {
                    rk = Registry.ClassesRoot;
                    regField = regField.Substring(regField.IndexOf('\\') + 1);
                }
                else if (regField.StartsWith("HKEY_CURRENT_USER") || regField.StartsWith("HKCU"))
                {
                    rk = Registry.CurrentUser;
                    regField = regField.Substring(regField.IndexOf('\\') + 1);
                }
                else if (regField.StartsWith("HKEY_USERS") || regField.StartsWith("HKU"))
                {
                    rk = Registry.Users;
                    // The root is cut through its backslash, as above.
                    regField = regField.Substring(regField.IndexOf('\\') + 1);
                }
                else
                    return null;

                // The key is opened read-only.
                using (RegistryKey regkey = rk.OpenSubKey(regField, false))
                {
                    if (regkey == null)
                        return null;

                    object rs = regkey.GetValue(isDefault);
                    // Values that are not strings, such as DWORD or multi-string values, give null
                    // through the "as" cast.
                    return rs as string;
                }
            }
            catch
            {
            }
            return null;
        }

        internal static void EnsureNotEmpty(this string str)
        {            
            // Throws SettingsLoadException when no file exists at the path in str.
            if (!File.Exists(str))            
                throw new SettingsLoadException(string.Format(capt(2), str));            
        }

        internal static void LogException(this Exception ex)
        {
            ex.LogException(null);
        }

        /// <summary>
        /// Any exception inside, including a Data.Add failure when ex already carries a context, is
        /// swallowed, and in that case ShowForm is not reached.
        /// </summary>
        internal static void LogException(this Exception ex, string message)
        {
            if (ex == null)
                return;

            try
            {
                ex.SetContext(message);

                StartupInitializer.ShowForm(ex);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Both a null object and a ToString that returns null give "", so callers always get a
        /// non-null string.
        /// </summary>
        internal static string ToDisplayString(this object str)
        {
            string text = null;
            if (str != null)
                text = str.ToString();
            if (text == null)
                text = "";
            return text;
        }

        /// <summary>
        /// Puts a newline only between entries, never before the first, and returns the text it
        /// appended.
        /// </summary>
        internal static string AppendWithSeparator(this StringBuilder sb, object val)
        {
            if (sb.Length > 0)
                sb.Append(Environment.NewLine);
            string text = val.ToDisplayString();
            sb.Append(text);
            return text;
        }

        internal static System.Security.SecureString ToSecureString(this string str)
        {
            SecureString secureString = new SecureString();
            // A null str throws NullReferenceException here.
            int length = str.Length;
            char[] cc = str.ToCharArray(0, length);
            foreach (char c in cc)
                secureString.AppendChar(c);

            return secureString;
        }

        internal static string GetTypeName(this ISettingsPersistable action)
        {
            return GetTypeName(action.GetType());
        }

        /// <summary>
        /// Types derived from WelleNor.Actions.Action are named through ActionName; every other
        /// type goes through VarTypeName.
        /// </summary>
        internal static string GetTypeName(this Type type)
        {
            if (type.IsSubclassOf(typeof(WelleNor.Actions.Action)))
                return type.ActionName();
            return type.VarTypeName();
        }

        /// <summary>
        /// Copies the selection into an array sorted by ascending node Id, so the result does not
        /// depend on the order in which the nodes were selected.
        /// </summary>
        internal static TreeListNode[] GetSortedNodes(this DevExpress.XtraTreeList.TreeList tree)
        {
            TreeListNode[] nodes = new TreeListNode[tree.Selection.Count];
            int i = 0;
            foreach (TreeListNode node in tree.Selection)
            {
                nodes[i] = node;
                i++;
            }

            Array.Sort(nodes, (TreeListNode n1, TreeListNode n2) =>
                {
                    return n1.Id.CompareTo(n2.Id);
                });
            
            return nodes;
        }

        internal static void SelectNode(this DevExpress.XtraTreeList.TreeList tree, TreeListNode node)
        {
            if (node == null)
                return;

            // When the node is already the only selected node, the tree is left as it is.
            if (tree.Selection.Count == 1)
            {
                if (tree.Selection[0] == node)
                    return;
            }
            // Clears the selection, then focuses the node, then selects it, so it ends as the only
            // selected and focused node.
            tree.Selection.UnselectAll();
            tree.FocusedNode = node;
            tree.Selection.Add(node);
        }

        internal static void GetNodeRange(this DevExpress.XtraTreeList.TreeList tree, out TreeListNode container, out TreeListNode node, bool forceNode, bool includeDisabled, bool forInsert)
        {
            // Only the first selected node counts; with no selection both outputs are null.
            GetNodeRange(tree.Selection.Count > 0 ? tree.Selection[0] : null, out container, out node, forceNode, includeDisabled, forInsert);
        }

        /// <summary>
        /// Finds the parent (container) and the child position (node) that an operation on
        /// selectedNode works on.
        /// </summary>
        internal static void GetNodeRange(this TreeListNode selectedNode, out TreeListNode container, out TreeListNode node, bool forceNode, bool includeDisabled, bool forInsert)
        {
            container = null;
            node = null;

            if (selectedNode != null)
            {
                ActionWithChildren swChildren = selectedNode.Tag as ActionWithChildren;

                if (forceNode)
                    swChildren = null;

                // A node whose Tag is ActionWithChildren is its own container, unless forceNode
                // makes it be treated as a plain node. For a read, node is its first child; for an
                // insert it is null.
                if (swChildren != null)
                {
                    container = selectedNode;
                    node = forInsert ? null : selectedNode.FirstNode;
                }
                else
                {
                    // Otherwise the container is the parent, which is null for a top-level node.
                    // When forInsert is set, node moves to the next sibling, which is null after
                    // the last child.
                    container = selectedNode.ParentNode;
                    node = selectedNode;

                    if (forInsert)
                        node = node.NextNode;
                }
            }
        }

        internal static WelleNor.VariableType GetVariableType(this object value)
        {
            if (value == null)
                return WelleNor.VariableType.Null;

            return GetVariableType(value.GetType());
        }

        internal static WelleNor.VariableType GetVariableType(this Type type)
        {
            // Enums are checked first, so they map to Enum and are not passed to
            // Variable.GetVarType.
            if (type.IsEnum)
                return WelleNor.VariableType.Enum;
            return (WelleNor.VariableType)WelleNor.Variable.GetVarType(type);
        }

        internal static string Truncate(this string str, int maxLength)
        {
            if (IsNullOrEmpty(str))
                return str;
            // The capt(4) suffix is added after cutting, so the result is longer than maxLength.
            // With maxLength 3, "abcdef" gives "abc" followed by "capt4". A negative maxLength
            // makes Substring throw.
            if (str.Length > maxLength)
                str = str.Substring(0, maxLength) + capt(4);
            return str;
        }

        /// <summary>
        /// Output always starts with prefix. Only the first item is written, followed by a count
        /// of the remaining items when there is more than one.
        /// </summary>
        internal static string JoinWithConjunction(this List<string> strs, string prefix)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(prefix);
            if (strs.Count > 0)
                sb.AppendFormat(capt(5), strs[0], capt(6));
            else
                sb.Append(capt(7));
            // With three items the count passed to capt(8) is 2. An empty list gives prefix plus
            // capt(7) only.
            if (strs.Count > 1)
                sb.AppendFormat(capt(8), strs.Count - 1);
            return sb.ToString();
        }

        internal static string GetNetFrameworkPath()
        {
            try
            {
                // A typical runtime directory is
                // "C:\Windows\Microsoft.NET\Framework64\v4.0.30319\". Trimming the slash and going
                // up twice gives "C:\Windows\Microsoft.NET".
                string runtimeDir = System.Runtime.InteropServices.RuntimeEnvironment.GetRuntimeDirectory();
                // Without the trim, Path.GetDirectoryName would only strip the trailing slash and
                // return the version folder itself.
                runtimeDir = runtimeDir.TrimEnd('\\');
                runtimeDir = Path.GetDirectoryName(runtimeDir);
                runtimeDir = Path.GetDirectoryName(runtimeDir);
                return runtimeDir;
            }
            catch
            {
            }
            return null;
        }

        internal static string GetVersionDirectory(WelleNor.DotNetVersion dotNetVer, bool x64)
        {
            // A null from GetNetFrameworkPath makes Path.Combine throw ArgumentNullException.
            string directory = GetNetFrameworkPath();
            // The x64 flag picks the capt(9) or capt(10) subfolder, and the version's description
            // is appended under it.
            if (x64)
                directory = Path.Combine(directory, capt(9));
            else
                directory = Path.Combine(directory, capt(10));
            directory = Path.Combine(directory, GetDescription(dotNetVer));
            return directory;
        }

        internal static string GetVersionPath(WelleNor.DotNetVersion dotNetVer, bool x64)
        {
            string path = GetVersionDirectory(dotNetVer, x64);
            path = Path.Combine(path, capt(11));
            return path;
        }

        internal static void AppendFormatted(this StringBuilder sb, string str, params object[] args)
        {
            sb.Append(string.Format(str, args));
        }

        internal static string Format(string format, params object[] args)
        {
            return string.Format(format, args);
        }

        /// <summary>
        /// An empty or null value gives the default.
        /// </summary>
        internal static string ValueOrDefault(string value, string defaultValue)
        {
            return IsNullOrEmpty(value) ? defaultValue : value;
        }

        internal static void CopyDirectoryRecursive(string source, string target)
        {
            // The target folder is created as needed at each level before its files are copied.
            if (!Directory.Exists(target))
            {
                Directory.CreateDirectory(target);
            }

            foreach (string file in Directory.GetFiles(source))
            {
                string fnTarget = Path.Combine(target, Path.GetFileName(file));
                // File.Copy is called without overwrite, so a file that already exists in target
                // throws IOException and stops the copy midway.
                File.Copy(file, fnTarget);
            }

            foreach (string dir in Directory.GetDirectories(source))
            {
                string fnTarget = Path.Combine(target, Path.GetFileName(dir));
                CopyDirectoryRecursive(dir, fnTarget);
            }
        }
    }
}
