/*
 * Runs a VB expression as a script through the active manager and returns the value the script
 * produces, through one shared instance in Instance. Through IRecordSource and IImageSource the
 * class also reports fixed values: a name, title, description, image and label.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;

namespace WelleNor.ActionSettingsUI2
{
  internal sealed class VbExpressionEvaluator : IRecordSource, IImageSource
  {
    internal static VbExpressionEvaluator Instance = new VbExpressionEvaluator();

    /// <summary>
    /// Returns null for null or empty text without running anything. Otherwise the manager fills
    /// result by reference.
    /// </summary>
    [DisplayName("VB")]
    [Action]
    internal object EvaluateVbScript(object context, string expression)
    {
      try
      {
        if (CommonHelpers.IsNullOrEmpty(expression))
          return null;
        object result = null;
        Script script = ScriptFactory.Invoke(expression, ScriptLanguage.VB, "");
        ActionRegistry.ActiveManager.ExecuteScript(script, ref result);
        return result;
      }
      catch (PluginException ex)
      {
        // Plugin errors are wrapped again with a string-table message, and the original is kept as
        // the cause.
        throw PluginExceptionFactory.Invoke(StringTable.ReadString(36325), ex);
      }
      catch (TargetInvocationException ex)
      {
        // Reflection wraps errors from invoked code, so the inner exception is passed on instead
        // of the wrapper.
        throw PluginExceptionFactory.Invoke(StringTable.ReadString(36384), ex.InnerException);
      }
    }

    BuildProjectHandle IRecordSource.GetRecord()
    {
      return (BuildProjectHandle) null;
    }

    /// <summary>
    /// The summary is always Critical.
    /// </summary>
    PriorityLevel IRecordSource.GetSummary()
    {
      return PriorityLevel.Critical;
    }

    string IRecordSource.GetName()
    {
      return StringTable.ReadString(36457);
    }

    string IRecordSource.GetTitle()
    {
      return StringTable.ReadString(14868);
    }

    /// <summary>
    /// The description reads the same string entry as the title.
    /// </summary>
    string IRecordSource.GetDescription()
    {
      return StringTable.ReadString(14868);
    }

    Image IImageSource.GetImage()
    {
      return ScriptIcon.Invoke();
    }

    string IImageSource.GetLabel()
    {
      return ImageUrlBuilder.Invoke(ImageUrlHelper.Invoke(this));
    }
  }
}
