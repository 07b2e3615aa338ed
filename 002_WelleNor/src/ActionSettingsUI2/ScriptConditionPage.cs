using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace WelleNor.ActionSettingsUI2
{
	/// <summary>
	/// Action condition control implementing condition for scrip value.
	/// </summary>
	internal sealed partial class ScriptConditionPage : ConditionSettingsControl
	{
	}
}
