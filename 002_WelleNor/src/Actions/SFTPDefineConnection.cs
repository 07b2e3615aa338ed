/*
 * Holds the settings for an SFTP connection, saves and loads them as XML attributes, and opens a
 * Rebex Sftp session from them. Connect creates the client once, binds its event handlers, and
 * then connects and logs in only while the client is disconnected. Host, credentials, proxy
 * fields, key path, timeout and fingerprint are passed through variable expansion each time they
 * are used. The handlers send command and response text and transfer progress to whichever action
 * was last given to SetCallback, and Disconnect drops the client so that the next Connect builds a
 * fresh one.
 */
using System;
using System.Drawing;
using System.Xml;
using System.Collections.Generic;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;
	
namespace WelleNor.Actions
{
	public sealed class SFTPDefineConnection : Action
	{
		public SFTPDefineConnection ()
		{
			// Timeout is stored as an object because it may be variable text; the default of 60000
			// milliseconds matters only when useTimeout is on.
			timeout = 60000;
		}

		internal override string GetCategory ()
		{
			return StringTable.ReadString (20476);
		}

		internal override string GetDisplayName ()
		{
			return StringTable.ReadString (21400);
		}

		/// <summary>
		/// Formats the description from the raw serverHost, so a host written with variables
		/// appears unexpanded.
		/// </summary>
		internal override string GetDescription ()
		{
			return CommonHelpers.Format (
				StringTable.ReadString (21445),
				new object[] {
					serverHost
				}
			);
		}

		internal override Image GetIcon ()
		{
			return SFTPDefineConnectionIcon.Create ();
		}
		
		/// <summary>
		/// Copies only the configured settings; sftpClient, progressCallback and logResponses are
		/// not copied, so the copy has no open session of its own.
		/// </summary>
		internal override void CopyFrom (Action source)
		{
			base.CopyFrom (source);
			var oa = source as SFTPDefineConnection;
			serverHost = oa.serverHost;
			portNumber = oa.portNumber;
			loginUsername = oa.loginUsername;
			loginPassword = oa.loginPassword;
			proxyHost = oa.proxyHost;
			proxyPortNumber = oa.proxyPortNumber;
			proxyLoginUsername = oa.proxyLoginUsername;
			proxyLoginPassword = oa.proxyLoginPassword;
			proxyKind = oa.proxyKind;
			loggingEnabled = oa.loggingEnabled;
			privateKeyPath = oa.privateKeyPath;
			serverFingerprint = oa.serverFingerprint;
			authMode = oa.authMode;
			useProxyFlag = oa.useProxyFlag;
			timeout = oa.timeout;
			useTimeout = oa.useTimeout;
		}
		
		/// <summary>
		/// Each call receives the field's current value together with the attribute name, and the
		/// names must match those SaveToXml writes.
		/// </summary>
		internal override void LoadFromXml (XmlNode node)
		{
			base.LoadFromXml (node);
			serverHost = CommonHelpers.GetAttribute (
				node,
				serverHost,
				StringTable.ReadString (21508)
			);
			portNumber = CommonHelpers.GetAttribute (
				node,
				portNumber,
				StringTable.ReadString (21521)
			);
			loginUsername = CommonHelpers.GetAttribute (
				node,
				loginUsername,
				StringTable.ReadString (21530)
			);
			loginPassword = CommonHelpers.GetAttribute (
				node,
				loginPassword,
				StringTable.ReadString (21547)
			);
			proxyHost = CommonHelpers.GetAttribute (
				node,
				proxyHost,
				StringTable.ReadString (21564)
			);
			proxyPortNumber = CommonHelpers.GetAttribute (
				node,
				proxyPortNumber,
				StringTable.ReadString (21587)
			);
			proxyLoginUsername = CommonHelpers.GetAttribute (
				node,
				proxyLoginUsername,
				StringTable.ReadString (21606)
			);
			proxyLoginPassword = CommonHelpers.GetAttribute (
				node,
				proxyLoginPassword,
				StringTable.ReadString (21633)
			);
			proxyKind = CommonHelpers.GetAttribute<ProxyType> (
				node,
				proxyKind,
				StringTable.ReadString (21660)
			);
			loggingEnabled = CommonHelpers.GetAttribute (
				node,
				loggingEnabled,
				StringTable.ReadString (21679)
			);
			privateKeyPath = CommonHelpers.GetAttribute (
				node,
				privateKeyPath,
				StringTable.ReadString (21708)
			);
			serverFingerprint = CommonHelpers.GetAttribute (
				node,
				serverFingerprint,
				StringTable.ReadString (21737)
			);
			authMode = CommonHelpers.GetAttribute<SFTPAuthenticationMode> (
				node,
				authMode,
				StringTable.ReadString (21778)
			);
			// UseProxy, Timeout and UseTimeout use literal attribute names instead of string-table
			// keys, so renaming them breaks files saved earlier.
			useProxyFlag = CommonHelpers.GetAttribute (
				node,
				useProxyFlag,
				"UseProxy"
			);
			// Timeout goes in and out as a string, so after loading the field holds text even
			// though the constructor set an int.
			timeout = CommonHelpers.GetAttribute (node, System.Convert.ToString (timeout), "Timeout");
			useTimeout = CommonHelpers.GetAttribute (node, useTimeout, "UseTimeout");
		}

		/// <summary>
		/// Writes every setting under the same attribute names LoadFromXml reads; a field added to
		/// one method needs the matching line in the other.
		/// </summary>
		internal override void SaveToXml (XmlNode node)
		{
			base.SaveToXml (node);
			XmlAttribute srv = CommonHelpers.SetAttribute (
				node, serverHost, StringTable.ReadString (21508)
			);
			System.Xml.XmlAttribute port = CommonHelpers.SetAttribute (
				node, portNumber, StringTable.ReadString (21521)
			);
			XmlAttribute un = CommonHelpers.SetAttribute (
				node, loginUsername, StringTable.ReadString (21530)
			);
			XmlAttribute pwd = CommonHelpers.SetAttribute (
				node, loginPassword, StringTable.ReadString (21547)
			);
			XmlAttribute psrv = CommonHelpers.SetAttribute (
				node, proxyHost, StringTable.ReadString (21564)
			);
			XmlAttribute pport = CommonHelpers.SetAttribute (
				node, proxyPortNumber, StringTable.ReadString (21587)
			);
			XmlAttribute pun = CommonHelpers.SetAttribute (
				node, proxyLoginUsername, StringTable.ReadString (21606)
			);
			XmlAttribute ppwd = CommonHelpers.SetAttribute (
				node, proxyLoginPassword, StringTable.ReadString (21633)
			);
			XmlAttribute ptype = CommonHelpers.SetAttribute<ProxyType> (
				node, proxyKind, StringTable.ReadString (21660)
			);
			XmlAttribute log = CommonHelpers.SetAttribute (
				node, loggingEnabled, StringTable.ReadString (21679)
			);
			XmlAttribute pk = CommonHelpers.SetAttribute (
				node, privateKeyPath, StringTable.ReadString (21708)
			);
			XmlAttribute fpr = CommonHelpers.SetAttribute (
				node, serverFingerprint, StringTable.ReadString (21737)
			);
			XmlAttribute amod = CommonHelpers.SetAttribute<SFTPAuthenticationMode> (
				node, authMode, StringTable.ReadString (21778)
			);
			XmlAttribute uprx = CommonHelpers.SetAttribute (
				node, useProxyFlag, "UseProxy"
			);
			CommonHelpers.SetAttribute (node, System.Convert.ToString (timeout), "Timeout");
			CommonHelpers.SetAttribute (node, useTimeout, "UseTimeout");
		}

		/// <summary>
		/// The active index is read right after the connection panel is added, so it points at that
		/// panel; the second page is added afterwards and does not move it. For example, with two
		/// base pages the panel lands at index 2 and activePageIndex becomes 3 − 1 = 2.
		/// </summary>
		internal override void AddSettingsPages (List<IActionSettingsPage> pages, ref int activePageIndex)
		{
			base.AddSettingsPages (pages, ref activePageIndex);
			SettingsPageAdder.Invoke (
				pages, new SftpConnectionPanel ()
			);
			activePageIndex = SettingsPageCountGetter.Invoke (pages) - 1;
			SettingsPageAdder.Invoke (
				pages, new SftpDefineConnectionControl ()
			);
		}
		
		/// <summary>
		/// 22 is the standard SSH port, used when no Port attribute is loaded.
		/// </summary>
		internal int portNumber = 22;
		internal string serverHost;
		internal string loginUsername;
		internal string loginPassword;
		internal bool useProxyFlag;
		internal string proxyHost;
		internal int proxyPortNumber;
		internal string proxyLoginUsername;
		internal string proxyLoginPassword;
		/// <summary>
		/// loggingEnabled is the saved setting, while logResponses is the flag the event handlers
		/// actually read; SetCallback copies one into the other.
		/// </summary>
		internal bool loggingEnabled = true;
		internal ProxyType proxyKind = ProxyType.Socks4;
		internal string privateKeyPath;
		internal string serverFingerprint;
		internal SFTPAuthenticationMode authMode;
		/// <summary>
		/// Milliseconds allowed to connect and for each request (text that may hold variables),
		/// used only when useTimeout is on.
		/// </summary>
		internal object timeout;
		internal bool useTimeout;
		/// <summary>
		/// Created lazily by Connect and set back to null by Disconnect.
		/// </summary>
		internal Rebex.Net.Sftp sftpClient;
		/// <summary>
		/// The action that receives log lines, progress and stop checks from the client's events;
		/// this is the program's own Action type, not a delegate.
		/// </summary>
		internal Action progressCallback;
		internal bool logResponses = true;

		/// <summary>
		/// Public wrappers over the fields. Timeout and UseTimeout are not exposed here.
		/// </summary>
		public string Server { get { return serverHost; } set { serverHost = value; } }
		public int Port { get { return portNumber; } set { portNumber = value; } }
		public string Password { get { return loginPassword; } set { loginPassword = value; } }
		public string Username { get { return loginUsername; } set { loginUsername = value; } }
		public bool LoggingEnabled { get { return loggingEnabled; } set { loggingEnabled = value; } }
		public bool UseProxy { get { return useProxyFlag; } set { useProxyFlag = value; } }
		public string ProxyServer { get { return proxyHost; } set { proxyHost = value; } }
		public int ProxyPort { get { return proxyPortNumber; } set { proxyPortNumber = value; } }
		public string ProxyPassword { get { return proxyLoginPassword; } set { proxyLoginPassword = value; } }
		public string ProxyUsername { get { return proxyLoginUsername; } set { proxyLoginUsername = value; } }
		public ProxyType ProxyType { get { return proxyKind; } set { proxyKind = value; } }
		public string ServerMD5Fingerprint { get { return serverFingerprint; } set { serverFingerprint = value; } }
		public string PrivateKeyFile { get { return privateKeyPath; } set { privateKeyPath = value; } }
		public SFTPAuthenticationMode AuthenticationMode { get { return authMode; } set { authMode = value; } }
		
		/// <summary>
		/// Makes this action its own log and progress target, then connects; it returns true
		/// whenever Connect does not throw.
		/// </summary>
		internal override bool Execute()
		{
			SetCallback (loggingEnabled, this, true);
			return true;
		}
		
		/// <summary>
		/// Lets another action take over logging and progress on this connection; with reinit false
		/// only the target and logging flag change, and no connection is attempted.
		/// </summary>
		internal void SetCallback (bool logging, Action az, bool reinit)
		{
			logResponses = logging;
			progressCallback = az;
			
			if (reinit)
				Connect ();
		}

		/// <summary>
		/// Connects when the client is not open; connected tells whether this call opened it, so
		/// that the caller closes only a session it opened.
		/// </summary>
		internal void Connect (out bool connected)
		{
			// True exactly when the Connect call below will open a new session, either because no
			// client exists yet or because it is disconnected.
			connected = sftpClient == null || SftpClientStateReader.Invoke (sftpClient) == Rebex.Net.SftpState.Disconnected;
			Connect ();
		}

		internal void Connect ()
		{
			// Handlers are bound only when the client is created, so they are never attached twice
			// to the same client.
			if (sftpClient == null) {
				sftpClient = SftpClientFactory.Create ();

				SftpTransferProgressBinder.Invoke (sftpClient, new Rebex.Net.SftpTransferProgressEventHandler (OnTransferProgress));
				CommandSentBinder.Invoke (sftpClient, new Rebex.Net.SftpCommandSentEventHandler (OnCommandSent));
				ResponseReadBinder.Invoke (sftpClient, new Rebex.Net.SftpResponseReadEventHandler (OnResponseRead));
				SftpStateChangedBinder.Invoke (sftpClient, new Rebex.Net.SftpStateChangedEventHandler (OnStateChanged));
				FingerprintCheckBinder.Invoke (sftpClient, new Rebex.Net.SshFingerprintEventHandler (OnFingerprintCheck));
			}
			
			// When the session is already open, nothing below runs, so changed settings take
			// effect only after Disconnect.
			if (SftpClientStateReader.Invoke (sftpClient) == Rebex.Net.SftpState.Disconnected) {
				// Proxy settings are written to the client only when the proxy is turned on; the
				// proxy port is an int and is not expanded.
				if (useProxyFlag) {
					ProxyTypeSetter.Invoke (SftpProxyGetter.Invoke (sftpClient), proxyKind);
					string expandedProxyHost = VariableExpander.Invoke (ActionBuildManagerGetter.Create (this), proxyHost);
					string expandedProxyUsername = VariableExpander.Invoke (ActionBuildManagerGetter.Create (this), proxyLoginUsername);
					string expandedProxyPassword = VariableExpander.Invoke (ActionBuildManagerGetter.Create (this), proxyLoginPassword);
					
					ProxyHostSetter.Invoke (SftpProxyGetter.Invoke (sftpClient), expandedProxyHost);
					ProxyUserNameSetter.Invoke (SftpProxyGetter.Invoke (sftpClient), expandedProxyUsername);
					ProxyPasswordSetter.Invoke (SftpProxyGetter.Invoke (sftpClient), expandedProxyPassword);
					ProxyPortSetter.Invoke (SftpProxyGetter.Invoke (sftpClient), proxyPortNumber);
				}
				
				// Host and credentials are passed through VariableExpander before use; the results are
				// kept in locals, so the stored values stay as configured.
				string expandedHost = VariableExpander.Invoke (ActionBuildManagerGetter.Create (this), serverHost);
				string expandedUsername = VariableExpander.Invoke (ActionBuildManagerGetter.Create (this), loginUsername);
				string expandedPassword = VariableExpander.Invoke (ActionBuildManagerGetter.Create (this), loginPassword);
				
				// With useTimeout off, the timeout stays 0 and 0 is still written to the client.
				uint timeoutValue = 0;
				if (useTimeout)
					try {
						// The timeout text is parsed by the build manager, so it may hold
						// variables; a parse failure is rethrown with a string-table message
						// followed by the flattened inner messages.
						timeoutValue = ActionBuildManagerGetter.Create (this).TryParseUInt32(timeout);
					}
					catch (Exception e) {
						throw ExceptionFactory.Create (SingletonHolder0842.Create (StringTable.ReadString (21815), CommonHelpers.FlattenExceptionMessages (e)));
					}
				SftpTimeoutSetter.Invoke (sftpClient, (int)timeoutValue);
				
				// The connection is opened before login, and the port number is used as stored,
				// without expansion.
				SftpConnector.Invoke (sftpClient, expandedHost, portNumber);
				// Any mode other than UsingPassword falls through to key-file login, so a new enum
				// value would be treated as key authentication.
				if (authMode == SFTPAuthenticationMode.UsingPassword)
					SftpPasswordLoginCaller.Invoke (sftpClient, expandedUsername, expandedPassword);
				else {
					// The key path is expanded only on this branch; the login uses the same
					// expanded username as password login.
					string expandedKeyPath = VariableExpander.Invoke (ActionBuildManagerGetter.Create (this), privateKeyPath);
				
					Rebex.Net.SshPrivateKey pk = PrivateKeyLoader.Create (expandedKeyPath, null);
					SftpPrivateKeyLoginCaller.Invoke (sftpClient, expandedUsername, pk);
				}
			}
		}

		/// <summary>
		/// Computes the MD5 fingerprint of the server's host key and passes both it and the
		/// configured fingerprint through the same SingletonHolder0102 call, so they are compared
		/// in the same form. The host is accepted only when the comparison helper returns 0.
		/// </summary>
		private void OnFingerprintCheck (object sender, Rebex.Net.SshFingerprintEventArgs e)
		{
			string hstcrt = SingletonHolder0102.Invoke (
				FingerprintGetter.Invoke (
					HostKeyGetter.Invoke (e),
					Rebex.Security.Certificates.SignatureHashAlgorithm.MD5
				),
				StringTable.ReadString (21876), "");
			string fingerprint = VariableExpander.Invoke (ActionBuildManagerGetter.Create (this), serverFingerprint);
			// A null expanded fingerprint skips the transformation and goes straight to the
			// comparison.
			if (fingerprint != null)
				fingerprint = SingletonHolder0102.Invoke (
					fingerprint,
					StringTable.ReadString (21876), ""
				);
			FingerprintAcceptSetter.Invoke (e,
				StringComparisonHelper.Create (hstcrt, fingerprint, true) == 0);
		}

		void OnStateChanged (object sender, Rebex.Net.SftpStateChangedEventArgs e)
		{
		}

		/// <summary>
		/// Logs response text at Detail level to the current progressCallback, only while
		/// logResponses is set.
		/// </summary>
		private void OnResponseRead (object sender, Rebex.Net.SftpResponseReadEventArgs e)
		{
			if (logResponses)
				ActionTypedLogWriter.Invoke (progressCallback, SingletonHolder0842.Create (StringTable.ReadString (21879), SftpResponseTextGetter.Invoke (e)), LogMessageType.Detail);
		}

		/// <summary>
		/// Logs each sent command the same way as responses.
		/// </summary>
		private void OnCommandSent (object sender, Rebex.Net.SftpCommandSentEventArgs e)
		{
			if (logResponses)
				ActionTypedLogWriter.Invoke (progressCallback, SingletonHolder0842.Create (StringTable.ReadString (21890), SftpSentCommandGetter.Invoke (e)), LogMessageType.Detail);
		}

		/// <summary>
		/// Nothing is checked or reported until a progress callback has been set.
		/// </summary>
		private void OnTransferProgress (object sender, Rebex.Net.SftpTransferProgressEventArgs e)
		{
			if (progressCallback != null) {
				try {
					progressCallback.CheckForStop();
				} catch (ActionStopException) {
					// The running transfer is aborted before the stop exception is rethrown, so
					// the stop reaches the caller with the transfer already cancelled.
					SftpTransferAborter.Invoke (sftpClient);
					throw;
				}
				// The bytes-transferred count is cast to int before it is reported as progress.
				ActionProgressReporter.Invoke (progressCallback, (int)SftpBytesTransferredGetter.Invoke (e));
			}
		}

		/// <summary>
		/// Setting the client to null makes the next Connect create and bind a new client, and a
		/// second Disconnect does nothing.
		/// </summary>
		internal void Disconnect ()
		{
			if (sftpClient != null) {
				SftpDisconnector.Invoke (sftpClient);
				sftpClient = null;
			}
		}
	}
}
