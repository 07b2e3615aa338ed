/*
 * Runs its child actions once for every value name under a registry key and exposes the name being
 * visited through CurrentValueName. Execute expands build variables in the inherited subKeyPath
 * and opens that key read-only beneath the key from OpenBaseKey. For each name it stores the name
 * in CurrentValue and then calls ExecuteChildren. When a thread has its own copy, set by
 * SetThreadSpecificData, the property reads that copy instead of the shared field.
 */
namespace WelleNor.Actions
{
    using System.Collections.Generic;
    using Microsoft.Win32;
    using WelleNor.ActionSettingsUI;
    using WelleNor.ActionSettingsUI2;
    
    public sealed class RegistryValueIterator : RegistryIteratorAction
    {
        /// <summary>
        /// Shared field written by the loop in Execute. It keeps the last visited name after the
        /// iteration ends.
        /// </summary>
        internal string CurrentValue;

        public RegistryValueIterator()
        {
        }

        internal override string GetDisplayName()
        {
            return "RegistryValueIterator";
        }

        [Help]
        public string CurrentValueName
        {
            get
            {
                // The thread-specific copy takes priority, so a thread given its own data sees the
                // name stored when SetThreadSpecificData ran, not the loop's later value.
                if (this.IsAThreadWithSpecificData())
                {
                    return (string) RunningBuild.GetThreadSpecifcVariable(this, "CurrentValueName");
                }

                return this.CurrentValue;
            }
        }

        public override void SetThreadSpecificData(string threadID)
        {
            base.SetThreadSpecificData(threadID);
            RunningBuild.SetThreadSpecifcVariable(this, threadID, "CurrentValueName", this.CurrentValueName);
        }

        internal override bool Execute()
        {
            string expandedSubKeyPath =
                VariableExpander.Invoke(
                    ActionBuildManagerGetter.Invoke(this),
                    this.subKeyPath);
            if (CommonHelpers.IsNullOrEmpty(expandedSubKeyPath))
            {
                return
                    this.Error(
                        "No registry value name was specified.");
            }

            Microsoft.Win32.RegistryKey baseKey = this.OpenBaseKey();
            // Opened with writable set to false, so only read access to the key is needed.
            Microsoft.Win32.RegistryKey subKey =
                baseKey.OpenSubKey(expandedSubKeyPath, false);
            try
            {
                if (subKey == null)
                {
                    return
                        this.Error(
                            "Registry key does not exist: " +
                                RegistryKeyHelper.BuildKeyPath(
                                    expandedSubKeyPath,
                                    baseKey));
                }

                try
                {
                    // GetValueNames returns an array taken once, so the loop visits the names
                    // present when it starts. A key with no values runs no children and still
                    // returns true.
                    foreach (string valueName in subKey.GetValueNames())
                    {
                        this.CurrentValue = valueName;
                        this.ExecuteChildren(false);
                    }
                }
                finally
                {
                    // EndIteration runs even if a child throws, and the outer finally then closes
                    // the key.
                    this.EndIteration();
                }
            }
            finally
            {
                if (subKey != null)
                {
                    subKey.Close();
                }
            }

            return true;
        }

        internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int activePageIndex)
        {
            base.AddSettingsPages(pages, ref activePageIndex);
            pages.Add(new RegistryIteratorSettingsControl());
        }

        internal override string GetDescription()
        {
            return
                string.Format(
                    "Iterate over each value, full key path is stored in {0} and value name of current value is" +
                    " stored in {1}.",
                    this.hive.ToString(),
                    this.subKeyPath);
        }
    }
}
