/*
 * Sets up an external-program step that runs the sign tool, whose path comes from
 * SignToolSign.DefaultOptions, against one file. The step keeps four values: the file, the
 * timestamp URL, and quiet and verbose flags. Prepare turns them into command arguments before
 * handing over to the base class. SaveToXml and LoadFromXml store them as XML attributes under
 * matching string-table keys, and CopyFrom clones them. Display name, category and description
 * text come from the string table.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;
using System.Xml;

namespace WelleNor.Actions
{
    public sealed class SignToolTimeStamp : RunExternalProgramAction
    {
        public SignToolTimeStamp()
        {
        }

        internal override string GetDisplayName()
        {
            return StringTable.ReadString(114815);
        }

        internal override string GetDescription()
        {
            // The description is a string-table format string with the file name as its only
            // argument.
            string sFormat = StringTable.ReadString(114864);
            object[] args = new object[1];
            args[0] = fileName;
            return CommonHelpers.Format(sFormat, args);
        }

        internal override Image GetIcon()
        {
            return SignToolTimeStampIcon.GetImage();
        }

        internal override string GetCategory()
        {
            return StringTable.ReadString(1653);
        }

        internal override void AddSettingsPages(List<IActionSettingsPage> CurrentActionSettingsPages, ref int iCurrentPageIndex)
        {
            base.AddSettingsPages(CurrentActionSettingsPages, ref iCurrentPageIndex);
            // Base pages are added first, then this action's own settings panel.
            SettingsPageAdder.AddActionSettingsPageIfNotSet(CurrentActionSettingsPages, new SignToolTimeStampSettingsPanel());
        }

        /// <summary>
        /// This is the file to timestamp, shown in GetDescription and appended last in Prepare.
        /// </summary>
        internal string fileName;
        public string File
        {
            set
            {
                fileName = value;
            }
            get
            {
                return fileName;
            }
        }

        internal string timestampUrl;
        public string TimestampURL
        {
            set
            {
                timestampUrl = value;
            }
            get
            {
                return timestampUrl;
            }
        }

        internal bool isQuiet;
        public bool Quiet
        {
            set
            {
                isQuiet = value;
            }
            get
            {
                return isQuiet;
            }
        }

        internal bool isVerbose;
        public bool Verbose
        {
            set
            {
                isVerbose = value;
            }
            get
            {
                return isVerbose;
            }
        }

        internal override void Prepare()
        {
            // The executable path is read from the shared defaults of the sign action on every
            // Prepare call, so a later change there affects later runs.
            ExePath = SignToolSign.DefaultOptions.SignToolPath;
            ExpandValue(StringTable.ReadString(114915));
            // The order of these calls sets the order of the arguments: fixed text, URL, the quiet
            // and verbose settings, then the file with an empty prefix.
            AppendExpanded(StringTable.ReadString(87278), timestampUrl);

            AppendLog(StringTable.ReadString(54742), isQuiet);
            AppendLog(StringTable.ReadString(26896), isVerbose);

            AppendExpanded("", fileName);

            // The base defaults run after this step's own arguments are added.
            base.Prepare();
        }

        internal override void SaveToXml(XmlNode pNode)
        {
            base.SaveToXml(pNode);
            // Keys 4240, 87592, 24161 and 24172 must match those read in LoadFromXml, or saved
            // values won't load back.
            CommonHelpers.SetAttribute(pNode, fileName, StringTable.ReadString(4240));
            CommonHelpers.SetAttribute(pNode, timestampUrl, StringTable.ReadString(87592));

            CommonHelpers.SetAttribute(pNode, isQuiet, StringTable.ReadString(24161));
            CommonHelpers.SetAttribute(pNode, isVerbose, StringTable.ReadString(24172));
        }

        internal override void LoadFromXml(XmlNode node)
        {
            base.LoadFromXml(node);
            // Each read passes the field's current value along with the same key SaveToXml used.
            fileName = CommonHelpers.GetAttribute(node, fileName, StringTable.ReadString(4240));
            timestampUrl = CommonHelpers.GetAttribute(node, timestampUrl, StringTable.ReadString(87592));

            isQuiet = CommonHelpers.GetAttribute(node, isQuiet, StringTable.ReadString(24161));
            isVerbose = CommonHelpers.GetAttribute(node, isVerbose, StringTable.ReadString(24172));
        }


        internal override void CopyFrom(Action source)
        {
            base.CopyFrom(source);
            // Source must be a SignToolTimeStamp, or the as-cast gives null and the field reads
            // below throw.
            SignToolTimeStamp action = source as SignToolTimeStamp;
            fileName = action.fileName;
            timestampUrl = action.timestampUrl;
            isQuiet = action.isQuiet;
            isVerbose = action.isVerbose;
        }
    }
}
