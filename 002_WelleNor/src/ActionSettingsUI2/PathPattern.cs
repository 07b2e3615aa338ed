/*
 * Finds files or folders that match a path pattern by walking a folder tree. The constructor
 * splits the pattern into a start folder, a wildcard folder part compiled to a regex, and a file
 * spec. EnumerateMatches then tests each folder's path below the start folder and recurses lazily,
 * so the disk is read only while the caller iterates.
 */
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System;
using System.IO;

namespace WelleNor.ActionSettingsUI2 {
sealed class PathPattern
{ internal string Directory;
    internal bool HasWildcard;
    internal Regex Matcher;
    internal string FileSpec = "", BasePath = "";
    internal bool AllowsLists = true, IncludeSubfolders = true;
    internal PathPattern(string pattern) {
        // A pattern that ends in a separator names folders: it yields matching folders instead of
        // file lists, so these two flags are always opposite.
        bool isFolder = pattern.EndsWith(Path.DirectorySeparatorChar.ToString());
        AllowsLists = !isFolder;
        HasWildcard = isFolder;
        // Splits at the last separator only, so for a folder pattern ending in a separator
        // FileSpec is left after it and the whole path becomes the folder part.
        CommonHelpers.Divide(pattern, Path.DirectorySeparatorChar, out Directory, out FileSpec, ParseOptions.LastSeparator);
        CommonHelpers.SplitWildcardPath(Directory, out Directory, out BasePath);
        BasePath = CommonHelpers.NormalizeFolder(BasePath);
        Directory = CommonHelpers.NormalizeFolder(Directory);
        Matcher = CommonHelpers.WildcardToRegex(BasePath);
    }
    internal IEnumerable<string> EnumerateMatches() { return EnumerateMatches(Directory); }
    internal IEnumerable<string> EnumerateMatches(string targetFolder) {
        targetFolder = CommonHelpers.NormalizeFolder(targetFolder);
        // The remainder below the start folder is what the regex tests, so each recursive call
        // measures from the same Directory rather than from its parent.
        string relativePath = targetFolder.Substring(Directory.Length);
        // A folder is reported only in folder mode and only when more than one character remains.
        bool isSubfolder = HasWildcard && relativePath.Length > 1;
        bool matched = false;
        if (Matcher.IsMatch(relativePath)) {
            if (isSubfolder) {
                matched = true;
                yield return CommonHelpers.NormalizeFolder(targetFolder);
            }
            if (AllowsLists) {
                // A spec such as "*.txt;;*.log" yields two masks, since the empty entry is
                // dropped.
                foreach (string spec in FileSpec.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries)) {
                    foreach (string file in System.IO.Directory.EnumerateFiles(targetFolder, spec)) {
                        yield return file;
                    }
                }
            }
        }
        // Only folder mode sets matched, so file mode always descends further.
        if (matched && !IncludeSubfolders) yield break;

        foreach (string subFolderName in System.IO.Directory.EnumerateDirectories(targetFolder)) {
            foreach (string match in EnumerateMatches(subFolderName)) {
                yield return match;
            }
        }
    }
}}
