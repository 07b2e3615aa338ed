/*
 * Defines the run-external-program action: it reports its category, icon and a description built
 * from ExePath, and supplies its command-line entries, while all other behavior comes from
 * RunExternalProgramAction.
 */
using System.Collections.Generic;
using System.Drawing;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    public sealed class RunExternalProgram : RunExternalProgramAction
    {
        public RunExternalProgram()
            : base()
        {
        }

        #region Standard action methods

        internal override string GetCategory()
        {
            return "Core.RunExternalProgram";
        }

        internal override Image GetIcon()
        {
            return Properties.Resources.RunExternalProgram;
        }

        internal override string GetDescription()
        {
            return CommonHelpers.Safe_Format("Run External Program Action. Program: {0}{1}", ExePath); ;
        }

        internal override void AddDependencies(List<string> commandLine)
        {
            // Appends four entries in order to the caller's list: a quoted flag, then the command,
            // arguments and working directory entries; the {{...}} templates are added as literal
            // text and are not filled in here.
            commandLine.AddRange(new string[] { "\"--runexternalprogram\"",
                                                "command={{train AddFileNamesCommand \"--programfile\" command}}",
                                                "arguments={{train AddQuotesTransformer (train ReplaceTransformer commonsettings.args *1)}}",
                                                "workingdirectory={{train AddQuotesTransformer (train ReplaceTransformer commonsettings.workingdirectory *1)}}"
                                              });
        }

        #endregion
    }
}
