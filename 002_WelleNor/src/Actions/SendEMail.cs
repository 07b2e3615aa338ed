/*
 * Holds the settings of an email-sending build action, saves and restores them as XML, and sends
 * the message when the action runs. Addresses and display names are kept as parallel lists, so
 * each address at index i goes with the name at the same index. Execute passes each stored value
 * through the build's script evaluator first. It then builds a MailMessage, connects and
 * optionally logs in to the SMTP server, and writes the message into a memory stream. Its size is
 * recorded in smtp_size before Send, so the transfer progress handler can turn bytes sent into a
 * percentage and can abort the shared smtp session on a stop request.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Xml;
using WelleNor;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;
using Rebex;
using Rebex.Mail;
using Rebex.Mime.Headers;
using Rebex.Net;
using Rebex.Security.Certificates;

namespace WelleNor.Actions
{
    /// <summary>
    /// Each instance holds one message definition. The static members hold server defaults shared
    /// by every instance.
    /// </summary>
    public sealed class SendEMail : Action
    {
        #region Default settings

        /// <summary>
        /// Created and registered with BuildManager once in the static constructor. InitDefaults
        /// reads its server settings into each new action.
        /// </summary>
        internal static SendEmailOptions defaultOptions;
        /// <summary>
        /// The two column names used by every address/name table that SaveToXml writes and
        /// LoadFromXml reads.
        /// </summary>
        internal static string[] xmlListNames;

        /// <summary>
        /// Runs once, before the type is first used, so defaultOptions is registered before any
        /// InitDefaults call reads it.
        /// </summary>
        static SendEMail()
        {
            xmlListNames = new string[] { StringTable.ReadString(42190), StringTable.ReadString(524) };
            defaultOptions = new SendEmailOptions();
            BuildManager.Default.Register(defaultOptions);
        }

        #endregion

        public SendEMail()
        {
        }

        /// <summary>
        /// Execute reads toNames[i] for every index of toAddresses, so toNames needs at least as
        /// many entries. The cc, bcc and reply-to pairs below follow the same rule.
        /// </summary>
        internal List<string> toAddresses = new List<string>();
        internal List<string> toNames = new List<string>();
        internal List<string> ccAddresses = new List<string>();
        internal List<string> ccNames = new List<string>();
        internal List<string> bccAddresses = new List<string>();
        internal List<string> bccNames = new List<string>();
        internal List<string> replyToAddresses = new List<string>();
        internal List<string> replyToNames = new List<string>();
        internal List<string> attachments = new List<string>();

        internal string subject;
        internal string bodyText;
        internal string bodyHtml;
        internal MailPriority priority;
        internal string host;
        /// <summary>
        /// Typed as object because it holds the int 25 at first but a string after LoadFromXml or
        /// from a script. Execute evaluates and converts it to an int only when sending.
        /// </summary>
        internal object port = 25;
        internal string username;
        internal string password;
        internal string fromName;
        internal string fromAddress;
        internal SmtpSecurity security;

        /// <summary>
        /// Set by each Execute call. smtp_TransferProgress also uses it to abort the session from
        /// inside Send.
        /// </summary>
        private Smtp smtp;

        #region Action overrides

        internal override Image GetIcon()
        {
            return Properties.Resources.SendEMail;
        }

        internal override string GetDisplayName()
        {
            return StringTable.ReadString(41601);
        }

        internal override string GetDescription()
        {
            // The description lists only the To addresses, joined with a conjunction word, as in
            // "a, b and c".
            return CommonHelpers.JoinWithConjunction(toAddresses, StringTable.ReadString(41622));
        }

        internal override string GetCategory()
        {
            return StringTable.ReadString(20635);
        }

        /// <summary>
        /// Each recipient pair goes into its own named table, with one row per index and the two
        /// xmlListNames columns. Scalar settings become attributes, the port is written as text,
        /// and the attachments become a plain value list.
        /// </summary>
        internal override void SaveToXml(XmlNode node)
        {
            base.SaveToXml(node);
            CommonHelpers.SetXmlAttributeTable(node, new IList<string>[] { toAddresses, toNames }, StringTable.ReadString(41651), StringTable.ReadString(20991), xmlListNames);
            CommonHelpers.SetXmlAttributeTable(node, new IList<string>[] { ccAddresses, ccNames }, StringTable.ReadString(41656), StringTable.ReadString(20991), xmlListNames);
            CommonHelpers.SetXmlAttributeTable(node, new IList<string>[] { bccAddresses, bccNames }, StringTable.ReadString(41661), StringTable.ReadString(20991), xmlListNames);
            CommonHelpers.SetXmlAttributeTable(node, new IList<string>[] { replyToAddresses, replyToNames }, StringTable.ReadString(41668), StringTable.ReadString(20991), xmlListNames);
            CommonHelpers.SetAttribute(node, subject, StringTable.ReadString(41683));
            CommonHelpers.SetAttribute(node, bodyText, StringTable.ReadString(41698));
            CommonHelpers.SetAttribute(node, bodyHtml, StringTable.ReadString(41715));
            CommonHelpers.SetAttribute<MailPriority>(node, priority, StringTable.ReadString(22710));
            CommonHelpers.SetAttribute(node, host, StringTable.ReadString(41732));
            CommonHelpers.SetAttribute(node, Convert.ToString(port), StringTable.ReadString(21521));
            CommonHelpers.SetAttribute(node, username, StringTable.ReadString(21530));
            CommonHelpers.SetAttribute(node, password, StringTable.ReadString(21547));
            CommonHelpers.SetAttribute(node, fromAddress, StringTable.ReadString(41741));
            CommonHelpers.SetAttribute(node, fromName, StringTable.ReadString(41764));
            CommonHelpers.SetAttribute<SmtpSecurity>(node, security, StringTable.ReadString(41781));
            CommonHelpers.SetXmlAttributes(node, attachments, StringTable.ReadString(32578), StringTable.ReadString(4240));
        }

        /// <summary>
        /// Uses the same names as SaveToXml. Each GetAttribute call takes the field's current value
        /// as its fallback, so an attribute missing from the node keeps what the field already
        /// held.
        /// </summary>
        internal override void LoadFromXml(XmlNode node)
        {
            base.LoadFromXml(node);
            CommonHelpers.CollectXmlValueSets(node, new ICollection<string>[] { toAddresses, toNames }, StringTable.ReadString(41651), StringTable.ReadString(20991), xmlListNames);
            CommonHelpers.CollectXmlValueSets(node, new ICollection<string>[] { ccAddresses, ccNames }, StringTable.ReadString(41656), StringTable.ReadString(20991), xmlListNames);
            CommonHelpers.CollectXmlValueSets(node, new ICollection<string>[] { bccAddresses, bccNames }, StringTable.ReadString(41661), StringTable.ReadString(20991), xmlListNames);
            CommonHelpers.CollectXmlValueSets(node, new ICollection<string>[] { replyToAddresses, replyToNames }, StringTable.ReadString(41668), StringTable.ReadString(20991), xmlListNames);
            subject = CommonHelpers.GetAttribute(node, subject, StringTable.ReadString(41683));
            bodyText = CommonHelpers.GetAttribute(node, bodyText, StringTable.ReadString(41698));
            bodyHtml = CommonHelpers.GetAttribute(node, bodyHtml, StringTable.ReadString(41715));
            priority = CommonHelpers.GetAttribute<MailPriority>(node, priority, StringTable.ReadString(22710));
            host = CommonHelpers.GetAttribute(node, host, StringTable.ReadString(41732));
            // Unlike the other fields, the port fallback is the literal 25 and not the current
            // value. A node with no port attribute therefore leaves port holding the string "25".
            int defaultPort = 25;
            port = CommonHelpers.GetAttribute(node, defaultPort.ToString(), StringTable.ReadString(21521));
            username = CommonHelpers.GetAttribute(node, username, StringTable.ReadString(21530));
            password = CommonHelpers.GetAttribute(node, password, StringTable.ReadString(21547));
            fromAddress = CommonHelpers.GetAttribute(node, fromAddress, StringTable.ReadString(41741));
            fromName = CommonHelpers.GetAttribute(node, fromName, StringTable.ReadString(41764));
            CommonHelpers.CollectXmlValues(node, attachments, StringTable.ReadString(32578), StringTable.ReadString(4240));
            security = CommonHelpers.GetAttribute<SmtpSecurity>(node, security, StringTable.ReadString(41781));
        }

        /// <summary>
        /// The as cast yields null for any other action type, so the source has to be a SendEMail.
        /// Lists are added to the existing contents, while scalar fields are overwritten.
        /// </summary>
        internal override void CopyFrom(Action action)
        {
            base.CopyFrom(action);
            SendEMail source = action as SendEMail;
            CommonHelpers.AddRangeSkippingEmpty(toAddresses, source.toAddresses, false);
            CommonHelpers.AddRangeSkippingEmpty(toNames, source.toNames, false);
            CommonHelpers.AddRangeSkippingEmpty(ccAddresses, source.ccAddresses, false);
            CommonHelpers.AddRangeSkippingEmpty(ccNames, source.ccNames, false);
            CommonHelpers.AddRangeSkippingEmpty(bccAddresses, source.bccAddresses, false);
            CommonHelpers.AddRangeSkippingEmpty(bccNames, source.bccNames, false);
            CommonHelpers.AddRangeSkippingEmpty(replyToAddresses, source.replyToAddresses, false);
            CommonHelpers.AddRangeSkippingEmpty(replyToNames, source.replyToNames, false);
            subject = source.subject;
            bodyText = source.bodyText;
            priority = source.priority;
            host = source.host;
            port = source.port;
            username = source.username;
            password = source.password;
            fromAddress = source.fromAddress;
            fromName = source.fromName;
            bodyHtml = source.bodyHtml;
            CommonHelpers.AddNonEmptyRange(attachments, source.attachments);
            security = source.security;
        }

        /// <summary>
        /// Only the server connection settings come from the shared defaults. Sender, recipients,
        /// subject, bodies and attachments keep their current values.
        /// </summary>
        public override void InitDefaults()
        {
            base.InitDefaults();
            host = defaultOptions.host;
            port = defaultOptions.port;
            username = defaultOptions.username;
            password = defaultOptions.password;
            security = defaultOptions.SecurityProtocol;
        }

        /// <summary>
        /// Builds the message from current settings and sends it through the SMTP server
        /// </summary>
        /// <returns>True if the message was sent. Otherwise the reported error result</returns>
        internal override bool Execute()
        {
            // Every stored value below goes through Scripting_Eval_String against RunningBuild
            // before use, so any setting may contain a script expression.
            Log(StringTable.ReadString(41798));

            MailMessage msg = new MailMessage();

            // Sender
            string expandedFromAddress = BuildManager.Default.Scripting_Eval_String(RunningBuild, fromAddress);
            // The check runs after expansion, so an address whose script yields empty text also
            // fails here.
            if (CommonHelpers.IsNullOrEmpty(expandedFromAddress))
            {
                return Error("You didn't specify sender address");
            }
            string expandedFromName = BuildManager.Default.Scripting_Eval_String(RunningBuild, fromName);
            msg.From.Add(new MailAddress(expandedFromAddress, expandedFromName));

            // Only To needs an entry. The CC, BCC and Reply-To loops add nothing when their lists
            // are empty.
            if (toAddresses.Count == 0)
            {
                return Error("You didn't specify any recipient");
            }

            // Receiver
            for (int i = 0; i < toAddresses.Count; i++)
            {
                string address = BuildManager.Default.Scripting_Eval_String(RunningBuild, toAddresses[i]);
                string name = BuildManager.Default.Scripting_Eval_String(RunningBuild, toNames[i]);
                msg.To.Add(new MailAddress(address, name));
            }

            // Carbon copy
            for (int i = 0; i < ccAddresses.Count; i++)
            {
                string address = BuildManager.Default.Scripting_Eval_String(RunningBuild, ccAddresses[i]);
                string name = BuildManager.Default.Scripting_Eval_String(RunningBuild, ccNames[i]);
                msg.CC.Add(new MailAddress(address, name));
            }

            // Blind carbon copy
            for (int i = 0; i < bccAddresses.Count; i++)
            {
                string address = BuildManager.Default.Scripting_Eval_String(RunningBuild, bccAddresses[i]);
                string name = BuildManager.Default.Scripting_Eval_String(RunningBuild, bccNames[i]);
                msg.Bcc.Add(new MailAddress(address, name));
            }

            // ReplyTo
            for (int i = 0; i < replyToAddresses.Count; i++)
            {
                string address = BuildManager.Default.Scripting_Eval_String(RunningBuild, replyToAddresses[i]);
                string name = BuildManager.Default.Scripting_Eval_String(RunningBuild, replyToNames[i]);
                msg.ReplyTo.Add(new MailAddress(address, name));
            }

            msg.Subject = BuildManager.Default.Scripting_Eval_String(RunningBuild, subject);

            // Text content
            string expandedBodyText = BuildManager.Default.Scripting_Eval_String(RunningBuild, bodyText);
            // A body part is set only when its expanded text is non-empty, so either part may be
            // left out and both may be present.
            if (!CommonHelpers.IsNullOrEmpty(expandedBodyText))
            {
                msg.BodyText = expandedBodyText;
            }

            // HTML
            string expandedBodyHtml = BuildManager.Default.Scripting_Eval_String(RunningBuild, bodyHtml);
            if (!CommonHelpers.IsNullOrEmpty(expandedBodyHtml))
            {
                msg.BodyHtml = expandedBodyHtml;
            }

            msg.Priority = priority;

            // Attachments
            for (int i = 0; i < attachments.Count; i++)
            {
                // Each entry is expanded to a path, and the attachment is built from that path
                // when the message is assembled, before any connection is made.
                msg.Attachments.Add(new Attachment(BuildManager.Default.Scripting_Eval_String(RunningBuild, attachments[i])));
            }


            // SMTP  

            smtp = new Smtp();
            // The handler is attached before Connect and Send so progress and stop checks run
            // during the transfer.
            smtp.TransferProgress += new SmtpTransferProgressEventHandler(smtp_TransferProgress);
            // port can hold a number or scripted text, so it is evaluated and converted to an int
            // here, into a local that the Connect call uses.
            int expandedPort = BuildManager.Default.Convert_ToInt32(BuildManager.Default.Scripting_Eval(RunningBuild, port));

            string expandedHost = BuildManager.Default.Scripting_Eval_String(RunningBuild, host);

            // Try to connect
            Log(StringTable.ReadString(41953));
            // Connects using the stored SmtpSecurity mode. The remaining argument is passed as
            // null.
            smtp.Connect(expandedHost, expandedPort, null, security);

            string expandedUsername = BuildManager.Default.Scripting_Eval_String(RunningBuild, username);
            string expandedPassword = BuildManager.Default.Scripting_Eval_String(RunningBuild, password);
            Log(StringTable.ReadString(42010));

            // If username is specified, try to authenticate
            if (!CommonHelpers.IsNullOrEmpty(expandedUsername))
            {
                // Login happens only when the expanded username is non-empty. A password without a
                // username is never sent.
                smtp.Login(expandedUsername, expandedPassword);
            }

            // Create a MemoryStream which for holding SMTP output
            MemoryStream smtp_output_stream = new MemoryStream();

            // Write everything to the SMTP .net stream object
            msg.Save(smtp_output_stream);
            // The message is written to memory first so its full byte count is known for the
            // progress percentage. For example, 50,000 of 200,000 bytes sent gives 25.
            smtp_size = smtp_output_stream.Length;
            // The stream position is reset to 0 after Save so Send reads the message from its
            // first byte and not from its end.
            smtp_output_stream.Position = 0;

            Log(StringTable.ReadString(42037));

            // Send the message
            smtp.Send(smtp_output_stream);

            Log(StringTable.ReadString(42074));
            // Disconnect runs only on the success path. Any exception from Connect, Login or Send
            // leaves Execute before this line.
            smtp.Disconnect();
            Log(StringTable.ReadString(42141));

            // Returns true once the send completes. The validation failures above return the
            // result of Error instead.
            return true;
        }

        /// <summary>
        /// Written by Execute just before Send and read by smtp_TransferProgress as the divisor for
        /// the percentage.
        /// </summary>
        long smtp_size;
        /// <summary>
        /// Called by the SMTP client while data moves.
        /// </summary>
        private void smtp_TransferProgress(object sender, SmtpTransferProgressEventArgs e)
        {
            try
            {
                // CheckForStop throws ActionStopException when the build is asked to stop. The
                // session is aborted and the exception is rethrown, so the stop propagates out of
                // smtp.Send and out of Execute.
                CheckForStop();
            }
            catch (ActionStopException)
            {
                smtp.Abort();
                throw;
            }
            // Percentage of bytes sent, computed in double and then truncated to int, so 1,999 of
            // 4,000 bytes reports 49.
            BuildManager.Default.Action_SetCurrentActionProgress(this, (int)(e.BytesTransferred * 100d / smtp_size));
        }

        internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int focusPage)
        {
            base.AddSettingsPages(pages, ref focusPage);
            // focusPage is set to the index of this first page added here, so the editor opens on
            // it instead of on a base page. Three more pages follow it.
            pages.Add(new SendEMailSettingsForm()); focusPage = pages.Count - 1;
            pages.Add(new SendEMailSettingsControl());
            pages.Add(new SendEmailSettingsPanel());
            pages.Add(new SendEmailBodyPanel());
        }

        #endregion

        #region Action settings

        /// <summary>
        /// These properties expose the fields directly, without copying. A setter replaces the list
        /// reference, so address and name lists should be set together to keep their indexes
        /// aligned.
        /// </summary>
        public List<string> ToAddresses
        {
            get { return this.toAddresses; }
            set { this.toAddresses = value; }
        }

        public List<string> ToNames
        {
            get { return this.toNames; }
            set { this.toNames = value; }
        }

        public List<string> CcAddresses
        {
            get { return this.ccAddresses; }
            set { this.ccAddresses = value; }
        }

        public List<string> CcNames
        {
            get { return this.ccNames; }
            set { this.ccNames = value; }
        }

        public List<string> BccAddresses
        {
            get { return this.bccAddresses; }
            set { this.bccAddresses = value; }
        }

        public List<string> BccNames
        {
            get { return this.bccNames; }
            set { this.bccNames = value; }
        }

        public List<string> ReplyToAddresses
        {
            get { return this.replyToAddresses; }
            set { this.replyToAddresses = value; }
        }

        public List<string> ReplyToNames
        {
            get { return this.replyToNames; }
            set { this.replyToNames = value; }
        }

        public List<string> Attachments
        {
            get { return this.attachments; }
            set { this.attachments = value; }
        }

        public string BodyHtml
        {
            get { return this.bodyHtml; }
            set { this.bodyHtml = value; }
        }

        public string BodyText
        {
            get { return this.bodyText; }
            set { this.bodyText = value; }
        }

        public string Subject
        {
            get { return this.subject; }
            set { this.subject = value; }
        }

        public MailPriority Priority
        {
            get { return this.priority; }
            set { this.priority = value; }
        }

        public string Host
        {
            get { return this.host; }
            set { this.host = value; }
        }

        /// <summary>
        /// Accepts any object. Execute later evaluates it through the scripting engine and converts
        /// the result with Convert_ToInt32.
        /// </summary>
        public object Port
        {
            get { return this.port; }
            set { this.port = value; }
        }

        public string Password
        {
            get { return this.password; }
            set { this.password = value; }
        }

        public string Username
        {
            get { return this.username; }
            set { this.username = value; }
        }

        public string FromName
        {
            get { return this.fromName; }
            set { this.fromName = value; }
        }

        public string FromAddress
        {
            get { return this.fromAddress; }
            set { this.fromAddress = value; }
        }

        /// <summary>
        /// The security mode is passed unchanged to smtp.Connect. InitDefaults sets it from
        /// defaultOptions.SecurityProtocol.
        /// </summary>
        public SmtpSecurity Security
        {
            get { return this.security; }
            set { this.security = value; }
        }

        #endregion
    }
}
