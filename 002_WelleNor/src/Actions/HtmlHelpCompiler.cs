using System;
using System.Collections.Generic;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	/// <summary>
	/// Compiles an HTML Help project (.hhp) with the HTML Help compiler set in the options; the
	/// compiled file is the one the project names. The compiler exits with 1 when it succeeds,
	/// so 1 is the success exit code.
	/// </summary>
	public sealed class HtmlHelpCompiler : RunExternalProgramAction
	{
		/// <summary>
		/// Where the compiler is; shared by every HtmlHelpCompiler and registered once with the
		/// build manager's options.
		/// </summary>
		internal static HtmlHelpCompilerOptions Options = new HtmlHelpCompilerOptions();

		static HtmlHelpCompiler()
		{
			BuildManager.Default.Register(Options);
		}

		/// <summary>
		/// The help project to compile.
		/// </summary>
		internal string compiledPath;

		public HtmlHelpCompiler()
		{
			SuccessCodeList = "1";
		}

		public string CompiledPath
		{
			get { return compiledPath; }
			set { compiledPath = value; }
		}

		internal override string GetDisplayName()
		{
			return "HTML Help Compiler";
		}

		internal override string GetDescription()
		{
			return String.Format("{0} {1}", GetDisplayName(), compiledPath);
		}

		internal override System.Drawing.Image GetIcon()
		{
			return WelleNor.ActionSettingsUI2.Properties.Resources.HtmlHelp;
		}

		internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int selectedPage)
		{
			base.AddSettingsPages(pages, ref selectedPage);
			pages.Add(new HtmlHelpCompilerEditor());
		}

		internal override void Prepare()
		{
			ExePath = Options.compilerPath;
			if (CommonHelpers.IsNullOrEmpty(ExePath))
			{
				throw new Exception("The HTML Help compiler is not set in the options.");
			}
			if (CommonHelpers.IsNullOrEmpty(compiledPath))
			{
				throw new Exception("No help project is set.");
			}

			ExpandValue(compiledPath);

			base.Prepare();
		}

		internal override void SaveToXml(XmlNode node)
		{
			base.SaveToXml(node);
			CommonHelpers.SetAttribute(node, compiledPath, "CompiledPath");
		}

		internal override void LoadFromXml(XmlNode node)
		{
			base.LoadFromXml(node);
			compiledPath = CommonHelpers.GetAttribute(node, compiledPath, "CompiledPath");
		}

		internal override void CopyFrom(Action action)
		{
			base.CopyFrom(action);
			compiledPath = (action as HtmlHelpCompiler).compiledPath;
		}
	}
}
