/*
 * Kinds of value a setting can hold, such as check box, text, date, folder picker or number.
 */
using System;

namespace WelleNor.Actions
{
    /// <summary>
    /// Inside WelleNor.Actions this name hides System.ValueType, despite the using System
    /// directive.
    /// </summary>
    internal enum ValueType
    {
        CheckBox,
        Text,
        MultiLineText,
        PasswordText,
        Date,
        FolderPicker,
        ListPicker,
        Number,
        Double
    }
}
