/*
 * Turns command-line arguments of the form name, separator, value into a fresh options object and
 * publishes it through the static Instance field. Three names fill the source, output and
 * configuration paths, and any other name accepted by BuildManager.IsConfigurationKey becomes an
 * entry in Definitions.
 */
using System;
using System.Collections.Generic;

namespace WelleNor.ActionSettingsUI2
{
    internal sealed class CommandLineOptions
    {
        public WelleNor.Driver Driver;
        internal string outputDirectory = string.Empty;
        internal string sourceDirectory = string.Empty;
        internal Dictionary<string, string> Definitions = new Dictionary<string, string>();

        internal string configPath;

        public static CommandLineOptions Instance;

        /// <summary>
        /// Parses command line arguments
        /// </summary>
        public static void Parse(string[] argv)
        {
            CommandLineOptions instance = new CommandLineOptions();
            try
            {
                foreach (string option in argv)
                {
                    // Only the first occurrence of the separator splits the argument, so a value
                    // may contain it again; arguments without it are skipped.
                    int optIndex = option.IndexOf(StringTable.ReadString(95899));
                    if (optIndex != -1)
                    {
                        string option2 = option.Substring(0, optIndex);
                        string value = option.Substring(optIndex + StringTable.ReadString(95899).Length);

                        if (string.Compare(option2, StringTable.ReadString(125894), true) == 0)
                        {
                            instance.sourceDirectory = value;
                        }
                        else if (string.Compare(option2, StringTable.ReadString(14873), true) == 0)
                        {
                            instance.configPath = value;
                        }
                        else if (string.Compare(option2, StringTable.ReadString(125917), true) == 0)
                        {
                            instance.outputDirectory = value;
                        }
                        else if (BuildManager.IsConfigurationKey(option2))
                        {
                            // Definitions keys are case-sensitive and a repeated key keeps the
                            // last value, unlike the case-insensitive name matches above.
                            instance.Definitions[option2] = value;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonHelpers.LogException(ex);
            }
            // Runs even after an exception, so Instance then holds whatever was parsed before the
            // failure.
            Instance = instance;
        }
    }
}
