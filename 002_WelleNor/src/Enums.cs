using System;
using System.ComponentModel;
using System.Windows.Forms;
using WelleNor.ActionSettingsUI2;

namespace WelleNor
{
    /// <summary>
    /// Built in driver types for performing browsing.
    /// </summary>
    public enum Driver
    {
        /// <summary>
        /// User Interface (UI) driver works with graphical user interface.
        /// </summary>
        UI,

        /// <summary>
        /// Command-Line driver works with shell scripts.  It can be
        /// used to build or get Build Project information.
        /// </summary>
        CommandLine
    }      

    /// <summary>
    /// Log message types (or relative weight of message)
    /// </summary>
    public enum LogMessageType
    {
        /// <summary>
        /// Members run from least to most severe, so relative order matters to any code that
        /// compares or filters by level.
        /// </summary>
        Detail,
        Normal,
        Success,
        Warning,
        Error


    }

    /// <summary>
    /// Tells log entries raised by the tool itself apart from output captured from external
    /// processes.
    /// </summary>
    public enum LogMessageSource
    {
        WelleNor,
        External
    }

    /// <summary>
    /// Represents the script language.
    /// </summary>
    public enum ScriptLanguage
    {
        CSharp,
        VB,
        Python
    }

    /// <summary>
    /// Values are explicit and skip 2 and 17, so new members need unused numbers and existing ones
    /// must keep theirs.
    /// </summary>
    internal enum VariableType
    {

        /// <summary>
        /// This is null
        /// </summary>
        Null        = 0,

        /// <summary>
        /// Represents the Object class -- should never really be used
        /// </summary>
        Object      = 1,

        Boolean     = 3,
  
        Char        = 4,
        
        SignedByte  = 5,
        Byte        = 6,

        Int16       = 7,
        UInt16      = 8,

        Int32       = 9,
        UInt32      = 10,

        Int64       = 11,
        UInt64      = 12,

        Float       = 13,
        Double      = 14,

        Decimal     = 15,

        DateTime    = 16,

        String      = 18,

        Enum        = 19

    }

    public enum DotNetVersion
    {
        /// <summary>
        /// Description holds the short label and Option the runtime folder version; v3.0 reuses the
        /// v2.0 runtime string.
        /// </summary>
        [Description("v1.0"), Option("v1.0.3705")]  
        DotNet10,

        [Description("v1.1"), Option("v1.1.4322")]
        DotNet11,

        [Description("v2.0"), Option("v2.0.50727")]
        DotNet20,

        [Description("v3.0"), Option("v2.0.50727")]
        DotNet30,

        [Description("v3.5"), Option("v3.5")]
        DotNet35,

        [Description("v4.0"), Option("v4.0.30319")]
        DotNet40

    }
    
    /// <summary>
    /// Units are listed smallest first, so each step up is a larger unit.
    /// </summary>
    enum SizeUnit
    {
        Bytes,
        KB,
        MB,
        GB
    }

    /// <summary>
    /// Defines the type of section a section object represents.
    /// </summary>
    public enum SectionType
    {
        /// <summary>
        /// Section is some unhandled section type.
        /// </summary>
        Other,

        /// <summary>
        /// Section is the Unchanged Section folder
        /// </summary>
        Unchanged,

        /// <summary>
        /// Sction is an Iteration section
        /// </summary>
        Iteration,

        /// <summary>
        /// The three Condition members separate a condition section from its true and false
        /// branches.
        /// </summary>
        Script,

        Condition,
        ConditionTrue,
        ConditionFalse,

        Properties

    }

}
