/*
 * Defines a build action that rewrites chosen attribute bits on a list of files. Execute expands
 * build variables in each path and normalises it. For each file that exists, it clears the bits in
 * the mask, then sets the mask bits that are also set in the value, and records the path. A path
 * with no file is passed to Error, together with the inverse of failIfNotExist. The flag, paths,
 * mask and value are carried through XML and CopyFrom.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;
using System.Drawing;
using WelleNor.Properties;


namespace WelleNor.Actions
{
    public sealed class SetFileAttributes : Action
    {
        public SetFileAttributes()
        {
        }
        internal override string GetDisplayName()
        {
            return "Set File Attributes";
        }

        internal override string GetDescription()
        {
            return CommonHelpers.JoinWithConjunction(files, "Files: {0}");
        }
        internal override string GetCategory()
        {
            return "SetFileAttr";
        }
        internal override Image GetIcon()
        {
            return Resources._24;
        }

        [Setting]
        public List<string> Files
        {
            get { return files; }
        }

        public bool FailIfNotExist
        {
            get { return failIfNotExist; }
            set { failIfNotExist = value; }
        }

        public FileAttributes AttributesMask
        {
            get { return attributesMask; }
            set { attributesMask = value; }
        }
        public FileAttributes AttributesValue
        {
            get { return attributesValue; }
            set { attributesValue = value; }
        }

        internal bool failIfNotExist = false;
        /// <summary>
        /// Only the bits set here are changed; the file keeps all its other attribute bits.
        /// </summary>
        internal FileAttributes attributesMask;
        /// <summary>
        /// Desired state of the masked bits; any bit outside attributesMask is ignored.
        /// </summary>
        internal FileAttributes attributesValue;

        internal List<string> files = new List<string>();

        /// <summary>
        /// Receives each path whose attributes were set during Execute; nothing in this class
        /// clears it.
        /// </summary>
        internal List<string> modifiedFiles = new List<string>();

        internal override bool Execute()
        {
            for (int i = 0; i < files.Count; ++i)
            {
                string filename = CommonHelpers.NormalizePath(RunningBuild.ExpandVariables(files[i]));

                Log("SetFileAttributes on: " + filename);
                if (File.Exists(filename))
                {
                    FileAttributes attr = File.GetAttributes(filename);
                    // Example: the file has ReadOnly|Archive, the mask is ReadOnly|Hidden and the
                    // value is Hidden. Clearing the mask leaves Archive, add is Hidden, and the
                    // result is Archive|Hidden.
                    attr = (FileAttributes)((int)attr & ~(int)attributesMask);
                    FileAttributes add = attributesValue & attributesMask;
                    attr |= add;
                    File.SetAttributes(filename, attr);
                    modifiedFiles.Add(filename);
                    // Logs only the bits that were added, not the file's full resulting
                    // attributes.
                    Log("File attributes changed to: " + add);
                }
                else
                {
                    Error("File not found", !failIfNotExist);
                }
            }

            return true;
        }
        internal override void SaveToXml(XmlNode node)
        {
            base.SaveToXml(node);
            CommonHelpers.SetAttribute(node, failIfNotExist, "FailIfNotExist");
            CommonHelpers.SetXmlAttributes(node, files, "Files", "File", "File");

            CommonHelpers.SetAttribute<FileAttributes>(node, attributesMask, "attrMask");

            CommonHelpers.SetAttribute<FileAttributes>(node, attributesValue, "attrValue");

        }
        internal override void LoadFromXml(XmlNode node)
        {
            base.LoadFromXml(node);
            failIfNotExist = CommonHelpers.GetAttribute(node, failIfNotExist, "FailIfNotExist");
            // Paths are read into the existing list instance; the field is not replaced.
            CommonHelpers.CollectXmlValues(node, files, "Files", "File", "File");
            attributesMask = CommonHelpers.GetAttribute<FileAttributes>(node, attributesMask, "attrMask");

            attributesValue = CommonHelpers.GetAttribute<FileAttributes>(node, attributesValue, "attrValue");

        }
        internal override void CopyFrom(Action from)
        {
            base.CopyFrom(from);

            SetFileAttributes fileAction = from as SetFileAttributes;
            failIfNotExist = fileAction.failIfNotExist;
            // Paths are appended into this action's own list rather than assigning the source
            // list, so the two actions never share one list object.
            CommonHelpers.AddNonEmptyRange(files, fileAction.files);
            attributesMask = fileAction.attributesMask;
            attributesValue = fileAction.attributesValue;

        }

        internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int topposition)
        {
            base.AddSettingsPages(pages, ref topposition);
            pages.Add(new SetFileAttributesEditor());
        }

    }
}
