/*
 * Helpers for settings dialogs: turning wildcard patterns into regular expressions, filling and
 * replacing string lists, moving string lists to and from XML child elements, showing folder and
 * file pickers, finding per-user app data folders, formatting durations and reading embedded text.
 * The XML readers and writers come in overload chains that fill in defaults, so a list or a
 * row-aligned table can be saved to a node and read back. The three dialog methods share
 * LastError: each reads it as the starting folder and writes the chosen folder back only when the
 * user presses OK.
 */
using System;
using System.Runtime.CompilerServices;

namespace WelleNor.ActionSettingsUI2
{
    static internal partial class CommonHelpers
    {
        /// <summary>
        /// Wildcards become regex pieces and every other character is escaped, so the result is
        /// matched literally apart from the wildcards. For example, "a*.t?t" gives "a.*\.t.t", or
        /// "(a.*\.t.t)" when useBrackets is true.
        /// </summary>
        static internal string ConvertWildcardToRegex(string pattern, bool useBrackets)
        {
            /* wildcard conversion
            * '*' -> '.*'
            * '?' -> '.'
            * '\x' -> escaped x
            * others -> escaped char
            */

            var builder = new global::System.Text.StringBuilder ((pattern.Length + 8));

            // The parentheses group the whole converted text, so what they enclose is the regex form,
            // not the raw pattern.
            if (useBrackets)
                builder.Append ('(');

            for (int i=0; i < pattern.Length; i++) {
                char ch = pattern[i];
                switch (ch)
                {
                    case '*':
                        builder.Append (".*");
                        break;
                    case '?':
                        builder.Append (".");
                        break;
                    // A backslash makes the next character literal, so "\*" yields an escaped star
                    // rather than ".*". A lone backslash at the very end adds nothing to the
                    // output.
                    case '\\':
                        if (i < pattern.Length - 1)
                        {
                            // The pre-increment consumes the escaped character, so the loop does
                            // not process it again as a wildcard.
                            char next = pattern[++i];
                            builder.Append (global::System.Text.RegularExpressions.Regex.Escape (next.ToString ()));
                        }
                        break;
                    default:
                        builder.Append (global::System.Text.RegularExpressions.Regex.Escape (ch.ToString ()));
                        break;
                }
            }

            if (useBrackets)
                builder.Append (')');

            return builder.ToString ();
        }

        /// <summary>
        /// Works like ConvertWildcardToRegex, except that '|' passes through unescaped and
        /// backslash has no escape role. For example, "*.txt|*.log" gives ".*\.txt|.*\.log", and
        /// useBrackets wraps the whole alternation.
        /// </summary>
        static internal string ConvertWildcardToLike(string pattern, bool useBrackets)
        {
            /* wildcard conversion
            * '*' -> '.*'
            * '?' -> '.'
            * '|' -> '|'
            * others -> escaped char
            */

            var builder = new global::System.Text.StringBuilder (pattern.Length + 8);

            if (useBrackets)
                builder.Append ('(');

            for (int i=0; i < pattern.Length; i++) {
                char ch = pattern [i];
                switch (ch)
                {
                    case '*':
                        builder.Append (".*");
                        break;
                    case '?':
                        builder.Append (".");
                        break;
                    case '|':
                        builder.Append (ch);
                        break;
                    // A backslash lands here and is escaped as a literal character.
                    default:
                        builder.Append (global::System.Text.RegularExpressions.Regex.Escape (ch.ToString ()));
                        break;
                }
            }

            if (useBrackets)
                builder.Append (')');

            return builder.ToString ();
        }

        /// <summary>
        /// Adds the value unless the list already holds it.
        /// </summary>
        static internal void AddIfNotContains(this global::System.Collections.Generic.List<string> list, string value)
        {
            // Contains uses the default string equality, which is ordinal and case-sensitive, and
            // it scans the whole list each call.
            if (!list.Contains (value))
                list.Add (value);
        }

        /// <summary>
        /// Clears the list first, through AddRangeSkippingEmpty, so it replaces the contents rather
        /// than appending; null and empty values are dropped.
        /// </summary>
        static internal void AddNonEmptyRange(this global::System.Collections.Generic.List<string> list, global::System.Collections.Generic.IEnumerable<string> values)
        {
            AddRangeSkippingEmpty(list, values, true);
        }
        /// <summary>
        /// Replaces the list's values with the values from collection.
        /// Ignores empty values if requested.
        /// </summary>
        static internal void AddRangeSkippingEmpty(this global::System.Collections.Generic.List<string> list, global::System.Collections.Generic.IEnumerable<string> values, bool skipEmpty)
        {
            // Clearing first means the list holds only the new values afterwards, even when values
            // is empty.
            list.Clear ();

            foreach (string value in values)
            {
                // IsNullOrEmpty is the string extension below, so a null element is skipped here
                // instead of throwing. With skipEmpty false, nulls are added.
                if (skipEmpty && value.IsNullOrEmpty ())
                    continue;

                list.Add (value);
            }
        }

        /// <summary>
        /// The shortest overload reads the "real" attribute of every "file/path" element under node
        /// and skips empty values.
        /// </summary>
        static internal void CollectXmlValues (this global::System.Xml.XmlNode node, global::System.Collections.Generic.ICollection<string> collection)
        {
            CollectXmlValues (node, collection, "file", "path");
        }

        static internal void CollectXmlValues (this global::System.Xml.XmlNode node, global::System.Collections.Generic.ICollection<string> collection, string rootName, string itemName)
        {
            CollectXmlValues (node, collection, rootName, itemName, "real");
        }

        static internal void CollectXmlValues (this global::System.Xml.XmlNode node, global::System.Collections.Generic.ICollection<string> collection, string rootName, string itemName, string attributeName)
        {
            CollectXmlValues (node, collection, rootName, itemName, attributeName, true);
        }

        static internal void CollectXmlValues (this global::System.Xml.XmlNode node, global::System.Collections.Generic.ICollection<string> collection, string rootName, string itemName, string attributeName, bool skipEmpty)
        {
            // The collection is cleared before reading, so a node with no matching elements leaves
            // it empty.
            collection.Clear ();
            string value;
            // The path is a relative XPath, so only elements of the form node/rootName/itemName
            // match.
            foreach (global::System.Xml.XmlNode child in node.SelectNodes (rootName + "/" + itemName))
            {
                value = GetAttribute (child, (string)null, attributeName);
                if (skipEmpty && value.IsNullOrEmpty ())
                    continue;
                collection.Add (value);
            }
        }

        /// <summary>
        /// Fills one collection per attribute name, index for index, so attributeNames needs at
        /// least as many entries as collections. Empty values are kept, so every collection gets
        /// one entry per element and the rows stay aligned; this is the shape SetXmlAttributeTable
        /// writes.
        /// </summary>
        static internal void CollectXmlValueSets (this global::System.Xml.XmlNode node, global::System.Collections.Generic.ICollection<string>[] collections, string rootName, string itemName, string[] attributeNames)
        {
            foreach (global::System.Collections.Generic.ICollection<string> collection in collections)
                collection.Clear ();

            foreach (global::System.Xml.XmlNode child in node.SelectNodes (rootName + "/" + itemName))
            {
                for (int i = 0; i < collections.Length; i++) {
                        string value = GetAttribute (child, (string)null, attributeNames[i]);
                        collections[i].Add (value);
                }
            }
        }

        /// <summary>
        /// Mirrors CollectXmlValues: same defaults of "file", "path", "real" and skipping empty
        /// values.
        /// </summary>
        static internal void SetXmlAttributes (this global::System.Xml.XmlNode node, global::System.Collections.Generic.ICollection<string> collection)
        {
            SetXmlAttributes (node, collection, "file", "path");
        }

        static internal void SetXmlAttributes (this global::System.Xml.XmlNode node, global::System.Collections.Generic.ICollection<string> collection, string rootName, string itemName)
        {
            SetXmlAttributes (node, collection, rootName, itemName, "real");
        }

        static internal void SetXmlAttributes (this global::System.Xml.XmlNode node, global::System.Collections.Generic.ICollection<string> collection, string rootName, string itemName, string attributeName)
        {
            SetXmlAttributes (node, collection, rootName, itemName, attributeName, true);
        }

        static internal void SetXmlAttributes (this global::System.Xml.XmlNode node, global::System.Collections.Generic.ICollection<string> collection, string rootName, string itemName, string attributeName, bool skipEmpty)
        {
            // avoid writing infile root node if there are not any inputs
            if (collection.Count > 0) {
                global::System.Xml.XmlNode root = SelectOrCreateChild (node, rootName);
                foreach (string value in collection) {
                    if (skipEmpty && value.IsNullOrEmpty ())
                        continue;

                    // One item element is requested per written value, with the value stored in
                    // attributeName.
                    var item = SelectOrCreateChild (root, itemName);
                    var attribute = SetAttribute (item, value, attributeName);
                }
            }
        }

        /// <summary>
        /// Writes a table in which collections[i][row] goes to attributeNames[i] on the item for
        /// that row. The row count comes from collections[0], so every other list must hold at
        /// least that many entries and attributeNames at least collections.Length, or indexing
        /// throws.
        /// </summary>
        static internal void SetXmlAttributeTable (this global::System.Xml.XmlNode node, global::System.Collections.Generic.IList<string>[] collections, string rootName, string itemName, string[] attributeNames)
        {
            // avoid writing infile root node if there are not any inputs
            if (collections.Length > 0) {
                // An empty first list means no rows, so the root element is not requested at all.
                if (collections[0].Count > 0) {
                    global::System.Xml.XmlNode root = SelectOrCreateChild (node, rootName);
                    for (int row = 0; row < collections[0].Count; row++) {
                        var item = SelectOrCreateChild (root, itemName);
                        for (int i = 0; i < collections.Length; i++) {
                                var attribute = SetAttribute (item, collections[i][row], attributeNames[i]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the folder picker with no preset path, so it starts from LastError when that is
        /// set.
        /// </summary>
        static internal string BrowseForFolder ()
        {
            return BrowseForFolder ((string)null);
        }

        static internal string BrowseForFolder (string selectedPath)
        {
            var dialog = new global::System.Windows.Forms.FolderBrowserDialog();
            try {
                // An explicit selectedPath takes priority over the remembered LastError folder.
                if (!selectedPath.IsNullOrEmpty ())
                    dialog.SelectedPath = selectedPath;
                else if (!LastError.IsNullOrEmpty ())
                    dialog.SelectedPath = LastError;

                // Cancel leaves LastError unchanged and falls through to return null.
                if (dialog.ShowDialog () == global::System.Windows.Forms.DialogResult.OK) {
                    LastError = dialog.SelectedPath;
                    return dialog.SelectedPath;
                }
            }
            finally {
                // The finally block disposes the dialog on every path, including the early return
                // after OK.
                if (dialog != null)
                    dialog.Dispose();
            }

            return null;
        }

        /// <summary>
        /// Returns the full paths of all selected files, or null on cancel.
        /// </summary>
        static internal string[] BrowseForFiles (string filter, global::System.Windows.Forms.IWin32Window owner)
        {
            var dialog = new global::System.Windows.Forms.OpenFileDialog();
            try {
                if (!LastError.IsNullOrEmpty ())
                    dialog.InitialDirectory = LastError;
                dialog.Multiselect = true;
                dialog.Filter = filter;

                if (dialog.ShowDialog (owner) == global::System.Windows.Forms.DialogResult.OK) {
                    // FileName is the first selected file, so its folder becomes the starting
                    // folder for the next dialog.
                    LastError = global::System.IO.Path.GetDirectoryName (dialog.FileName);
                    return dialog.FileNames;
                }
            }
            finally {
                if (dialog != null)
                    dialog.Dispose();
            }

            return null;
        }

        /// <summary>
        /// Single-file form of BrowseForFiles: same starting folder and LastError update, but
        /// returns one path or null.
        /// </summary>
        static internal string BrowseForFileName (string filter, global::System.Windows.Forms.IWin32Window owner)
        {
            var dialog = new global::System.Windows.Forms.OpenFileDialog();
            try {
                dialog.Multiselect = false;
                if (!LastError.IsNullOrEmpty ())
                    dialog.InitialDirectory = LastError;
                dialog.Filter = filter;
                if (dialog.ShowDialog (owner) == global::System.Windows.Forms.DialogResult.OK) {
                    LastError = global::System.IO.Path.GetDirectoryName (dialog.FileName);
                    return dialog.FileName;
                }
            }
            finally {
                if (dialog != null)
                    dialog.Dispose();
            }

            return null;
        }

        /// <summary>
        /// Returns the per-user roaming WelleNor folder and creates it on first use.
        /// </summary>
        static internal string GetAppDataFolder()
        {
            // create directory in app data folder "WelleNor"
            string path = global::System.IO.Path.Combine (global::System.Environment.GetFolderPath (global::System.Environment.SpecialFolder.ApplicationData), "WelleNor");

            // The Exists check avoids a needless CreateDirectory call on later uses; the path is
            // returned either way.
            if (!global::System.IO.Directory.Exists (path)) {
                // create if not exist
                var info = global::System.IO.Directory.CreateDirectory (path);
            }

            return path;
        }

        /// <summary>
        /// CreateDirectory also creates a missing WelleNor parent, so this does not depend on
        /// GetAppDataFolder being called first.
        /// </summary>
        static internal string GetAppDataSubfolder()
        {
            // create directory in app data folder "WelleNor\\Templates"
            string path = global::System.IO.Path.Combine (global::System.Environment.GetFolderPath (global::System.Environment.SpecialFolder.ApplicationData), "WelleNor");
            path = global::System.IO.Path.Combine (path, "Templates");

            if (!global::System.IO.Directory.Exists(path))
            {
                // create if not exist
                var info = global::System.IO.Directory.CreateDirectory (path);
            }

            return path;
        }

        /// <summary>
        /// Same scheme as GetAppDataSubfolder, for a "repositories" folder under the roaming
        /// WelleNor folder.
        /// </summary>
        static internal string GetAppDataNamedSubfolder ()
        {
            // create directory in app data folder "WelleNor\\repositories"
            string path = global::System.IO.Path.Combine (global::System.Environment.GetFolderPath (global::System.Environment.SpecialFolder.ApplicationData), "WelleNor");
            path = global::System.IO.Path.Combine (path, "repositories");

            if (!global::System.IO.Directory.Exists(path))
            {
                // create if not exist
                var info = global::System.IO.Directory.CreateDirectory (path);
            }

            return path;
        }

        #region internal static string ToReadableDuration (this global::System.TimeSpan span)

        /// <summary>
        /// http://stackoverflow.com/questions/4338623/converting-milliseconds-to-minutes-and-seconds
        /// </summary>
        static internal string ToReadableDuration (this global::System.TimeSpan span)
        {
            // Each nonzero part is appended with a trailing separator. For example, 1 hour and 5
            // seconds builds "1 hour(s); 5 second(s) ", and the last character is removed at the
            // end.
            var builder = new global::System.Text.StringBuilder ();

            if (span.Days > 0)
                builder.Append (span.Days.ToString ("0")).Append (" day(s); ");

            if (span.Hours > 0)
                builder.Append (span.Hours.ToString ("0")).Append (" hour(s); ");

            if (span.Minutes > 0)
                builder.Append (span.Minutes.ToString ("0")).Append (" minute(s); ");

            if (span.Seconds > 0)
                builder.Append (span.Seconds.ToString ("0")).Append (" second(s) ");

            if (span.Milliseconds > 0)
                builder.Append (span.Milliseconds.ToString ("0")).Append (" millisecond(s) ");

            // A zero span, or a negative one whose parts are all zero or below, writes nothing
            // above and yields " < 1 millisecond" with its leading space.
            if (builder.Length > 0)
                builder.Remove (builder.Length - 1, 1);
            else
                builder.Append (" < 1 millisecond");

            return builder.ToString ();
        }

        #endregion

        #region internal static bool IsNullOrEmpty (this string text)

        /// <summary>
        /// Being an extension method, it can be called on a null string reference and returns true
        /// rather than throwing; AddRangeSkippingEmpty and the XML helpers depend on this.
        /// </summary>
        static internal bool IsNullOrEmpty (this string text)
        {
            return string.IsNullOrEmpty (text);
        }

        #endregion

        #region internal static bool HasText (this string text)

        static internal bool HasText (this string text)
        {
            return string.IsNullOrEmpty (text) == false;
        }

        #endregion

        /// <summary>
        /// A null array counts as empty, as does one with Length 0.
        /// </summary>
        static internal bool IsNullOrEmpty (this global::System.Array array)
        {
            if (array != null)
                return array.Length == 0;

            return true;
        }

        #region internal static string ReadEmbeddedText (string resourceName)

        /// <summary>
        /// Returns the text of a resource in the executing assembly, or an empty string when no
        /// resource has that name or any exception occurs while reading.
        /// </summary>
        static internal string ReadEmbeddedText (string resourceName)
        {
            global::System.IO.StreamReader reader = null;
            global::System.IO.Stream stream = null;

            try {
                stream = global::System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);

                if (stream != null) {
                    reader = new global::System.IO.StreamReader (stream);

                    string text = reader.ReadToEnd ();
                    reader.Close ();
                    return text;
                }
            }
            catch {}
            finally {
                // The reader is closed again even after the Close above; closing the reader also
                // closes the stream, and repeated Close calls are allowed on both.
                if (reader != null)
                    reader.Close();

                if (stream != null)
                    stream.Close ();
            }

            return string.Empty;
        }

        #endregion
    }
}
