/*
 * Defines a build action that plays a sound through the winmm PlaySound call. The sound can be a
 * file, a named alias, or a predefined sound whose enum name is used as the alias. The sound type
 * and the alias or file name are copied, edited on one settings page and stored as the XML
 * attributes "type" and "aliasOrFileName".
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    public sealed class PlaySound : Action
    {
        internal SoundType soundType;
        /// <summary>
        /// Read only for the FileName and Alias types; Execute and GetDescription ignore it for
        /// every other type.
        /// </summary>
        internal string aliasOrFileName = "";

        public PlaySound()
            : base()
        {

        }

        internal override string GetDisplayName()
        {
            return "PlaySound";
        }

        internal override Image GetIcon()
        {
            return Properties.Resources.audiox16;
        }

        internal override string GetCategory()
        {
            return ActionCategory.Utilities;
        }

        public SoundType Type
        {
            get { return soundType; }
            set { soundType = value; }
        }

        public string AliasOrFileName
        {
            get { return aliasOrFileName; }
            set { aliasOrFileName = value; }
        }

        internal override bool Execute()
        {
            // Variables are expanded into a local, so the saved setting keeps its variables for
            // the next run.
            string expandedName = RunningBuild.ExpandVariables(aliasOrFileName);

            if (soundType == SoundType.FileName)
            {
                // SND_ASYNC makes the call return at once, so the build does not wait for the
                // sound. SND_NODEFAULT suppresses the fallback default sound when the file cannot
                // be found.
                WinMmSoundNative.PlaySound(expandedName, IntPtr.Zero, WinMmSoundNative.SND_ASYNC | WinMmSoundNative.SND_NODEFAULT | WinMmSoundNative.SND_FILENAME);
            }
            else if (soundType == SoundType.Alias)
            {
                WinMmSoundNative.PlaySound(expandedName, IntPtr.Zero, WinMmSoundNative.SND_ASYNC | WinMmSoundNative.SND_NODEFAULT | WinMmSoundNative.SND_ALIAS);
            }
            else
            {
                // Every other SoundType passes its enum name as the alias string, so those enum
                // member names have to match alias names the system recognises.
                WinMmSoundNative.PlaySound(soundType.ToString(), IntPtr.Zero, WinMmSoundNative.SND_ASYNC | WinMmSoundNative.SND_NODEFAULT | WinMmSoundNative.SND_ALIAS);
            }

            // The result of PlaySound is not checked, so the action reports success whether or not
            // a sound played.
            return true;
        }

        internal override void AddSettingsPages(List<WelleNor.ActionSettingsUI.IActionSettingsPage> settingsPages, ref int currId)
        {
            base.AddSettingsPages(settingsPages, ref currId);

            settingsPages.Add(new PlaySoundEditor());
        }

        internal override void SaveToXml(XmlNode node)
        {
            base.SaveToXml(node);

            XmlAttribute attribute;

            attribute = CommonHelpers.SetAttribute<SoundType>(node, soundType, "type");
            attribute = CommonHelpers.SetAttribute(node, aliasOrFileName, "aliasOrFileName");
        }

        internal override void LoadFromXml(XmlNode node)
        {
            base.LoadFromXml(node);

            aliasOrFileName = CommonHelpers.GetAttribute(node, aliasOrFileName, "aliasOrFileName");
            soundType = CommonHelpers.GetAttribute<SoundType>(node, soundType, "type");
        }

        internal override void CopyFrom(Action action)
        {
            base.CopyFrom(action);

            PlaySound spAction = action as PlaySound;

            soundType = spAction.soundType;
            aliasOrFileName = spAction.aliasOrFileName;
        }

        internal override string GetDescription()
        {
            // Appends the quoted, unexpanded name only for FileName and Alias. For example,
            // FileName with "done.wav" gives FileName "done.wav", while other types give the enum
            // name followed by a space.
            return System.String.Format("{0} {1}", soundType.ToString(), (soundType != SoundType.FileName && soundType != SoundType.Alias) ? "" : System.String.Format("\"{0}\"", aliasOrFileName));
        }
    }
}
