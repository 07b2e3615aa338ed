/*
 * Keeps a list of build option objects and stores them as child elements of one History root in an
 * XML file named ".recent" in the app data folder. Save writes every entry under its runtime type
 * name. Load sorts the list by DefaultLevel, then reads each entry back by that same name and
 * validates it. Load only fills entries already in the list, so options must be added first.
 * Exceptions in both methods are caught and dropped, so failures are silent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed class BuildOptionsStore
    {
        internal List<BuildOptions> options = new List<BuildOptions>();

        internal BuildOptionsStore()
        {
        }

        internal void Add(BuildOptions bo)
        {
            options.Add(bo);
        }

        internal static String GetSettingsFilePath()
        {
            string tmp = CommonHelpers.GetAppDataFolder();
            tmp = Path.Combine(tmp, ".recent");
            return tmp;
        }

        internal void Save()
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                XmlNode historyNode = doc.CreateElement("History");
                doc.AppendChild(historyNode);

                foreach (BuildOptions bo in options)
                {
                    // Load looks entries up by this same type name, so the two must stay in step.
                    CommonHelpers.WriteObject(historyNode, bo, bo.GetType().Name);
                }
                doc.Save(GetSettingsFilePath());
            }

            catch
            {
            }
        }

        internal void Load()
        {
            // Sorting comes before the file check, so the order holds even when no file exists.
            // For levels 3 and 1 the comparison gives 2, which puts level 1 first.
            options.Sort((a, b) => { return a.DefaultLevel - b.DefaultLevel; });
            try
            {
                XmlDocument doc = new XmlDocument();
                string fname = GetSettingsFilePath();
                // Without a file, options keep their in-memory values and are not validated.
                if (File.Exists(fname))
                {
                    doc.Load(fname);
                    XmlNode historyNode = doc.DocumentElement;
                    foreach (BuildOptions bo in options)
                    {
                        // The cast requires each entry to implement ISettingsPersistable.
                        // Otherwise the exception leaves the loop and skips every later entry.
                        CommonHelpers.ReadObject(historyNode, (ISettingsPersistable)bo, bo.GetType().Name);
                        bo.ValidateSettings();
                    }
                }
            }

            catch
            {
            }
        }


    }
}
