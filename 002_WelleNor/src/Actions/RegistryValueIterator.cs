namespace WelleNor.Actions
{
    using System.Collections.Generic;
    using Microsoft.Win32;
    using WelleNor.ActionSettingsUI;
    using WelleNor.ActionSettingsUI2;
    
    /// <summary>
    /// Runs its child actions once for each value name under a registry key and exposes the current
    /// name to them.
    /// </summary>
    public sealed class RegistryValueIterator : RegistryIteratorAction
    {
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
                // When the action runs thread-specific, the name comes from the per-thread copy
                // stored by SetThreadSpecificData instead of the shared field.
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
            // Records the current name under the same key that the CurrentValueName getter reads,
            // so the two strings must stay equal.
            RunningBuild.SetThreadSpecifcVariable(this, threadID, "CurrentValueName", this.CurrentValueName);
        }

        internal override bool Execute()
        {
            // The key path is processed first, so a path that is empty after processing is
            // rejected before any key is opened.
            string d =
                VariableExpander.Invoke(
                    ActionBuildManagerGetter.Invoke(this),
                    this.subKeyPath);
            if (CommonHelpers.IsNullOrEmpty(d))
            {
                return
                    this.Error(
                        "No registry value name was specified.");
            }

            Microsoft.Win32.RegistryKey a = this.OpenBaseKey();
            // Opened read-only, because the loop only lists value names.
            Microsoft.Win32.RegistryKey b =
                a.OpenSubKey(d, false);
            try
            {
                // The null check sits inside the outer try. The finally still runs on this early
                // return, and its null guard keeps it from closing a key that never opened.
                if (b == null)
                {
                    return
                        this.Error(
                            "Registry key does not exist: " +
                                RegistryKeyHelper.BuildKeyPath(
                                    d,
                                    a));
                }

                try
                {
                    // The name list is read once before the children run, so values that children
                    // add or remove do not change this pass. A key with no values runs no children
                    // and still returns true.
                    foreach (string c in b.GetValueNames())
                    {
                        this.CurrentValue = c;
                        this.ExecuteChildren(false);
                    }
                }
                finally
                {
                    // Runs even when a child throws, and always before the key is closed by the
                    // outer finally.
                    this.EndIteration();
                }
            }
            finally
            {
                if (b != null)
                {
                    b.Close();
                }
            }

            return true;
        }

        internal override void AddSettingsPages(List<IActionSettingsPage> a, ref int b)
        {
            base.AddSettingsPages(a, ref b);
            a.Add(new RegistryIteratorSettingsControl());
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
