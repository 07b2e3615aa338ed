namespace WelleNor.Actions
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using WelleNor.ActionSettingsUI;
    using WelleNor.ActionSettingsUI2;
    using System.Xml;
    
    /// <summary>
    /// Build action that reads the last write, creation and last access times of a path into the
    /// DateModified, DateCreated and DateAccessed properties.
    /// </summary>
    public sealed class GetFileOrFolderDate : Action
    {
        internal string FileOrFolderPath;
        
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
            string b = "Get date of the specified file or folder.";
            object[] a = new object[1];
            a[0] = this.FileOrFolderPath;
            return string.Format(b, a);
        }

        internal override System.Drawing.Image GetIcon()
        {
            return GetFileOrFolderDateIcon.Invoke();
        }

        internal override void AddDependencies(List<string> a)
        {
            base.AddDependencies(a);
            List<string> c = a;
            string[] b = new string[4];
            b[0] = "Variables";
            b[1] = "Each of these variables will be set with a System.DateTime objection in the local of" +
                "fset.";
            b[2] = "DateModified - System.DateTime";
            b[3] = "DateCreated - System.DateTime";
            c.AddRange(b);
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
        
        /// <summary>
        /// The setter is internal, so only Execute fills this value. Until a run succeeds it keeps
        /// its previous value, or DateTime.MinValue on a new instance.
        /// </summary>
        [Help]
        public System.DateTime DateModified
        {
            get
            {
                return this.dateModified;
            }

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
            // The path is processed before the empty check. A path that only becomes empty after
            // processing fails here.
            string b = CommonHelpers.NormalizePath(VariableExpander.Invoke(ActionBuildManagerGetter.Invoke(this), this.FileOrFolderPath));
            if (CommonHelpers.IsNullOrEmpty(b))
            {
                return this.Error("No file or folder was set.");
            }
            ActionLogWriter.Invoke(this, "Get date of the specified file or folder " + b);
            // Files are checked before directories. A path that exists as neither fails, and the
            // three dates keep the values from any earlier run.
            if (System.IO.File.Exists(b))
            {
                // These File methods return local time. The three calls are separate, so an access
                // between them can leave DateAccessed later than the other two.
                this.DateModified = System.IO.File.GetLastWriteTime(b);
                this.DateCreated = System.IO.File.GetCreationTime(b);
                this.DateAccessed = System.IO.File.GetLastAccessTime(b);
            }
            else
            {
                if (System.IO.Directory.Exists(b))
                {
                    // The Directory methods also return local time, so folder and file results use
                    // the same offset.
                    this.DateModified = System.IO.Directory.GetLastWriteTime(b);
                    this.DateCreated = System.IO.Directory.GetCreationTime(b);
                    this.DateAccessed = System.IO.Directory.GetLastAccessTime(b);
                }
                else
                {
                    return this.Error("File or folder does not exist.");
                }
            }

            GetFileOrFolderDate af = this;
            string ag = "{0}File or folder date modified {1}, date created {2}, date accessed {3}";
            object[] a = new object[4];
            a[0] = NewLineGetter.Invoke();
            // ToString uses the current culture, so the logged format depends on the machine
            // running the build. The stored values are not affected.
            a[1] = this.DateModified.ToString();
            a[2] = this.DateCreated.ToString();
            a[3] = this.DateAccessed.ToString();
            ActionLogWriter.Invoke(af, string.Format(ag, a));
            return true;
        }

        internal override void SaveToXml(XmlNode a)
        {
            base.SaveToXml(a);
            // "fileOrFolder" must match the attribute that LoadFromXml reads. The dates are not
            // saved, because they are produced at run time.
            System.Xml.XmlAttribute e = CommonHelpers.SetAttribute(a, this.FileOrFolderPath, "fileOrFolder");
        }
        
        internal override void LoadFromXml(XmlNode a)
        {
            base.LoadFromXml(a);
            this.FileOrFolderPath = CommonHelpers.GetAttribute(a, this.FileOrFolderPath, "fileOrFolder");
        }

        internal override void CopyFrom(Action a)
        {
            base.CopyFrom(a);
            // The source must be a GetFileOrFolderDate. Only the path is copied. The dates are
            // results and are not carried over.
            GetFileOrFolderDate b = a as GetFileOrFolderDate;
            this.FileOrFolderPath = b.FileOrFolderPath;
        }
        
        internal override void AddSettingsPages(List<IActionSettingsPage> a, ref int b)
        {
            base.AddSettingsPages(a, ref b);
            a.Add(new GetFileOrFolderDateSettingsUI());
        }
    }
}
