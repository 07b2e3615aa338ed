/*
 * Reports the size in bytes of a file or of a whole folder tree as a build action, and keeps the
 * configured path in the project XML. Execute expands build variables in the stored path, measures
 * a file directly or sums every file under a folder, then publishes the raw count in Size and a
 * readable form in FormattedSize. SaveToXml and LoadFromXml share one attribute key, and CopyFrom
 * carries the same single field.
 */
namespace WelleNor.Actions
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Xml;
    using WelleNor.ActionSettingsUI;
    using WelleNor.ActionSettingsUI2;
    using IO = System.IO;

    public sealed class GetFileOrFolderSize : Action
    {
        /// <summary>
        /// Raw path as typed, possibly holding build variables; this is what gets saved, while
        /// Execute works only on the expanded copy.
        /// </summary>
        internal string FileOrFolderPath;

		public GetFileOrFolderSize()
		{
		}

        internal override string GetDisplayName()
		{
			return StringTable.ReadString(106371);
		}

        internal override string GetCategory()
        {
            return StringTable.ReadString(20383);
        }

        internal override string GetDescription()
        {
            return CommonHelpers.Format(StringTable.ReadString(106412), new object[] { FileOrFolderPath });
        }

        internal override Image GetIcon()
        {
            return GetFileOrFolderSizeIcon.Invoke();
        }

        /// <summary>
        /// Stays 0 until Execute succeeds; a run that ends in Error leaves the value from any
        /// earlier run in place.
        /// </summary>
        [Help]
        public long Size
        {
            get;
            internal set;
        }

        /// <summary>
        /// I'm a string, I'm the current variable formatted size.
        /// </summary>
        [Help]
        public string FormattedSize
        {
            get;
            internal set;
        }

        /// <summary>
        /// I'm a string, I'm the file or folder to get the size of.
        /// </summary>
        public string FileOrFolder
        {
            get
            {
                return FileOrFolderPath;
            }

            set
            {
                FileOrFolderPath = value;
            }
        }

        internal override bool Execute()
        {
            var expandedPath = CommonHelpers.NormalizePath(VariableExpander.Invoke(ActionBuildManagerGetter.Invoke(this), FileOrFolderPath));

            Log(string.Format(StringTable.ReadString(106473), expandedPath));

            // Files are tested before folders, so a path naming an existing file is never treated
            // as a folder; a path that is neither makes the action fail through Error.
            if (IO.File.Exists(expandedPath))
            {
                var info = new IO.FileInfo(expandedPath);

                Size = info.Length;
            }
            else if (IO.Directory.Exists(expandedPath))
            {
                Size = GetFolderSize(expandedPath);
            }
            else
            {
                return Error(StringTable.ReadString(106508), new object[] { expandedPath });
            }

            FormattedSize = CommonHelpers.FormatByteSize(Size);

            Log(string.Format(StringTable.ReadString(106587), FormattedSize));

            return true;
        }

        /// <summary>
        /// Walks every subfolder through AllDirectories and adds file lengths as long; an empty
        /// tree gives 0, and one 100-byte file plus a nested 50-byte file give 150.
        /// </summary>
        private static long GetFolderSize(string path)
        {
            var dir = new IO.DirectoryInfo(path);
            return dir.
                    EnumerateFiles(StringTable.ReadString(106602), IO.SearchOption.AllDirectories).
                    Sum(x => x.Length);
        }

        internal override void SaveToXml(XmlNode node)
        {
            base.SaveToXml(node);

            CommonHelpers.SetAttribute(node, FileOrFolderPath, StringTable.ReadString(106609));
        }

        internal override void LoadFromXml(XmlNode node)
        {
            base.LoadFromXml(node);

            FileOrFolderPath = CommonHelpers.GetAttribute(node, FileOrFolderPath, StringTable.ReadString(106609));
        }

        internal override void CopyFrom(Action src)
        {
            base.CopyFrom(src);

            // src must be this same type; the as cast yields null for any other action, and the
            // next line would then throw.
            var zsrc = src as GetFileOrFolderSize;

            FileOrFolderPath = zsrc.FileOrFolderPath;
        }

        internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int currentDisplayTab)
        {
            base.AddSettingsPages(pages, ref currentDisplayTab);

            pages.Add(new FileOrFolderSizeSettings());
        }
    }
}
