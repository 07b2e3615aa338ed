/*
 * Defines a build step that expands variables in its stored message and logs the result as an
 * error when it is non-empty. It then marks itself as the thread's current action and reports
 * failure. The message is saved to and loaded from XML under R.Message, copied when the action is
 * duplicated, and edited through its own settings page.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Drawing;
using WelleNor.Actions.Common;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	/// <summary>
	/// Logs an error with a message
	/// </summary>
	public sealed class ThrowException : Action
	{
		internal string ErrorMessage;

		internal bool ReExecuteOnFailure;
		
		public ThrowException() {
			ReExecuteOnFailure = Global.OnByDefault;
		}

		internal override string GetCategory()
		{
			return R.Else;
		}

		internal override string GetDisplayName()
		{
			return R.ThrowException;
		}

		internal override void AddDependencies(List<string> archive)
		{
			base.AddDependencies(archive);
			archive.Add(R.Exception);
		}

		internal override Image GetIcon()
		{
			return GraphicalResources.R.ThrowException;
		}

		internal override bool Execute()
		{
			// Expansion happens only at run time, so ErrorMessage keeps its typed text for saving
			// and for the description.
			string expandedMessage = RunningBuild.ExpandVariables(ErrorMessage);
			if (!CommonHelpers.IsNullOrEmpty(expandedMessage)) {
				base.Log(expandedMessage, LogMessageType.Error);
			}
			
			// The step fails, so an enclosing Try runs its Catch.
			BuildManager.CurrentActionForThread = this;
			return false;
		}

		public string Message
		{
			get { return ErrorMessage; }
			set { ErrorMessage = value; }
		}

		internal override string GetDescription()
		{
			// With no message the second argument is null, which String.Format renders as empty.
			// Otherwise R.ARB is prefixed, so "disk full" becomes R.ARB followed by "disk full".
			return String.Format(R.ThrowException_01,
				GetCategory(),
				( ( (!CommonHelpers.IsNullOrEmpty(ErrorMessage)) ?
					(R.ARB + ErrorMessage) : (null)) )
				);
		}

		internal override void SaveToXml(XmlNode pnode)
		{
			base.SaveToXml(pnode);
			XmlAttribute pAttribute = CommonHelpers.SetAttribute(pnode,
				ErrorMessage, R.Message);
		}

		internal override void LoadFromXml(XmlNode node)
		{
			base.LoadFromXml(node);
			// The default passed here is null, not the current field value.
			ErrorMessage = CommonHelpers.GetAttribute(node,
				(string)null, R.Message);
		}

		internal override void CopyFrom(Action source)
		{
			base.CopyFrom(source);

			ThrowException other = source as ThrowException;
			ErrorMessage = other.ErrorMessage;
		}
		
		internal override void AddSettingsPages(List<IActionSettingsPage> pg, ref int selectedPage)
		{
			base.AddSettingsPages(pg, ref selectedPage);
			pg.Add(new ActionSettingsPage_ThrowException());
		}
	}
}
