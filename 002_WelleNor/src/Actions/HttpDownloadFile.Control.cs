/*
 * Defines a build action that fetches one URL over HTTP and streams the response body into a local
 * file, reporting progress and checking for stop requests as it goes. Its settings live in fields
 * that SaveToXml and LoadFromXml map to XML attributes and that CopyFrom duplicates. Execute
 * expands build variables in those fields into locals only at run time. Proxy settings are applied
 * only when useProxy is set, and server credentials only when the expanded user name has text.
 */
namespace WelleNor.Actions
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.IO;
	using System.Net;
	using System.Threading;
    using System.Xml;
	using Ionic.Zip;
    using WelleNor.ActionSettingsUI;
    using WelleNor.ActionSettingsUI2;
    using WelleNor.Properties;

	public sealed class HttpDownloadFile : Action
	{
		internal string proxyHost           = null;
		internal string proxyPort           = null;
		internal string proxyUserName       = null;
		internal string proxyPassword       = null;
		/// <summary>
		/// Execute expands these two and passes the results straight to NetworkCredential as the
		/// server user name and password.
		/// </summary>
		internal string userNameKeyName     = null;
		internal string passwordKeyName     = null;
		internal bool useProxy              = false;
		internal string url                 = null;
		internal string destinationFile     = null;

		public HttpDownloadFile()
		{
		}

		internal override Image GetIcon()
		{
			return Resources.HttpDownload;
		}

		internal override string GetDisplayName()
		{
			return "HTTP " + "Download";
		}

		internal override string GetDescription()
		{
			return string.Format("{0} {1} to {2}", GetDisplayName(), this.url, this.destinationFile);
		}

		internal override string GetTooltip()
		{
			return "Downloads a file over HTTP";
		}

		internal override void SaveToXml(XmlNode actionNode)
		{
			base.SaveToXml(actionNode);

			CommonHelpers.SetAttribute
			(
				actionNode,
				this.proxyHost,
				"ProxyHost"
			);

			CommonHelpers.SetAttribute
			(
				actionNode,
				this.proxyPort,
				"ProxyPort"
			);

			CommonHelpers.SetAttribute
			(
				actionNode,
				this.proxyUserName,
				"ProxyUserName"
			);

			CommonHelpers.SetAttribute
			(
				actionNode,
				this.proxyPassword,
				"ProxyPassword"
			);

			CommonHelpers.SetAttribute
			(
				actionNode,
				this.userNameKeyName,
				"UserNameKeyName"
			);

			CommonHelpers.SetAttribute
			(
				actionNode,
				this.passwordKeyName,
				"PasswordKeyName"
			);

			// The proxy flag is stored under the "PreserveDuplicateTimestamp" attribute, and
			// LoadFromXml reads that same key, so renaming it in one place only would drop the
			// flag from saved actions.
			CommonHelpers.SetAttribute
			(
				actionNode,
				this.useProxy,
				"PreserveDuplicateTimestamp"
			);

			CommonHelpers.SetAttribute
			(
				actionNode,
				this.url,
				"Url"
			);

			CommonHelpers.SetAttribute
			(
				actionNode,
				this.destinationFile,
				"DestinationFile"
			);
		}

		internal override void LoadFromXml(XmlNode actionNode)
		{
			base.LoadFromXml(actionNode);
			this.proxyHost                      = CommonHelpers.GetAttribute(actionNode, this.proxyHost, "ProxyHost");
			this.proxyPort                      = CommonHelpers.GetAttribute(actionNode, this.proxyPort, "ProxyPort");
			this.proxyUserName                  = CommonHelpers.GetAttribute(actionNode, this.proxyUserName, "ProxyUserName");
			this.proxyPassword                  = CommonHelpers.GetAttribute(actionNode, this.proxyPassword, "ProxyPassword");
			this.userNameKeyName                = CommonHelpers.GetAttribute(actionNode, this.userNameKeyName, "UserNameKeyName");
			this.passwordKeyName                = CommonHelpers.GetAttribute(actionNode, this.passwordKeyName, "PasswordKeyName");
			this.useProxy                       = CommonHelpers.GetAttribute(actionNode, this.useProxy, "PreserveDuplicateTimestamp");
			this.url                            = CommonHelpers.GetAttribute(actionNode, this.url, "Url");
			this.destinationFile                = CommonHelpers.GetAttribute(actionNode, this.destinationFile, "DestinationFile");
		}

		internal override void CopyFrom(Action source)
		{
			base.CopyFrom(source);
			// The `as` cast yields null for any other Action type, so the first field copy would
			// then throw NullReferenceException; callers must pass an HttpDownloadFile.
			HttpDownloadFile sourceQ  = source as HttpDownloadFile;
			this.proxyHost            = sourceQ.proxyHost;
			this.proxyPort            = sourceQ.proxyPort;
			this.proxyUserName        = sourceQ.proxyUserName;
			this.proxyPassword        = sourceQ.proxyPassword;
			this.userNameKeyName      = sourceQ.userNameKeyName;
			this.passwordKeyName      = sourceQ.passwordKeyName;
			this.useProxy             = sourceQ.useProxy;
			this.url                  = sourceQ.url;
			this.destinationFile      = sourceQ.destinationFile;
		}

		internal override bool Execute()
		{
			// Variables are expanded into locals, so settings copied or saved after Execute hold
			// the templates, not the expanded values.
			string expandedUrl = RunningBuild.ExpandVariables(this.url);
			HttpWebRequest webReq = (HttpWebRequest)System.Net.WebRequest.Create(expandedUrl);
			webReq.UserAgent = "WelleNor";
			// Timeout is in milliseconds, so this is 100 seconds; for HttpWebRequest it bounds
			// GetResponse, not the later stream reads.
			webReq.Timeout = 100 * 1000;
			if (this.useProxy)
			{
				int port;
				try
				{
					// Any failure parsing the port is rethrown as ActionPropertyException, with
					// the original exception kept as the inner one.
					port = RunningBuild.ParseIntOrDefault(this.proxyPort);
				}
				catch (Exception ex)
				{
					throw new ActionPropertyException("could not obtain existing file timestamp", ex);
				}
				string expandedHost     = RunningBuild.ExpandVariables(this.proxyHost);
				string expandedUser     = RunningBuild.ExpandVariables(this.proxyUserName);
				string expandedPassword = RunningBuild.ExpandVariables(this.proxyPassword);
				webReq.Proxy            = new WebProxy(expandedHost, port);

				if (CommonHelpers.HasText(expandedUser))
				{
					// Proxy credentials are set only when a proxy user name was given; the
					// password is used as expanded, even when empty.
					webReq.Proxy.Credentials = new NetworkCredential(expandedUser, expandedPassword);
				}
			}
			string serverUserName = RunningBuild.ExpandVariables(this.userNameKeyName);
			string serverPassword = RunningBuild.ExpandVariables(this.passwordKeyName);
			if (CommonHelpers.HasText(serverUserName))
			{
				webReq.Credentials = new NetworkCredential(serverUserName, serverPassword);
			}

			// For HttpWebRequest, a failing status makes GetResponse throw WebException here,
			// before the try, so there is no response yet to dispose.
			WebResponse webResp = webReq.GetResponse();
			try
			{
				long totalBytes = 0L;
				try
				{
					// ContentLength is -1 when the server sends no length; the swallowed exception
					// leaves it 0, and either value turns off progress reporting below.
					totalBytes = webResp.ContentLength;
				}
				catch { }
				using (var source = webResp.GetResponseStream())
				{
					this.Log(string.Format("Downloading {0}", expandedUrl));
					string expandedDestination = RunningBuild.ExpandVariables(this.destinationFile);
					// FileMode.Create truncates any existing file, and FileShare.None keeps other
					// openers out until the download ends.
					using (var dest = new FileStream(expandedDestination, FileMode.Create, FileAccess.Write, FileShare.None))
					{
						this.Log(string.Format("    To file: {0}", expandedDestination));
						this.Log("    Progress: ");
						const int BufferSize = 1024 * 10;
						var buffer = new byte[BufferSize];
						int totalBytesRead = 0;
						for (var readC = source.Read(buffer, 0, BufferSize); readC > 0; readC = source.Read(buffer, 0, BufferSize))
						{
							totalBytesRead += readC;
							if (totalBytes > 0)
							{
								// With a 50,000-byte body, three 10,240-byte reads give 30,720 /
								// 50,000 * 100 = 61.44, which the cast truncates to 61 percent.
								RunningBuild.Action_SetCurrentActionProgress(this, (int)(totalBytesRead / (double)totalBytes * 100));
							}

							try
							{
								// The stop check comes after a chunk is read but before it is
								// written, so on stop that last chunk is not written. The request
								// is aborted and the exception rethrown; the using blocks close
								// both streams, and the partial file stays on disk.
								this.CheckForStop();
							}
							catch (ActionStopException)
							{
								webReq.Abort();
								throw;
							}
							dest.Write(buffer, 0, readC);
						}
					}
				}
			}
			finally
			{
				// Disposing the response here runs on success, on a stop and on any read or write
				// error.
				if (webResp != null)
				{
					((IDisposable)webResp).Dispose();
				}
			}

			this.Log("done.");
			return true;
		}

		internal override void AddSettingsPages(System.Collections.Generic.List<WelleNor.ActionSettingsUI.IActionSettingsPage> list, ref int currentIndex)
		{
			base.AddSettingsPages(list, ref currentIndex);
			list.Add(new HttpDownloadSettingsControl2());
			// currentIndex points at the settings page added just above, so that page is the one
			// selected, not the one added after it.
			currentIndex = list.Count - 1;
			list.Add(new HttpDownloadSettingsControl());
		}
	}
}
