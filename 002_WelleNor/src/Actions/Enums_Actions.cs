/*
 * Declares the enumerations that action settings choose from, such as results, modes, verbosity
 * levels and comparison operators. Some members carry Description attributes holding display text,
 * and some carry Option attributes from WelleNor.ActionSettingsUI2 holding an associated string.
 * The enums share no state and need no call order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
    /// <summary>
    /// Unknown is listed first and so has the value 0, which makes it the default(ActionResult)
    /// value.
    /// </summary>
    public enum ActionResult
    {
        Unknown,
        Running,
        Success,
        Failure,
        FailureIgnored
    }

    public enum AssemblySource
    {
        File,
        Name,
        List
    }


    /// <summary>
    /// Values are distinct powers of two, so options combine bitwise; for example
    /// CompareFileModifiedDate | CompareFileSize is 3, and 0 selects none of them.
    /// </summary>
    [Flags]
    public enum FileComparisonOptions
    {
        CompareFileModifiedDate = 1,
        CompareFileSize         = 2,
        CompareFileContents     = 4
    }

    public enum MultiMatchMode
    {
        And,
        Or
    }

    public enum MSBuildVerbosityLevel
    {
        Quiet,
        Minimal,
        Normal,
        Detailed,
        Diagnostic
    }

    public enum NAntVerbosityLevel
    {
        /// <summary>
        /// Each member's Option attribute holds an associated string; Normal's string is empty.
        /// </summary>
        [Option("-q")]
        Quiet,

        [Option("")]
        Normal,

        [Option("-v")]
        Verbose,

        [Option("-debug")]
        Debug
    }

    public enum GuidFormat
    {
        DigitsOnly,
        DigitsWithDashes,
        DigitsWithDahsesAndBrackets,
        DigitsWithDahsesAndParentheses
    }
    

    public enum RandomNumberGenerationMode
    {
        Integer, Double
    }

    public enum ExistingFileHandlingMode
    {
        Fail,
        Skip,
        Overwrite,

        /// <summary>
        /// Only these two members carry a Description; the first three have none.
        /// </summary>
        [Description("Overwrite If Destination is Newer")]
        OverwriteIfNewer,

        [Description("Overwrite If Destination is Older")]
        OverwriteIfOlder
    }


    public enum CompressionLevel
    {
        /// <summary>
        /// Only Level0, Level1, Level6 and Level9 carry a Description; Level2 to Level5, Level7 and
        /// Level8 have none.
        /// </summary>
        [Description("Level0 (None)")]
        Level0,
        [Description("Level1 (Best Speed)")]
        Level1,
        Level2,
        Level3,
        Level4,
        Level5,
        [Description("Level6 (Default)")]
        Level6,
        Level7,
        Level8,
        [Description("Level9 (Best Compression)")]
        Level9
    }


    public enum HashType
    {
        MD5,
        SHA1
    }

    public enum KeySource
    {
        File,
        Container
    }

    public enum ProcessFindMode
    {
        ByID,
        ByName,
        ByFileName
    }

    public enum RegistryType
    {
        /// <summary>
        /// Default is 0 and so is the default(RegistryType) value; the other two values are
        /// distinct single bits, 0x0100 (256) and 0x0200 (512).
        /// </summary>
        Default = 0x0000,

        [Description("64-bit")]
        Registry64 = 0x0100,

        [Description("32-bit")]
        Registry32 = 0x0200
    }

    public enum RegisterAction
    {
        Register,
        Unregister
    }

    public enum PublciKeyExtractionMode
    {
        FromAssembly,
        FromContainer,
        FromKeyFile
    }

    public enum ComparisonOperator
    {
        /// <summary>
        /// Each Description holds the operator's symbol; for example, NotEqualTo shows as
        /// "&lt;&gt;".
        /// </summary>
        [Description("=")]
        EqualTo,

        [Description("<>")]
        NotEqualTo,
       
        [Description(">")]
        GreaterThan,

        [Description(">=")]
        GreaterThanOrEqualTo,
       
        [Description("<")]
        LessThan,
       
        [Description("<=")]
        LessThanOrEqualTo
    }

    public enum SFTPAuthenticationMode
    {
        UsingPassword,
        UsingPrivateKey
    }

    /// <summary>
    /// Specifies Proxy Type
    /// </summary>
    public enum ProxyType
    {
        /// <summary>
        /// SOCKS v4 without DNS name resolution.
        /// </summary>
        Socks4 = 1,

        /// <summary>
        /// SOCKS v4 with DNS name resolution.
        /// </summary>
        Socks4a = 2,
    
        /// <summary>
        /// SOCKS v5.
        /// </summary>
        Socks5 = 3,
 
        /// <summary>
        /// HTTP Connect (using HTTP/1.1).
        /// </summary>
        HttpConnect = 4,
  
        /// <summary>
        /// Site, User and Open continue the explicit numbering from 5 to 7; no member is 0, so
        /// default(ProxyType) is not a named value.
        /// </summary>
        Site = 5,

        User = 6,

        Open = 7,

    }

    /// <summary>
    /// Values start at 1, so default(FtpTransferMode), which is 0, matches no member.
    /// </summary>
    public enum FtpTransferMode
    {
        /// <summary>
        /// Binary (image) mode.
        /// </summary>
        Binary = 1,

        /// <summary>
        /// Compressed mode.
        /// </summary>
        Compressed = 2,

        /// <summary>
        /// ASCII (text) mode.
        /// </summary>
        ASCII = 3,
 
    }
}
