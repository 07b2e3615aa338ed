namespace WelleNor.Actions
{
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml;
using System.Windows.Forms;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;
using WelleNor.Properties;


/// <summary>
/// This Action shows a dialog box.
/// </summary>
public sealed class ShowMessageBox : Action
{
    internal string messageText = "";
    internal string messageCaption = "";
    internal MessageBoxButtons messageButtons = MessageBoxButtons.AbortRetryIgnore;
    internal MessageBoxIcon messageIcon = MessageBoxIcon.Information;
    /// <summary>
    /// Button3 matches the third button of the default AbortRetryIgnore set.
    /// </summary>
    internal MessageBoxDefaultButton messageDefaultButton = MessageBoxDefaultButton.Button3;
    internal MessageBoxOptions messageOptions;
    /// <summary>
    /// Whether the box closes itself after customWaitOrDelayValue (which may hold variables) with
    /// its default button.
    /// </summary>
    internal bool WaitBeforeDisplaying;
    internal object customWaitOrDelayValue = "";
    private System.Windows.Forms.DialogResult dialogResult;

    /// <summary>
    /// Initializes a new instance of the ShowMessageBox
    /// </summary>
    public ShowMessageBox()
    {
        // The ControlType flag is set on every new instance at construction.
        SetFlag(ActionFlags.ControlType, true);
    }

    /// <summary>
    /// Specifies the type of text of this action.
    /// </summary>
    internal override string GetDisplayName()
    {
        return "HS_ShowMessageBox";
    }

    /// <summary>
    /// Returns the name of the group the current action belongs to.
    /// </summary>
    internal override string GetTooltip()
    {
        return this["ShowMessageBox01"];
    }

    /// <summary>
    /// Returns the image associated with the current action.
    /// </summary>
    internal override Image GetIcon()
    {
        return Resources.ActionImageResources.GetMessageBoxImage();
    }

    /// <summary>
    /// The contents of the message box.
    /// </summary>
    public string Text
    {
        get
        {
            return messageText;
        }

        set
        {
            messageText = value;
        }
    }

    /// <summary>
    /// The title of the message box.
    /// </summary>
    public string Caption
    {
        get
        {
            return messageCaption;
        }

        set
        {
            messageCaption = value;
        }
    }

    /// <summary>
    /// The buttons that appear on the message box; not all buttons are available on all platforms.
    /// </summary>
    public MessageBoxButtons Buttons
    {
        get
        {
            return messageButtons;
        }

        set
        {
            messageButtons = value;
        }
    }

    /// <summary>
    /// One of the MessageBoxIcon members, which specifies the icon that is displayed by the message box.
    /// </summary>
    public MessageBoxIcon Icon
    {
        get
        {
            return messageIcon;
        }

        set
        {
            messageIcon = value;
        }
    }

    /// <summary>
    /// One of the MessageBoxDefaultButton members, which specifies the default button for the message box.
    /// </summary>
    public MessageBoxDefaultButton DefaultButton
    {
        get
        {
            return messageDefaultButton;
        }

        set
        {
            messageDefaultButton = value;
        }
    }

    /// <summary>
    /// One of the MessageBoxOptions values that specifies which display and association options will be used for the message box.   
    /// </summary>
    public MessageBoxOptions Options
    {
        get
        {
            return messageOptions;
        }

        set
        {
            messageOptions = value;
        }
    }

    /// <summary>
    /// This method is called when the Action is being serialized. The Action should serialize any fields it wants saved to the specified Xml node.
    /// </summary>
    /// <param name="actionNode"></param>
    internal override void SaveToXml(XmlNode actionNode)
    {
        base.SaveToXml(actionNode);
        CommonHelpers.SetAttribute(actionNode, messageText, "Text");
        CommonHelpers.SetAttribute(actionNode, messageCaption, "Caption");
        CommonHelpers.SetAttribute<MessageBoxButtons>(actionNode, messageButtons, "Button");
        CommonHelpers.SetAttribute<MessageBoxIcon>(actionNode, messageIcon, "Icon");
        CommonHelpers.SetAttribute<MessageBoxDefaultButton>(actionNode, messageDefaultButton, "DefaultButton");
        CommonHelpers.SetAttribute<MessageBoxOptions>(actionNode, messageOptions, "Options");
        CommonHelpers.SetAttribute(actionNode, WaitBeforeDisplaying, "CloseAfterDelay");
        CommonHelpers.SetAttribute(actionNode, Convert.ToString(customWaitOrDelayValue), "Delay");
    }

    /// <summary>
    /// This method is called when the Action is being deserialized. The Action should try to load any fields it serialized.
    /// </summary>
    /// <param name="actionNode"></param>
    internal override void LoadFromXml(XmlNode actionNode)
    {
        base.LoadFromXml(actionNode);
        this.messageText = CommonHelpers.GetAttribute(actionNode, messageText, "Text");
        this.messageCaption = CommonHelpers.GetAttribute(actionNode, messageCaption, "Caption");
        this.messageButtons = CommonHelpers.GetAttribute<MessageBoxButtons>(actionNode, messageButtons, "Button");
        this.messageIcon = CommonHelpers.GetAttribute<MessageBoxIcon>(actionNode, messageIcon, "Icon");
        this.messageDefaultButton = CommonHelpers.GetAttribute<MessageBoxDefaultButton>(actionNode, messageDefaultButton, "DefaultButton");
        this.messageOptions = CommonHelpers.GetAttribute<MessageBoxOptions>(actionNode, messageOptions, "Options");
        this.WaitBeforeDisplaying = CommonHelpers.GetAttribute(actionNode, WaitBeforeDisplaying, "CloseAfterDelay");
        this.customWaitOrDelayValue = CommonHelpers.GetAttribute(actionNode, Convert.ToString(customWaitOrDelayValue), "Delay");
    }

    /// <summary>
    /// Copies each field of the specified action to the current action.
    /// </summary>
    /// <param name="otherAction">The action to copy from</param>
    internal override void CopyFrom(Action otherAction)
    {
        base.CopyFrom(otherAction);
        // otherAction must be a ShowMessageBox, or the cast yields null and the copy fails.
        ShowMessageBox action = otherAction as ShowMessageBox;
        this.messageText = action.messageText;
        this.messageCaption = action.messageCaption;
        this.messageButtons = action.messageButtons;
        this.messageIcon = action.messageIcon;
        this.messageDefaultButton = action.messageDefaultButton;
        this.messageOptions = action.messageOptions;
        this.WaitBeforeDisplaying = action.WaitBeforeDisplaying;
        this.customWaitOrDelayValue = action.customWaitOrDelayValue;
    }

    /// <summary>
    /// Returns the action pages in the ActionSettingsForm to use to edit the settings of this action.
    /// </summary>
    /// <param name="selectedIndex">The index of the action page that should be selected, when the actionsettings form is opened.</param>
    internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int selectedIndex)
    {
        base.AddSettingsPages(pages, ref selectedIndex);
        pages.Add(new MessageBoxSettingsControl());
    }

    /// <summary>
    /// One of the DialogResult values.
    /// </summary>
    [Help]
    public System.Windows.Forms.DialogResult DialogResult
    {
        get
        {
            return dialogResult;
        }

        // The setter is internal, and in this file only Execute assigns it.
        internal set
        {
            dialogResult = value;
        }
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
        // Placeholders are expanded into locals, so Text and Caption keep their stored text and
        // later runs start from it again.
        string expandedText = RunningBuild.ExpandVariables(Text);
        string expandedCaption = RunningBuild.ExpandVariables(Caption);
        // The delay stays 0 unless WaitBeforeDisplaying is set.
        uint delay_seconds = 0;
        if (WaitBeforeDisplaying == true)
        {
            try
            {
                // A delay value that cannot be parsed as an unsigned integer stops the action
                // through RiskError, with the flattened exception messages.
                delay_seconds = RunningBuild.TryParseUInt32(customWaitOrDelayValue);
            }
            catch (Exception ex)
            {
                return Error(WelleNor.Properties.Resources.ActionResources.winvarUexIs1(CommonHelpers.FlattenExceptionMessages(ex)));
            }
        }

        // The dialog is shown inside a delegate run through ParentSet.Invoke, and the answer is
        // stored on this action.
        MethodInvoker invoker = delegate
        {
            this.DialogResult = TimedMessageBox.ShowTimed(ActionRegistry.Registrar, expandedText, expandedCaption, Buttons, Icon, DefaultButton, delay_seconds);
        };
        RunningBuild.Invoke(invoker, null);
        // This line reads DialogResult after Invoke returns, so it depends on the delegate having
        // finished by then. The answer is logged by name, for example "Retry".
        Log(WelleNor.Properties.Resources.ActionResources.variableIs1(this.DialogResult.ToString()));
        // Whatever the user answers, execution always continues. Later steps read the answer
        // through the DialogResult property.
        return true;
    }
}


}
