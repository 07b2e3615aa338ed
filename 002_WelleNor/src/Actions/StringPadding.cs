/*
 * Pads the expanded input text to a required length with a chosen character, at its end for
 * PadRight and at its start otherwise, and stores the result in OutputString. Its three settings
 * are edited through StringPaddingPanel, written to and read from XML attributes, and copied
 * between instances.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
  ///<summary>
  /// Pads <see cref="WelleNor.Actions.Setting"/> of type <see cref="String"/>
  ///</summary>
  public sealed class StringPadding : StringAction
  {
    #region ctor
    ///<summary>Default constructor for stringpadding action</summary>
    public StringPadding() { }
    #endregion
    #region properties
    /// <summary>
    /// A space by default, so a new action pads with blanks until PaddingChar is set.
    /// </summary>
    internal Char padCharacter = ' ';
    ///<summary>The character to use for the padding</summary>
    public Char PaddingChar
    {
      get { return this.padCharacter; }
      set { this.padCharacter = value; }
    }
    /// <summary>
    /// When this is not greater than the text's length the text comes back unchanged;
    /// String.PadLeft and PadRight throw ArgumentOutOfRangeException for a negative value.
    /// </summary>
    internal Int32 targetLength;
    ///<summary>Length to pad to</summary>
    public Int32 RequiredLength
    {
      get { return this.targetLength; }
      set { this.targetLength = value; }
    }
    internal StringPaddingMode paddingMode;
    ///<summary>Paddingmode - start or end.</summary>
    public StringPaddingMode Padding
    {
      get { return this.paddingMode; }
      set { this.paddingMode = value; }
    }
    #endregion
    #region method overrides
    ///<summary>Name of the action</summary>
    internal override String GetDisplayName()
    {
      return "StringPadding";
    }

    /// <summary>Title of the action</summary>
    internal override String GetDescription()
    {
      String title = "String Padding (String='{0}', PaddingChar='{1}')";
      return String.Format(title, InputText, this.padCharacter);
    }
    ///<summary>Evaluation method (does the actual action)</summary>
    internal override Boolean Execute()
    {
      String expandedInput = ExpandEnvVars(InputText);
      Log(string.Format("String value (expanded) - '{0}'", expandedInput));
      // OutputString is set to the expanded text first, so it already holds it before padding.
      OutputString = expandedInput;

      // A null input is padded as an empty string, so with RequiredLength 3 and '*' the output is
      // "***" rather than null.
      if(expandedInput == null)
        expandedInput = String.Empty;

      switch(this.paddingMode)
      {
        case StringPaddingMode.PadRight:
          OutputString = expandedInput.PadRight(this.targetLength, this.padCharacter);
          break;
        // Any mode other than PadRight pads at the start.
        default:
          // For example "42" with RequiredLength 5 and '0' becomes "00042"; PadRight would give
          // "42000".
          OutputString = expandedInput.PadLeft(this.targetLength, this.padCharacter);
          break;
      }
      Log(string.Format("    New string value = '{0}'", OutputString));
      return true;
    }
    internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref Int32 counter)
    {
      base.AddSettingsPages(pages, ref counter);
      pages.Add(new StringPaddingPanel());
    }
    internal override void SaveToXml(XmlNode actionNode)
    {
      base.SaveToXml(actionNode);
      // The attribute names here must match those read in LoadFromXml for the settings to survive
      // a save and load.
      CommonHelpers.SetAttribute<Char>(actionNode, this.padCharacter, "PaddingChar");
      CommonHelpers.SetAttribute(actionNode, this.targetLength, "RequiredLength");
      CommonHelpers.SetAttribute<StringPaddingMode>(actionNode, this.paddingMode, "Padding");
    }
    internal override void LoadFromXml(XmlNode actionNode)
    {
      base.LoadFromXml(actionNode);
      this.padCharacter = CommonHelpers.GetAttribute(actionNode, this.padCharacter, "PaddingChar");
      this.targetLength = CommonHelpers.GetAttribute(actionNode, this.targetLength, "RequiredLength");
      this.paddingMode = CommonHelpers.GetAttribute<StringPaddingMode>(actionNode, this.paddingMode, "Padding");
    }
    internal override void CopyFrom(Action target)
    {
      base.CopyFrom(target);
      // target is expected to be a StringPadding; its three padding fields are copied after the
      // base class has copied its own.
      StringPadding copyTarget = target as StringPadding;
      this.padCharacter = copyTarget.padCharacter;
      this.targetLength = copyTarget.targetLength;
      this.paddingMode = copyTarget.paddingMode;
    }
    #endregion
  }
}
