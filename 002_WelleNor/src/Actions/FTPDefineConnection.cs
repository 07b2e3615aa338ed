/*
 * Holds the settings for one FTP connection (server, port, credentials, proxy, SSL, transfer
 * mode). It copies those settings between instances, stores them as XML attributes and adds two
 * settings pages to the editor. At run time a Rebex Ftp client is created once and reused. Each
 * time it is found disconnected, the proxy, mode and transfer type are applied, then it connects
 * over plain FTP or implicit TLS and logs in. Connect records whether to log and which action
 * receives log lines, progress and stop checks. The event handlers read that shared state.
 * Disconnect drops the client so the next connect builds and wires a new one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml;
using WelleNor.ActionSettingsUI;
using WelleNor.ActionSettingsUI2;
using Rebex.Net;

namespace WelleNor.Actions
{
	/// <summary>
	/// Other actions can reuse this connection through Connect, EnsureConnected and Disconnect,
	/// with ftpClient, logEnabled and logTarget as the state they share.
	/// </summary>
	public sealed class FTPDefineConnection : Action
	{
		// Normal Settings
		internal bool passive = true;
		/// <summary>
		/// Kept raw; variables in it are expanded only when a connection is opened.
		/// </summary>
		internal string serverName;
		/// <summary>
		/// The same port is used for both the plain and the implicit TLS connect.
		/// </summary>
		internal int portNumber = 21;
		internal string userName;
		internal string passwordText;
		internal FtpTransferMode transferMode = FtpTransferMode.Binary;
		/// <summary>
		/// Persisted setting; the event handlers read logEnabled, which Connect copies from the
		/// value it is given.
		/// </summary>
		internal bool loggingEnabled = true;

		// Proxy settings
		internal bool useProxy;
		internal string proxyServerName;
		internal int proxyPortNumber;
		internal string proxyUserName;
		internal string proxyPasswordText;
		/// <summary>
		/// Applied to the client only when useProxy is true.
		/// </summary>
		internal ProxyType proxyType = ProxyType.Socks4;

		// SSL Settings
		internal bool useSsl;

		// Connection 
		internal Rebex.Net.Ftp ftpClient;
		/// <summary>
		/// Read by OnResponseRead and OnCommandSent when each event fires, so a later Connect call
		/// changes logging for the events that follow.
		/// </summary>
		internal bool logEnabled = true;
		/// <summary>
		/// Receives log lines, progress and stop checks; when it is null, OnTransferProgress does
		/// nothing.
		/// </summary>
		internal Action logTarget;

		internal override string GetTooltip()
		{
			return "Defines a connection to an FTP server for use in upload or download actions.";
		}

		internal override string GetDisplayName()
		{
			return "Define FTP Connection";
		}

		internal override string GetDescription()
		{
			return string.Format("Define connection to {0}", this.serverName);
		}

		internal override Image GetIcon()
		{
			return FTPDefineConnectionIcon.Create();
		}

		/// <summary>
		/// The cast throws if source is another action type. The client and logging state are not
		/// copied, so the copy starts without a connection.
		/// </summary>
		internal override void CopyFrom(Action source)
		{
			base.CopyFrom(source);

			var actionx = (FTPDefineConnection)source;
			this.passive = actionx.passive;
			this.serverName = actionx.serverName;
			this.portNumber = actionx.portNumber;
			this.userName = actionx.userName;
			this.passwordText = actionx.passwordText;

			this.useProxy = actionx.useProxy;
			this.proxyServerName = actionx.proxyServerName;
			this.proxyPortNumber = actionx.proxyPortNumber;
			this.proxyUserName = actionx.proxyUserName;
			this.proxyPasswordText = actionx.proxyPasswordText;
			this.proxyType = actionx.proxyType;
			this.transferMode = actionx.transferMode;
			this.loggingEnabled = actionx.loggingEnabled;

			this.useSsl = actionx.useSsl;
		}

		/// <summary>
		/// Passes each field's current value, such as port 21, to the reader along with the
		/// attribute name.
		/// </summary>
		internal override void LoadFromXml(XmlNode node)
		{
			base.LoadFromXml(node);
			this.passive = CommonHelpers.GetAttribute(node, this.passive, "Passive");
			this.serverName = CommonHelpers.GetAttribute(node, this.serverName, "Server");
			this.portNumber = CommonHelpers.GetAttribute(node, this.portNumber, "Port");
			this.userName = CommonHelpers.GetAttribute(node, this.userName, "Username");
			this.passwordText = CommonHelpers.GetAttribute(node, this.passwordText, "Password");
			this.useProxy = CommonHelpers.GetAttribute(node, this.useProxy, "UseProxy");
			this.proxyServerName = CommonHelpers.GetAttribute(node, this.proxyServerName, "ProxyServer");
			this.proxyPortNumber = CommonHelpers.GetAttribute(node, this.proxyPortNumber, "ProxyPort");
			this.proxyUserName = CommonHelpers.GetAttribute(node, this.proxyUserName, "ProxyUsername");
			this.proxyPasswordText = CommonHelpers.GetAttribute(node, this.proxyPasswordText, "ProxyPassword");
			this.proxyType = CommonHelpers.GetAttribute<ProxyType>(node, this.proxyType, "ProxyType");
			this.transferMode = CommonHelpers.GetAttribute<FtpTransferMode>(node, this.transferMode, "TransferMode");
			this.loggingEnabled = CommonHelpers.GetAttribute(node, this.loggingEnabled, "LoggingEnabled");
			this.useSsl = CommonHelpers.GetAttribute(node, this.useSsl, "UseSSL");
		}

		/// <summary>
		/// Writes the same fourteen attribute names that LoadFromXml reads, so saved settings load
		/// back under matching keys.
		/// </summary>
		internal override void SaveToXml(XmlNode node)
		{
			base.SaveToXml(node);
			CommonHelpers.SetAttribute(node, this.passive, "Passive");
			CommonHelpers.SetAttribute(node, this.serverName, "Server");
			CommonHelpers.SetAttribute(node, this.portNumber, "Port");
			CommonHelpers.SetAttribute(node, this.userName, "Username");
			CommonHelpers.SetAttribute(node, this.passwordText, "Password");
			CommonHelpers.SetAttribute(node, this.proxyServerName, "ProxyServer");
			CommonHelpers.SetAttribute(node, this.proxyPortNumber, "ProxyPort");
			CommonHelpers.SetAttribute(node, this.proxyUserName, "ProxyUsername");
			CommonHelpers.SetAttribute(node, this.proxyPasswordText, "ProxyPassword");
			CommonHelpers.SetAttribute<ProxyType>(node, this.proxyType, "ProxyType");
			CommonHelpers.SetAttribute<FtpTransferMode>(node, this.transferMode, "TransferMode");
			CommonHelpers.SetAttribute(node, this.loggingEnabled, "LoggingEnabled");
			CommonHelpers.SetAttribute(node, this.useSsl, "UseSSL");
			CommonHelpers.SetAttribute(node, this.useProxy, "UseProxy");
		}

		internal override void AddSettingsPages(List<IActionSettingsPage> pages, ref int activePageIndex)
		{
			base.AddSettingsPages(pages, ref activePageIndex);

			// Example: if the base class added 2 pages, this panel makes 3, so activePageIndex
			// becomes 2.
			SettingsPageAdder.Invoke(pages, new FtpConnectionSettingsPanel());
			// activePageIndex is set to the index of the connection page just added, one less than the page
			// count after adding it, before the editor page is appended.
			activePageIndex = (SettingsPageCountGetter.Invoke(pages) - 1);

			SettingsPageAdder.Invoke(pages, new FtpConnectionEditor());
		}

		//Properties
		public bool Passive { get => this.passive; set => this.passive = value; }
		public string Server { get => this.serverName; set => this.serverName = value; }
		public int Port { get => this.portNumber; set => this.portNumber = value; }
		public string Password { get => this.passwordText; set => this.passwordText = value; }
		public string Username { get => this.userName; set => this.userName = value; }
		public FtpTransferMode TransferMode { get => this.transferMode; set => this.transferMode = value; }
		public bool LoggingEnabled { get => this.loggingEnabled; set => this.loggingEnabled = value; }
		public bool UseProxy { get => this.useProxy; set => this.useProxy = value; }
		public string ProxyServer { get => this.proxyServerName; set => this.proxyServerName = value; }
		public int ProxyPort { get => this.proxyPortNumber; set => this.proxyPortNumber = value; }
		public string ProxyPassword { get => this.proxyPasswordText; set => this.proxyPasswordText = value; }
		public string ProxyUsername { get => this.proxyUserName; set => this.proxyUserName = value; }
		public ProxyType ProxyType { get => this.proxyType; set => this.proxyType = value; }
		public bool UseSSL { get => this.useSsl; set => this.useSsl = value; }

		/// <summary>
		/// Connect already runs EnsureConnected. The second call repeats the connect steps only if
		/// the client state still reads Disconnected.
		/// </summary>
		internal override bool Execute()
		{
			this.Connect(this.loggingEnabled, this);
			this.EnsureConnected();
			return true;
		}

		/// <summary>
		/// The flag and target are stored before connecting, so commands and responses during login
		/// are logged to the target.
		/// </summary>
		internal void Connect(bool enableLogging, Action target)
		{
			this.logEnabled = enableLogging;
			this.logTarget = target;
			this.EnsureConnected();
		}

		internal void EnsureConnected()
		{
			// The client and its handlers are created once and kept across reconnects, so the
			// handlers are never bound twice to one client.
			if (this.ftpClient == null)
			{
				this.ftpClient = FtpClientFactory.Create();
				FtpTransferProgressBinder.Invoke(this.ftpClient, new FtpTransferProgressEventHandler(this.OnTransferProgress));
				FtpCommandSentBinder.Invoke(this.ftpClient, new FtpCommandSentEventHandler(this.OnCommandSent));
				ResponseReadEvents.Invoke(this.ftpClient, new FtpResponseReadEventHandler(this.OnResponseRead));
				FtpStateChangedBinder.Invoke(this.ftpClient, new FtpStateChangedEventHandler(this.OnStateChanged));
			}

			// Settings are pushed to the client only on this path, so changes made while connected
			// take effect only after a disconnect.
			if (ClientStateReader.Invoke(this.ftpClient) == FtpState.Disconnected)
			{
				if (this.useProxy)
				{
					// The proxy type is set before the host, credentials and port.
					ProxyTypeSetter.Invoke(FtpProxyGetter.Invoke(this.ftpClient), this.proxyType);
					string expandedProxyServer = VariableExpander.Invoke(ActionBuildManagerGetter.Create(this), this.proxyServerName);
					// Variables are expanded into locals, so the fields keep their raw settings.
					string expandedProxyUser = VariableExpander.Invoke(ActionBuildManagerGetter.Create(this), this.proxyUserName);
					string expandedProxyPassword = VariableExpander.Invoke(ActionBuildManagerGetter.Create(this), this.proxyPasswordText);

					ProxyHostSetter.Invoke(FtpProxyGetter.Invoke(this.ftpClient), expandedProxyServer);
					ProxyUserNameSetter.Invoke(FtpProxyGetter.Invoke(this.ftpClient), expandedProxyUser);
					ProxyPasswordSetter.Invoke(FtpProxyGetter.Invoke(this.ftpClient), expandedProxyPassword);
					ProxyPortSetter.Invoke(FtpProxyGetter.Invoke(this.ftpClient), this.proxyPortNumber);
				}

				// Host and credentials are expanded into locals, so the fields keep their raw
				// settings and variables expand again on a later reconnect.
				string expandedServer = VariableExpander.Invoke(ActionBuildManagerGetter.Create(this), this.serverName);
				string expandedUser = VariableExpander.Invoke(ActionBuildManagerGetter.Create(this), this.userName);
				string expandedPassword = VariableExpander.Invoke(ActionBuildManagerGetter.Create(this), this.passwordText);

				TlsParameters tlsParameters = null;
				// TLS parameters are built on every connect but passed on only in the SSL branch.
				tlsParameters = TlsParametersFactory.Create();
				CertificateVerifierSetter.Invoke(tlsParameters, CertificateVerifier.Default);

				// Passive mode and transfer type are set before connecting, on both the plain and
				// SSL paths.
				FtpPassiveSetter.Invoke(this.ftpClient, this.passive);
				FtpTransferTypeSetter.Invoke(this.ftpClient, this.transferMode);

				if (this.useSsl)
				{
					// Implicit security negotiates TLS as soon as the socket opens, on portNumber.
					var ftpResponse = SecureConnector.Invoke(this.ftpClient, expandedServer, this.portNumber, tlsParameters, FtpSecurity.Implicit);
				}
				else
				{
					FtpPlainConnector.Invoke(this.ftpClient, expandedServer, this.portNumber);
				}

				// Login follows the connect and uses the expanded credentials.
				LoginSetter.Invoke(this.ftpClient, expandedUser, expandedPassword);
			}
		}

		/// <summary>
		/// Does nothing when no client exists. Otherwise the client is set to null, so the next
		/// EnsureConnected creates a new one and binds the handlers again.
		/// </summary>
		internal void Disconnect()
		{
			if (this.ftpClient != null)
			{
				var ftpResponse = FtpDisconnector.Invoke(this.ftpClient);
				this.ftpClient = null;
			}
		}

		//  ------------------ -//
		//      EVENTS        -//
		// ------------------ -//
		private void OnResponseRead(object sender, FtpResponseReadEventArgs e)
		{
			// Each response line goes to logTarget at Detail level.
			if (this.logEnabled)
			{
				ActionTypedLogWriter.Invoke(this.logTarget, SingletonHolder0842.Create("[FTP] data=ReadResponse divider=||| message={0}", FtpResponseTextGetter.Invoke(e)), LogMessageType.Detail);
			}
		}

		private void OnStateChanged(object sender, FtpStateChangedEventArgs e)
		{

		}

		/// <summary>
		/// Mirrors OnResponseRead for outgoing commands, with the same gate and log level.
		/// </summary>
		private void OnCommandSent(object sender, FtpCommandSentEventArgs e)
		{
			if (this.logEnabled)
			{
				ActionTypedLogWriter.Invoke(this.logTarget, SingletonHolder0842.Create("[FTP] data=SentCommand divider=||| message={0}", CommandArgsAccessor.Invoke(e)), LogMessageType.Detail);
			}
		}

		/// <summary>
		/// Runs on each progress event of a transfer, so a stop request is noticed while the
		/// transfer is still going.
		/// </summary>
		private void OnTransferProgress(object sender, FtpTransferProgressEventArgs e)
		{
			if (this.logTarget != null)
			{
				try
				{
					this.logTarget.CheckForStop();
				}
				catch (ActionStopException)
				{
					FtpTransferAborter.Invoke(this.ftpClient);
					throw;
				}

				// Progress is reported only when no stop was raised, using the event's progress
				// value cast to int.
				ActionProgressReporter.Invoke(this.logTarget, (int)ProgressArgsAccessor.Invoke(e));
			}
		}
	}
}
