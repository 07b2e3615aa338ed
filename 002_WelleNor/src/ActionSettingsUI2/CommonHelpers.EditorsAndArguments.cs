/*
 * Static helpers used by the settings UI. They turn enum values into display text through
 * attributes or the Aliases lookup, and move values between DevExpress editors and plain values,
 * lists or parallel arrays. They build command-line text where a value is quoted only if it
 * contains a space; the Append…IfNotEmpty methods each forward to the matching Append method.
 * Other helpers search the registry for an installed file through TryExpandPath, pick a free drive
 * letter, convert bytes to and from hex, and read or write text files line by line. Only
 * TryGetEnumDescription reads class state, the Aliases lookup.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using Microsoft.Win32;


namespace WelleNor.ActionSettingsUI2
{
    internal static partial class CommonHelpers
    {
        internal static bool TryGetEnumDescription(Enum value, out string description)
        {
            // The key is the enum type's full name followed directly by the member name, with no
            // separator, e.g. "Ns.Mode" + "Fast" gives "Ns.ModeFast".
            return Aliases.TryGetValue(
                value.GetType() + value.ToString(), out description);
        }

        internal static string GetDescription(this Enum value)
        {
            // Stays empty when the member has no OptionAttribute, so callers get "" rather than
            // null.
            string description = "";
            var members = value.GetType().GetMember(value.ToString());
            var attribute = GetCustomAttribute<OptionAttribute>(members[0]);
            if (attribute != null)
                description = attribute.Description;
            return description;
        }

        /// <summary>
        /// The member's Description attribute when it has one, else the member name.
        /// </summary>
        internal static string GetEnumDisplayName(Enum value)
        {
            var members = value.GetType().GetMember(value.ToString());
            // A value that is not a single named member, such as a combination of flags, yields no
            // members and falls back to ToString().
            if (members.Length > 0)
            {
                var attribute = GetCustomAttribute<System.ComponentModel.DescriptionAttribute>(members[0]);
                if (attribute != null)
                    return attribute.Description;
            }
            return value.ToString();
        }

        /// <summary>
        /// Appends the items to the list, keeping those already in it.
        /// </summary>
        internal static void AddItems<T>(List<T> list, IEnumerable<T> items)
        {
            list.AddRange(items);
        }

        /// <summary>
        /// True when the path names an existing file.
        /// </summary>
        internal static bool IsFilePath(string path)
        {
            return File.Exists(path);
        }

        internal static TAttribute GetCustomAttribute<TAttribute>(this ICustomAttributeProvider provider) where TAttribute : Attribute
        {
            // Inherited attributes are ignored (false), and when several match only the first one
            // returned is used.
            var attributes = provider.GetCustomAttributes(typeof(TAttribute), false);
            if (attributes != null)
            {
                if (attributes.Length > 0)
                    return (TAttribute)attributes[0];
            }
            return null;
        }

        internal static string FindInstallPath(RegistryKey root, string fileName)
        {
            try
            {
                // A missing SOFTWARE key or vendor key makes the code throw, and the outer catch
                // then ends the whole search with an empty string.
                using (var softwareKey = root.OpenSubKey("SOFTWARE"))
                {
                    foreach (var vendorName in softwareKey.GetSubKeyNames())
                    {
                        using (var vendorKey = softwareKey.OpenSubKey(vendorName))
                        {
                            // Each vendor key is checked for an installer app-path value. The file
                            // is tried directly under that folder first, then with the subfolder
                            // passed as the second argument.
                            var appPath = vendorKey.GetValue("Inno Setup: App Path") as string;
                            if (!string.IsNullOrEmpty(appPath))
                            {
                                string fullPath;
                                if (TryExpandPath(appPath, null, fileName, out fullPath))
                                    return fullPath;
                                if (TryExpandPath(appPath, "\\TortoiseHG", fileName, out fullPath))
                                    return fullPath;
                            }
                            // Product subkeys whose name contains "HG@" (case-insensitive) are
                            // searched the same way. This runs even when the vendor key itself had
                            // a path that did not contain the file.
                            foreach (var subKeyName in vendorKey.GetSubKeyNames())
                            {
                                // This per-subkey try lets one unreadable product key be skipped
                                // without stopping the loop over the remaining subkeys.
                                try
                                {
                                    if (subKeyName.IndexOf("HG@", StringComparison.OrdinalIgnoreCase) >= 0)
                                    {
                                        using (var productKey = vendorKey.OpenSubKey(subKeyName))
                                        {
                                            if (productKey == null)
                                                continue;
                                            appPath = productKey.GetValue("Inno Setup: App Path") as string;
                                            if (!string.IsNullOrEmpty(appPath))
                                            {
                                                string productPath;
                                                if (TryExpandPath(appPath, null, fileName, out productPath))
                                                    return productPath;
                                                if (TryExpandPath(appPath, "\\TortoiseHG", fileName, out productPath))
                                                    return productPath;
                                            }
                                        }
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            // Reached when no candidate file exists or the search failed; callers get an empty
            // string, never null.
            return string.Empty;
        }

        private static bool TryExpandPath(string basePath, string subFolder, string fileName, out string fullPath)
        {
            // On a false result fullPath still holds the last combined path, so callers should use
            // it only when true is returned.
            fullPath = basePath;
            try
            {
                if (!string.IsNullOrEmpty(subFolder))
                    fullPath = Path.Combine(fullPath, subFolder);
                fullPath = Path.Combine(fullPath, fileName);
                return File.Exists(fullPath);
            }
            catch
            {
            }
            return false;
        }

        internal static IEnumerable<string> EnumerateLines(this string text)
        {
            // Lines are produced lazily, and the reader is disposed when enumeration finishes or
            // the enumerator is disposed. ReadLine splits on "\r", "\n" and "\r\n".
            using (StringReader reader = new StringReader(text))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                    yield return line;
            }
        }

        internal static T GetValue<T>(CheckEdit[] checkEdits, T[] values)
        {
            // checkEdits and values are parallel arrays. The value of the first checked editor
            // wins, e.g. with the second of three checked, values[1] is returned.
            for (var index = 0; index < checkEdits.Length; index++)
            {
                if (checkEdits[index].Checked)
                    return values[index];
            }
            // When no editor is checked, the first value serves as the default.
            return values[0];
        }

        internal static void SetValue<T>(CheckEdit[] checkEdits, T[] values, T value)
        {
            // Only the first editor whose value matches is checked; no editor is unchecked here,
            // and an unmatched value leaves all editors unchanged.
            for (var index = 0; index < checkEdits.Length; index++)
            {
                if (values[index].Equals(value))
                {
                    checkEdits[index].Checked = true;
                    break;
                }
            }
        }

        internal static bool GetValue(this CheckEdit checkEdit)
        {
            return checkEdit.Checked;
        }

        internal static void SetValue(this CheckEdit checkEdit, bool value)
        {
            checkEdit.Checked = value;
        }

        internal static decimal GetValue(this SpinEdit spinEdit)
        {
            return spinEdit.Value;
        }

        internal static void SetValue(this SpinEdit spinEdit, long value)
        {
            // Every long converts to decimal exactly; the editor's own limits still apply on
            // assignment.
            spinEdit.Value = new decimal(value);
        }

        internal static string GetValue(this TextEdit textEdit)
        {
            return textEdit.Text;
        }

        internal static void SetLines(this MemoEdit memoEdit, List<string> lines)
        {
            // The data flows from the editor into the list: the list's contents are replaced by
            // the memo's current lines.
            lines.Clear();
            lines.AddRange(memoEdit.Lines);
        }

        internal static void SetValue(this MemoEdit memoEdit, List<string> lines)
        {
            memoEdit.Lines = lines.ToArray();
        }

        internal static int GetLength(this TextEdit textEdit)
        {
            // int.Parse uses the current culture and throws FormatException for empty or
            // non-numeric text.
            return int.Parse(textEdit.Text);
        }

        internal static void SetValue(this TextEdit textEdit, int value)
        {
            textEdit.Text = value.ToString();
        }

        internal static void SetValue(this TextEdit textEdit, string value)
        {
            textEdit.Text = value;
        }

        internal static void AppendIf(this StringBuilder builder, string value, bool condition)
        {
            // When condition is false nothing is appended, not even the leading space.
            if (condition)
                builder.AppendQuoted(value);
        }

        internal static void AppendQuotedIfNotEmpty(this StringBuilder builder, string name, string value)
        {
            // A value that IsNullOrEmpty reports is skipped entirely, so no name is emitted
            // without a value.
            if (!IsNullOrEmpty(value))
                builder.AppendQuoted(name, value);
        }

        internal static void AppendColonPairIfNotEmpty(this StringBuilder builder, string name, string value)
        {
            if (!IsNullOrEmpty(value))
                builder.AppendColonPair(name, value);
        }

        internal static void AppendAssignmentIfNotEmpty(this StringBuilder builder, string name, string value)
        {
            if (!IsNullOrEmpty(value))
                builder.AppendAssignment(name, value);
        }

        internal static void AppendPairIfNotEmpty(this StringBuilder builder, string name, string value)
        {
            if (!IsNullOrEmpty(value))
                builder.AppendPair(name, value);
        }

        internal static void AppendQuoted(this StringBuilder builder, string value)
        {
            // Every appended token starts with a space, so several calls build a space-separated
            // argument list.
            builder.Append(' ');
            // Only a space triggers quoting, and embedded quotes are not escaped, e.g. C:\My Dir
            // gives ` "C:\My Dir"`, while abc gives ` abc`.
            if (value.IndexOf(' ') >= 0)
            {
                builder.Append("\"");
                builder.Append(value);
                builder.Append("\"");
            }
            else
            {
                builder.Append(value);
            }
        }

        internal static void AppendQuoted(this StringBuilder builder, string name, string value)
        {
            builder.Append(' ');
            builder.Append(name);
            builder.Append(' ');
            // The name is never quoted, only the value, e.g. name "-o" and value "a b" give ` -o
            // "a b"`.
            if (value.IndexOf(' ') >= 0)
            {
                builder.Append("\"");
                builder.Append(value);
                builder.Append("\"");
            }
            else
            {
                builder.Append(value);
            }
        }

        internal static void AppendColonPair(this StringBuilder builder, string name, string value)
        {
            builder.Append(' ');
            // Here the whole pair is quoted when the value has a space, e.g. ` "path:a b"`;
            // otherwise ` path:x`.
            if (value.IndexOf(' ') >= 0)
            {
                builder.Append("\"");
                builder.Append(name);
                builder.Append(':');
                builder.Append(value);
                builder.Append("\"");
            }
            else
            {
                builder.Append(name);
                builder.Append(':');
                builder.Append(value);
            }
        }

        internal static void AppendPair(this StringBuilder builder, string name, string value)
        {
            builder.Append(' ');
            // The name and value are joined with no separator, e.g. "/x" and "a b" give ` "/xa
            // b"`.
            if (value.IndexOf(' ') >= 0)
            {
                builder.Append("\"");
                builder.Append(name);
                builder.Append(value);
                builder.Append("\"");
            }
            else
            {
                builder.Append(name);
                builder.Append(value);
            }
        }

        internal static void AppendAssignment(this StringBuilder builder, string name, string value)
        {
            // Null becomes "" so the call still emits ` name=` instead of throwing on IndexOf.
            if (value == null)
                value = "";
            builder.Append(' ');
            if (value.IndexOf(' ') >= 0)
            {
                builder.Append("\"");
                builder.Append(name);
                builder.Append('=');
                builder.Append(value);
                builder.Append("\"");
            }
            else
            {
                builder.Append(name);
                builder.Append('=');
                builder.Append(value);
            }
        }

        internal static string FindFreeDriveLetter()
        {
            var usedLetters = new List<string>();
            var drives = DriveInfo.GetDrives();
            foreach (DriveInfo drive in drives)
                usedLetters.Add(drive.Name.Substring(0, 1).ToUpper());
            // Letters are tried from Z down to A, so the highest free letter is returned, e.g.
            // "Z:" when Z is unused.
            char[] letters = "ZYXWVUTSRQPONMLKJIHGFEDCBA".ToCharArray();
            foreach (var letter in letters)
            {
                if (!usedLetters.Contains(letter.ToString()))
                    return letter.ToString() + ":";
            }
            // Null means all 26 letters are in use.
            return null;
        }

        internal static string ToHexString(this byte[] bytes)
        {
            // A null or empty array gives "" rather than throwing.
            if (IsNullOrEmpty((Array)bytes))
                return "";
            var builder = new StringBuilder();
            foreach (var value in bytes)
                builder.Append(value.ToString("X2"));
            return builder.ToString();
        }

        internal static byte[] FromHexString(string hex)
        {
            // An odd length drops the final character, e.g. "0AF" gives one byte 0x0A. Non-hex
            // pairs make byte.Parse throw FormatException.
            var bytes = new byte[hex.Length / 2];
            for (var index = 0; index < bytes.Length; index++)
                bytes[index] = byte.Parse(hex.Substring(index * 2, 2), NumberStyles.HexNumber);
            return bytes;
        }

        internal static string FormatByteSize(long size)
        {
            // Negative sizes yield "" without calling the native formatter.
            if (size < 0)
                return "";
            var builder = new StringBuilder(100);
            // The builder's capacity of 100 is passed as the buffer size, and a zero pointer
            // result is treated as failure and also yields "".
            if (WinMmSoundNative.StrFormatByteSize(size, builder, builder.Capacity) == IntPtr.Zero)
                return "";
            return builder.ToString();
        }

        internal static void ReadLinesFromFile(List<string> lines, string path)
        {
            // The list is cleared before the file is opened, so if opening fails the caller is
            // left with an empty list.
            lines.Clear();
            using (var reader = File.OpenText(path))
            {
                while (true)
                {
                    var line = reader.ReadLine();
                    if (line == null)
                        break;
                    lines.Add(line);
                }
            }
        }

        internal static void WriteLinesToFile(List<string> lines, string path)
        {
            // An existing file is overwritten. Each line, including the last, ends with a newline,
            // in UTF-8 without a byte-order mark.
            using (var writer = new StreamWriter(path))
            {
                foreach (var line in lines)
                    writer.WriteLine(line);
            }
        }

        internal static string AddDoubleQuotes(this string text)
        {
            return text.Wrap("\"");
        }

        internal static string AddSingleQuotes(this string text)
        {
            return text.Wrap("'");
        }

        internal static string Wrap(this string text, string wrapper)
        {
            // Nothing inside text is escaped, and a null text gives just the two wrappers, e.g.
            // "\"\"".
            return string.Concat(wrapper, text, wrapper);
        }
    }
}
