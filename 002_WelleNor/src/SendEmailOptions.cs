using System.Xml;
using WelleNor.Actions;
using WelleNor.ActionSettingsUI2;

namespace WelleNor
{
	/// <summary>
	/// Default mail server settings of the e-mail steps, edited on SmtpOptionsForm.
	/// </summary>
	public sealed class SendEmailOptions : BuildOptions
	{
		internal string host;
		internal object port = 25;
		internal string username;
		internal string password;
		internal SmtpSecurity SecurityProtocol;
		internal string ccEmail;
		internal string BccEmail;
		internal string AttachmentsPath;
		internal string BodyFilePath;

		public SendEmailOptions()
		{
		}

		public override void SaveSettings(XmlNode node)
		{
			base.SaveSettings(node);
			CommonHelpers.SetAttribute(node, host, "host");
			CommonHelpers.SetAttribute(node, System.Convert.ToString(port), "port");
			CommonHelpers.SetAttribute(node, username, "username");
			CommonHelpers.SetAttribute(node, password, "password");
			CommonHelpers.SetAttribute<SmtpSecurity>(node, SecurityProtocol, "security");
			CommonHelpers.SetAttribute(node, ccEmail, "cc");
			CommonHelpers.SetAttribute(node, BccEmail, "bcc");
			CommonHelpers.SetAttribute(node, AttachmentsPath, "attachments");
			CommonHelpers.SetAttribute(node, BodyFilePath, "body");
		}

		/// <summary>
		/// A missing attribute keeps the current value.
		/// </summary>
		public override void LoadSettings(XmlNode node)
		{
			base.LoadSettings(node);
			host = CommonHelpers.GetAttribute(node, host, "host");
			port = CommonHelpers.GetAttribute(node, System.Convert.ToString(port), "port");
			username = CommonHelpers.GetAttribute(node, username, "username");
			password = CommonHelpers.GetAttribute(node, password, "password");
			SecurityProtocol = CommonHelpers.GetAttribute<SmtpSecurity>(node, SecurityProtocol, "security");
			ccEmail = CommonHelpers.GetAttribute(node, ccEmail, "cc");
			BccEmail = CommonHelpers.GetAttribute(node, BccEmail, "bcc");
			AttachmentsPath = CommonHelpers.GetAttribute(node, AttachmentsPath, "attachments");
			BodyFilePath = CommonHelpers.GetAttribute(node, BodyFilePath, "body");
		}

		public override void CopySettingsFrom(BuildOptions src)
		{
			base.CopySettingsFrom(src);
			SendEmailOptions source = src as SendEmailOptions;
			host = source.host;
			port = source.port;
			username = source.username;
			password = source.password;
			SecurityProtocol = source.SecurityProtocol;
			ccEmail = source.ccEmail;
			BccEmail = source.BccEmail;
			AttachmentsPath = source.AttachmentsPath;
			BodyFilePath = source.BodyFilePath;
		}

		internal override string GetSettingsKey()
		{
			return "E-mail";
		}

		internal override IBuildOptionsView CreateOptionItem()
		{
			return new SmtpOptionsForm();
		}
	}
}
