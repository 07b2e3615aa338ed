using System;

namespace WelleNor.ActionSettingsUI2
{
    /// <summary>
    /// Writes build progress to the console with indentation.
    /// </summary>
    internal sealed class IndentedConsoleLogger : IBuildEventSink
    {
        private int indent;
        private String indentPrefix;
        private BuildManager buildManager;
        private int indentSize = 2;

        /// <summary>
        /// Constructor
        /// </summary>
        internal IndentedConsoleLogger()
        {
            // Marks the start of each non-silent action, e.g. "--Compile" with the default size of
            // 2.
            this.indentPrefix = new String('-', indentSize);
        }

        /// <summary>
        /// Increase next indent by appropriate amount
        /// </summary>
        private void IncreaseIndent()
        {
            this.indent += indentSize;
        }

        /// <summary>
        /// Decrease next indent by appropriate amount
        /// </summary>
        private void DecreaseIndent()
        {
            // Keeps indentation from dropping below zero when end events outnumber start events.
            if (this.indent >= indentSize)
            {
                this.indent -= indentSize;
            }
        }

        /// <summary>
        /// Prints the header
        /// </summary>
        private void PrintLogHeader()
        {
            PrintLog('-', 40);
        }

        /// <summary>
        /// Prints a line made of the given character repeated the given number of times.
        /// </summary>
        private void PrintLog(Char character, int length)
        {
            Log(new String(character, length));
        }

        /// <summary>
        /// Prefixes the string with the current indentation and writes it to the console.
        /// </summary>
        private void Log(String text)
        {
            // The indent is the current level in spaces, e.g. level 4 writes "    text".
            text = new String(' ', indent) + text;
            Console.WriteLine(text);
        }

        /// <summary>
        /// Logs each line of the message.
        /// </summary>
        void IBuildEventSink.LogMessage(Actions.Action sender, string message, LogMessageType messageType)
        {
            // Each line is indented on its own; splitting on Environment.NewLine leaves a lone
            // "\n" inside a line.
            string[] lines = message.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);

            foreach (string line in lines)
            {
                Log(line);
            }
        }

        /// <summary>
        /// Logs the section heading and indents what follows.
        /// </summary>
        void IBuildEventSink.LogMessage(Actions.Action sender, string message, SectionType sectionType, LogMessageType messageType)
        {
            Log(message);
            // The heading stays at the current level and everything after it moves one step
            // deeper.
            IncreaseIndent();
        }

        /// <summary>
        /// Ends the indentation of a section.
        /// </summary>
        void IBuildEventSink.SectionStarted(Actions.Action sender, string message, SectionType sectionType)
        {
            // Takes away the indent added by the section heading message; the two must stay paired
            // or nesting drifts.
            DecreaseIndent();
        }

        /// <summary>
        /// Print whenever the action begins executing.
        /// </summary>
        void IBuildEventSink.ActionStarted(Actions.Action sender)
        {
            // Silent actions neither print nor indent, and their finish leaves indentation
            // unchanged, so the level stays balanced.
            if (!sender.Silent)
            {
                Log(indentPrefix + sender.GetDisplayName());
                IncreaseIndent();
            }
        }

        /// <summary>
        /// Print whenever the action ends executing.
        /// </summary>
        void IBuildEventSink.ActionFinished(Actions.Action sender)
        {
            if (!sender.Silent)
            {
                DecreaseIndent();
            }
        }

        /// <summary>
        ///  Occurs when the build manager begins executing.
        /// </summary>
        void IBuildEventSink.BuildStarted(BuildManager sender)
        {
            buildManager = sender;
            PrintLogHeader();
            Log(StringTable.ReadString(125940));
            PrintLogHeader();
        }

        /// <summary>
        /// Occurs when the build manager finishes executing.
        /// </summary>
        void IBuildEventSink.BuildFinished(BuildManager sender)
        {
            PrintLogHeader();
            // Reads the result from the root action's build settings, so the root action and its
            // settings must be non-null when this runs.
            Log(StringTable.ReadString(125993) + sender.RootAction.GetBuildSettings().lastResult.ToString());
            PrintLogHeader();
        }
    }
}
