/*
 * Decides a condition by reading a named variable from RunningBuild, turning compareValue into a
 * value of the same runtime type, and reducing the pair to a signed long. A second switch then
 * checks that long against comparisonOperator. The four settings fields drive Execute and
 * GetDescription. SaveToXml and LoadFromXml store them as XML attributes, CopyFrom duplicates them
 * between instances, and AddSettingsPages attaches the editor page for them.
 */
namespace WelleNor.Actions
{
using System;
using System.Collections.Generic;
using System.Xml;
using System.Drawing;

using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;
using WelleNor.Properties;


public sealed class VariableComparison : ConditionAction
{
    internal string variableName;
    internal string compareValue;
    /// <summary>
    /// Stored under the attribute "CaseSensitive", but a true value is passed straight to
    /// string.Compare as its ignoreCase argument, so true makes the String case compare without
    /// regard to case.
    /// </summary>
    internal bool ignoreCase = false;
    internal ComparisonOperator comparisonOperator;

    /// <summary>
    /// Initializes a new instance of the VariableComparison
    /// </summary>
    public VariableComparison()
    {
    }

    /// <summary>
    /// Returns the image associated with the current action.
    /// </summary>
    internal override Image GetIcon()
    {
        return Resources.ActionImageResources.GetVariableComparisonImage();
    }

    /// <summary>
    /// Returns the description of the current action.
    /// </summary>
    internal override string GetDescription()
    {
        // The format string takes three placeholders: the variable name, the operator symbol,
        // and the comparison value.
        string format = this["VariableComparison01"];
        // Slot 0 is the variable name, slot 1 the operator's display name and slot 2 the raw,
        // unexpanded comparison value, matching the order the localized format string expects.
        object[] args = new object[3];
        args[0] = this.variableName;
        args[1] = CommonHelpers.GetEnumDisplayName(this.comparisonOperator);
        args[2] = this.compareValue;

        return string.Format(format, args);
    }

    /// <summary>
    /// Returns whether the current action should continue to
    /// forward execution to the next action or break out of the
    /// block.
    /// In some cases, when the action subclasses
    /// ConditionAction, this determines whether the If block
    /// should enter its code block.
    /// </summary>
    internal override bool Execute()
    {
        // Sign convention used by every case below: negative means the variable is smaller, zero
        // means equal, positive means the variable is larger. Only the sign matters to the
        // operator switch.
        long comparisonResult = 0;
        object variableValue = RunningBuild[variableName];
        VariableType variableType = CommonHelpers.GetVariableType(variableValue);
        switch (variableType)
        {
            case VariableType.Null:

                // Here compareValue is used as a variable name, not a literal. The result is 0
                // only when that second variable is also null, and 1 otherwise.
                comparisonResult = RunningBuild[compareValue] == null ? 0 : 1;
                break;

            case VariableType.Enum:

                // Any failure, such as a name that Enum.Parse does not recognize for the
                // variable's enum type, lands in the catch and ends the action with an error
                // instead of a result.
                try
                {
                    //Get value
                    object otherEnumValue = Enum.Parse(variableValue.GetType(), RunningBuild.ExpandVariables(compareValue));

                    //Now Compare
                    IComparable comparableValue = variableValue as IComparable;
                    comparisonResult = comparableValue.CompareTo(otherEnumValue);
                    break;
                }
                catch
                {
                    return Error(Resources.ActionResources.GetVariableComparisonETypeAndEnumComparisonNotSupported());
                }

            case VariableType.String:

                string variableStringValue = (string)variableValue;
                // Only the String and Enum cases expand variables in compareValue before use. The
                // other cases hand the raw text to RunningBuild's TryParse helpers.
                comparisonResult = string.Compare(variableStringValue, RunningBuild.ExpandVariables(compareValue), ignoreCase);
                break;

            case VariableType.Boolean:

                bool boolValue = (bool)variableValue;
                bool otherValueBool = RunningBuild.TryParseBoolean(compareValue);
                // Booleans only yield 0 or 1, so LessThan can never succeed. For example, true
                // compared with "false" gives 1, which satisfies NotEqualTo, GreaterThan and
                // GreaterThanOrEqualTo.
                comparisonResult = (boolValue == otherValueBool) ? 0 : 1;
                break;

            case VariableType.Char:

                char charValue = (char)variableValue;
                char otherValueChar = RunningBuild.TryParseChar(compareValue);
                // Chars are subtracted as their numeric codes, so 'a' (97) against 'c' (99) gives
                // -2, meaning less than.
                comparisonResult = charValue - otherValueChar;
                break;

            case VariableType.Byte:

                byte byteValue = (byte)variableValue;
                byte othervalueByte = RunningBuild.TryParseByte(compareValue);
                // Both bytes are promoted to int before subtracting, so 10 against 200 gives -190
                // rather than wrapping around.
                comparisonResult = byteValue - othervalueByte;
                break;

            case VariableType.SignedByte:

                sbyte signedByteValue = (sbyte)variableValue;
                sbyte othervalueSByte = RunningBuild.TryParseSByte(compareValue);
                comparisonResult = signedByteValue - othervalueSByte;
                break;

            case VariableType.Decimal:

                decimal decimalValue = (decimal)variableValue;
                decimal otherValueDecimal = RunningBuild.TryParseDecimal(compareValue);
                // decimal.Compare already returns -1, 0 or 1.
                comparisonResult = decimal.Compare(decimalValue, otherValueDecimal);
                break;

            case VariableType.DateTime:

                DateTime dateTimeValue = (DateTime)variableValue;
                DateTime othervalueDateTime = RunningBuild.TryParseDateTime(compareValue);

                TimeSpan difference = dateTimeValue.Subtract(othervalueDateTime);
                // The tick count of the difference carries its sign, so an earlier variable date
                // gives a negative result.
                comparisonResult = difference.Ticks;
                break;

            case VariableType.Int16:

                short shortValue = (short)variableValue;
                short otherValueShort = RunningBuild.TryParseInt16(compareValue);
                comparisonResult = shortValue - otherValueShort;
                break;

            case VariableType.Int32:

                int intValue = (int)variableValue;
                int otherValueInt = RunningBuild.TryParseInt32(compareValue);
                comparisonResult = intValue - otherValueInt;
                break;

            case VariableType.Int64:

                long longValue = (long)variableValue;
                long othervalueLong = RunningBuild.TryParseInt64(compareValue);
                comparisonResult = longValue - othervalueLong;
                break;

            case VariableType.UInt16:

                UInt16 uShortValue = (UInt16)variableValue;
                UInt16 othervalueUShort = RunningBuild.TryParseUInt16(compareValue);
                // UInt16 operands are promoted to int, so 3 against 5 gives -2.
                comparisonResult = uShortValue - othervalueUShort;
                break;

            case VariableType.UInt32:

                UInt32 uIntValue = (UInt32)variableValue;
                UInt32 otherValueUInt = RunningBuild.TryParseUInt32(compareValue);
                // Casting the left side to long makes the subtraction happen in long, so 3 against
                // 5 gives -2 instead of a wrapped unsigned value.
                comparisonResult = (long)uIntValue - otherValueUInt;
                break;

            case VariableType.UInt64:

                UInt64 uLongValue = (UInt64)variableValue;
                UInt64 othervalueULong = RunningBuild.TryParseUInt64(compareValue);
                comparisonResult = (long)(uLongValue - othervalueULong);
                break;

            case VariableType.Float:

                float floatValue = (float)variableValue;
                float otherValueFloat = RunningBuild.TryParseFloat(compareValue);

                // The difference is reduced to -1, 0 or 1. If it is NaN, no branch matches and
                // comparisonResult keeps its initial 0.
                float epsilon = floatValue - otherValueFloat;
                if (epsilon == 0)
                {
                    comparisonResult = 0;
                }
                else if (epsilon < 0)
                {
                    comparisonResult = -1;
                }
                else if (epsilon > 0)
                {
                    comparisonResult = 1;
                }
                break;

            case VariableType.Double:

                double doubleValue = (double)variableValue;
                double otherValueDouble = RunningBuild.TryParseDouble(compareValue);
                // Same reduction as the Float case, applied to doubles.
                double epsilonDouble = doubleValue - otherValueDouble;
                if (epsilonDouble == 0)
                {
                    comparisonResult = 0;
                }
                else if (epsilonDouble < 0)
                {
                    comparisonResult = -1;
                }
                else if (epsilonDouble > 0)
                {
                    comparisonResult = 1;
                }
                break;

            default:

                // Any variable type without a case above, such as an unrecognized object type,
                // ends the action with an error naming that type.
                return Error(Resources.ActionResources.GetVariableComparisonCannotUnderstandVariable1(variableType));
        }

        // Maps the signed result onto the chosen operator. Each case returns true on a match and
        // otherwise breaks to the final return false.
        switch (comparisonOperator)
        {
            case ComparisonOperator.EqualTo:

                if (comparisonResult == 0)
                {
                    return true;
                }

                break;

            case ComparisonOperator.NotEqualTo:

                if (comparisonResult != 0)
                {
                    return true;
                }

                break;

            case ComparisonOperator.LessThan:

                if (comparisonResult < 0)
                {
                    return true;
                }

                break;

            case ComparisonOperator.LessThanOrEqualTo:

                if (comparisonResult <= 0)
                {
                    return true;
                }

                break;

            case ComparisonOperator.GreaterThan:

                if (comparisonResult > 0)
                {
                    return true;
                }

                break;

            case ComparisonOperator.GreaterThanOrEqualTo:

                if (comparisonResult >= 0)
                {
                    return true;
                }

                break;

            default:

                // An operator value outside the six handled ones makes the condition succeed.
                return true;
        }

        // Reached only when the selected operator's test failed.
        return false;
    }

    /// <summary>
    /// Returns the action pages in the ActionSettingsForm to use to edit the settings of this action.
    /// </summary>
    /// <param name="selectedIndex">The index of the action page that should be selected, when the actionsettings form is opened.</param>
    internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int selectedIndex)
    {
        base.AddSettingsPages(pages, ref selectedIndex);
        // Added after the base pages, so the comparison editor follows any pages the base class
        // supplies.
        pages.Add(new VariableComparisonEditor());
    }

    /// <summary>
    /// This method is called when the Action is being serialized. The Action should serialize any fields it wants saved to the specified Xml node.
    /// </summary>
    /// <param name="actionNode"></param>
    internal override void SaveToXml(XmlNode actionNode)
    {
        base.SaveToXml(actionNode);
        // These attribute names are the persisted format; LoadFromXml must read the same four
        // names for saved actions to round-trip.
        CommonHelpers.SetAttribute(actionNode, variableName, "VariableName");
        CommonHelpers.SetAttribute(actionNode, compareValue, "ValueToCompare");
        CommonHelpers.SetAttribute(actionNode, ignoreCase, "CaseSensitive");
        CommonHelpers.SetAttribute<ComparisonOperator>(actionNode, comparisonOperator, "Operation");
    }

    /// <summary>
    /// This method is called when the Action is being deserialized. The Action should try to load any fields it serialized.
    /// </summary>
    /// <param name="actionNode"></param>
    internal override void LoadFromXml(XmlNode actionNode)
    {
        base.LoadFromXml(actionNode);
        // Each field's current value is passed alongside the attribute name, and the helper's
        // result replaces the field.
        this.variableName = CommonHelpers.GetAttribute(actionNode, variableName, "VariableName");
        this.compareValue = CommonHelpers.GetAttribute(actionNode, compareValue, "ValueToCompare");
        this.ignoreCase = CommonHelpers.GetAttribute(actionNode, ignoreCase, "CaseSensitive");
        this.comparisonOperator = CommonHelpers.GetAttribute<ComparisonOperator>(actionNode, comparisonOperator, "Operation");
    }

    /// <summary>
    /// Copies each field of the specified action to the current action.
    /// </summary>
    /// <param name="otherAction">The action to copy from</param>
    internal override void CopyFrom(Action otherAction)
    {
        base.CopyFrom(otherAction);
        // otherAction must be a VariableComparison. Otherwise the as-cast yields null and the next
        // line throws a NullReferenceException.
        VariableComparison action = otherAction as VariableComparison;
        this.variableName = action.variableName;
        this.compareValue = action.compareValue;
        this.ignoreCase = action.ignoreCase;
        this.comparisonOperator = action.comparisonOperator;
    }

    /// <summary>
    /// Returns the name of the group the current action belongs to.
    /// </summary>
    internal override string GetCategory()
    {
        // Category key for this action, returned as a fixed string.
        return "VariableComparison";
    }
}


}
