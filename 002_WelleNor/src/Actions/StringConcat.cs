using System;
using System.Collections.Generic;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
  ///<summary>
  /// Inserts a string into <see cref="WelleNor.Actions.Setting"/> of type <see cref="String"/>
  ///</summary>
  public sealed class StringConcat : StringAction
  {
    #region ctor
    ///<summary>Default constructor for stringconcat action</summary>
    public StringConcat() { }
    #endregion
    #region properties
    internal Int32 insertAt;
    ///<summary>The index where to insert the new string</summary>
    public Int32 InsertIndex
    {
      get { return this.insertAt; }
      set { this.insertAt = value; }
    }
    internal String insertText;
    ///<summary>String to insert</summary>
    public String StringToInsert
    {
      get { return this.insertText; }
      set { this.insertText = value; }
    }
    #endregion
    #region method overrides
    ///<summary>Name of the action</summary>
    internal override String GetDisplayName()
    {
      return "StringConcat";
    }

    /// <summary>Title of the action</summary>
    internal override String GetDescription()
    {
      String title = "String insert (at {0}, '{1}')";
      // Arguments are the inserted text and the input, in that order, filling "at {0}" and '{1}'.
      return String.Format(title, this.insertText, InputText);
    }
    ///<summary>Evaluation method (does the actual action)</summary>
    internal override Boolean Execute()
    {
      //Expand things in setting 
      String expandedInput = ExpandEnvVars(InputText);
      Log(string.Format("String value (expanded) - '{0}'", expandedInput));
      String expandedInsertText = ExpandEnvVars(this.insertText);
      Log(string.Format(StringTable.ReadString(138378), expandedInsertText));
      // OutputString is set to the expanded input first, so it already holds it before the insert.
      OutputString = expandedInput;

      if(expandedInput == null)
        expandedInput = "";

      if(expandedInsertText == null)
        expandedInsertText = "";

      // Example: with input "abc", index 1 gives "aXbc"; index 3 or any index above 3 or below 0
      // appends, giving "abcX".
      Int32 calcInsertIndex = this.insertAt;
      // -1 if invalid
      if(calcInsertIndex > expandedInput.Length) calcInsertIndex = -1;
      // Append if less than 0
      if(calcInsertIndex < 0) calcInsertIndex = expandedInput.Length;

      // insert..
      OutputString = expandedInput.Insert(calcInsertIndex, expandedInsertText);
      Log(string.Format("    New string value = '{0}'", OutputString));
      return true;
    }
    internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref Int32 counter)
    {
      base.AddSettingsPages(pages, ref counter);
      pages.Add(new StringConcatSettingsPanel());
    }
    internal override void SaveToXml(XmlNode actionNode)
    {
      base.SaveToXml(actionNode);
      CommonHelpers.SetAttribute(actionNode, this.insertAt, "InsertIndex");
      CommonHelpers.SetCDataChild(actionNode, "StringToInsert", this.insertText);
    }
    internal override void LoadFromXml(XmlNode actionNode)
    {
      base.LoadFromXml(actionNode);
      this.insertAt = CommonHelpers.GetAttribute(actionNode, this.insertAt, "InsertIndex");
      // The insert text is kept in a CDATA child rather than an attribute, so it can hold markup
      // characters.
      this.insertText = CommonHelpers.GetCDataValue(actionNode, "StringToInsert", this.insertText);
    }
    internal override void CopyFrom(Action target)
    {
      base.CopyFrom(target);
      // target must be a StringConcat; another type makes copyTarget null and the next line
      // throws.
      StringConcat copyTarget = target as StringConcat;
      this.insertAt = copyTarget.insertAt;
      this.insertText = copyTarget.insertText;
    }
    #endregion
  }
}
