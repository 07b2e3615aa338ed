/*
 * Reads the last-write, creation and last-access timestamps of one file or folder into three
 * properties during a build, and persists only the path. Execute expands build variables in
 * FileOrFolderPath, normalizes the result, tries it as a file first and then as a directory, and
 * sets all three values before logging them. After that, other actions can read DateModified,
 * DateCreated and DateAccessed. SaveToXml, LoadFromXml and CopyFrom carry just the path, which the
 * settings page edits through the FileOrFolder property.
 */
namespace WelleNor.Actions
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using WelleNor.ActionSettingsUI;
    using WelleNor.ActionSettingsUI2;
    using System.Xml;
    
    public sealed class GetFileOrFolderDate : Action
    {
        /// <summary>
        /// Raw path as entered, possibly holding build variables. Expansion happens only in a local
        /// inside Execute, so a run never overwrites this stored text.
        /// </summary>
        internal string FileOrFolderPath;
        
        /// <summary>
        /// The three date fields start at default(DateTime) and hold the values of the last
        /// successful run. A failing Execute returns before assigning them, so they stay unchanged.
        /// </summary>
        private System.DateTime dateModified;
        
        private System.DateTime dateCreated;
        
        private System.DateTime dateAccessed;
        
        public GetFileOrFolderDate()
        {
        }
        
        internal override string GetDisplayName()
        {
            return "GetFileOrFolderDate";
        }

        internal override string GetTooltip()
        {
            return "Gets last modified, created and accessed date/time of the specified file or folder.";
        }

        internal override string GetDescription()
        {
            string format = "Get date of the specified file or folder.";
            object[] args = new object[1];
            args[0] = this.FileOrFolderPath;
            return string.Format(format, args);
        }

        internal override System.Drawing.Image GetIcon()
        {
            return GetFileOrFolderDateIcon.Invoke();
        }

        /// <summary>
        /// Appends four help lines after whatever the base class adds: a heading, a note about
        /// local time, and one line each for DateModified and DateCreated.
        /// </summary>
        internal override void AddDependencies(List<string> dependencies)
        {
            base.AddDependencies(dependencies);
            List<string> dependencyList = dependencies;
            string[] entries = new string[4];
            entries[0] = "Variables";
            entries[1] = "Each of these variables will be set with a System.DateTime objection in the local of" +
                "fset.";
            entries[2] = "DateModified - System.DateTime";
            entries[3] = "DateCreated - System.DateTime";
            dependencyList.AddRange(entries);
        }
        
        public string FileOrFolder
        {
            get
            {
                return this.FileOrFolderPath;
            }
            set
            {
                this.FileOrFolderPath = value;
            }
        }
        
        [Help]
        public System.DateTime DateModified
        {
            get
            {
                return this.dateModified;
            }

            // Each date setter is internal, so code outside this assembly can read the value but
            // cannot set it.
            internal set
            {
                this.dateModified = value;
            }
        }
        
        [Help]
        public System.DateTime DateCreated
        {
            get
            {
                return this.dateCreated;
            }

            internal set
            {
                this.dateCreated = value;
            }
        }
        
        [Help]
        public System.DateTime DateAccessed
        {
            get
            {
                return this.dateAccessed;
            }

            internal set
            {
                this.dateAccessed = value;
            }
        }

        internal override bool Execute()
        {
            // Variables are expanded before normalization, so text supplied by a variable is
            // normalized along with the rest of the path. An empty result, such as from an unset
            // field, fails the action before any file-system call.
            string path = CommonHelpers.NormalizePath(VariableExpander.Invoke(ActionBuildManagerGetter.Invoke(this), this.FileOrFolderPath));
            if (CommonHelpers.IsNullOrEmpty(path))
            {
                return this.Error("No file or folder was set.");
            }
            ActionLogWriter.Invoke(this, "Get date of the specified file or folder " + path);
            // The file check comes first, so an existing file never reaches the directory branch.
            // The System.IO getters return local time, which matches the note added in
            // AddDependencies.
            if (System.IO.File.Exists(path))
            {
                this.DateModified = System.IO.File.GetLastWriteTime(path);
                this.DateCreated = System.IO.File.GetCreationTime(path);
                this.DateAccessed = System.IO.File.GetLastAccessTime(path);
            }
            else
            {
                if (System.IO.Directory.Exists(path))
                {
                    this.DateModified = System.IO.Directory.GetLastWriteTime(path);
                    this.DateCreated = System.IO.Directory.GetCreationTime(path);
                    this.DateAccessed = System.IO.Directory.GetLastAccessTime(path);
                }
                else
                {
                    return this.Error("File or folder does not exist.");
                }
            }

            GetFileOrFolderDate af = this;
            // The dates are formatted with DateTime.ToString(), which uses the current culture,
            // and the message starts with the newline from NewLineGetter.
            string ag = "{0}File or folder date modified {1}, date created {2}, date accessed {3}";
            object[] args = new object[4];
            args[0] = NewLineGetter.Invoke();
            args[1] = this.DateModified.ToString();
            args[2] = this.DateCreated.ToString();
            args[3] = this.DateAccessed.ToString();
            ActionLogWriter.Invoke(af, string.Format(ag, args));
            return true;
        }

        internal override void SaveToXml(XmlNode node)
        {
            base.SaveToXml(node);
            // "fileOrFolder" must match the attribute that LoadFromXml reads. The dates are not
            // saved, because they are produced at run time.
            System.Xml.XmlAttribute attribute = CommonHelpers.SetAttribute(node, this.FileOrFolderPath, "fileOrFolder");
        }
        
        internal override void LoadFromXml(XmlNode node)
        {
            base.LoadFromXml(node);
            this.FileOrFolderPath = CommonHelpers.GetAttribute(node, this.FileOrFolderPath, "fileOrFolder");
        }

        internal override void CopyFrom(Action source)
        {
            base.CopyFrom(source);
            GetFileOrFolderDate other = source as GetFileOrFolderDate;
            // Precondition: source must be a GetFileOrFolderDate. With any other type, the as-cast
            // yields null and this field access throws NullReferenceException.
            this.FileOrFolderPath = other.FileOrFolderPath;
        }
        
        internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int selectedPage)
        {
            base.AddSettingsPages(pages, ref selectedPage);
            pages.Add(new GetFileOrFolderDateSettingsUI());
        }
    }
}
