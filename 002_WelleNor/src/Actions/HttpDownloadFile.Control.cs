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

	/// <summary>
	/// Build step that downloads one URL to a local file, with an optional proxy and optional
	/// server login, and reports progress while the download can be stopped.
	/// </summary>
	public sealed class HttpDownloadFile : Action
	{
		// Named as the settings pages name them. The proxy (HttpDownloadSettingsControl):
		// EnableScript turns it on; URL is its host, FileName its port, Username and Password its
		// login. The download (HttpDownloadSettingsControl2): URI is the address, DestinationFilePath
		// the local file, WorkingDirectory and SaveFilePath the server's user name and password.
		internal string URL                 = null;
		internal string FileName            = null;
		internal string Username            = null;
		internal string Password            = null;
		internal string WorkingDirectory    = null;
		internal string SaveFilePath        = null;
		internal bool EnableScript          = false;
		internal string URI                 = null;
		internal string DestinationFilePath = null;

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
			return string.Format("{0} {1} to {2}", GetDisplayName(), this.URI, this.DestinationFilePath);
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
				this.URL,
				"ProxyHost"
			);

			CommonHelpers.SetAttribute
			(
				actionNode,
				this.FileName,
				"ProxyPort"
			);

			CommonHelpers.SetAttribute
			(
				actionNode,
				this.Username,
				"ProxyUserName"
			);

			CommonHelpers.SetAttribute
			(
				actionNode,
				this.Password,
				"ProxyPassword"
			);

			CommonHelpers.SetAttribute
			(
				actionNode,
				this.WorkingDirectory,
				"UserNameKeyName"
			);

			CommonHelpers.SetAttribute
			(
				actionNode,
				this.SaveFilePath,
				"PasswordKeyName"
			);

			// EnableScript is stored under the attribute "PreserveDuplicateTimestamp"; LoadFromXml
			// reads the same name, so renaming either side alone breaks existing project files.
			CommonHelpers.SetAttribute
			(
				actionNode,
				this.EnableScript,
				"PreserveDuplicateTimestamp"
			);

			CommonHelpers.SetAttribute
			(
				actionNode,
				this.URI,
				"Url"
			);

			CommonHelpers.SetAttribute
			(
				actionNode,
				this.DestinationFilePath,
				"DestinationFile"
			);
		}

		internal override void LoadFromXml(XmlNode actionNode)
		{
			base.LoadFromXml(actionNode);
			this.URL                            = CommonHelpers.GetAttribute(actionNode, this.URL, "ProxyHost");
			this.FileName                       = CommonHelpers.GetAttribute(actionNode, this.FileName, "ProxyPort");
			this.Username                       = CommonHelpers.GetAttribute(actionNode, this.Username, "ProxyUserName");
			this.Password                       = CommonHelpers.GetAttribute(actionNode, this.Password, "ProxyPassword");
			this.WorkingDirectory               = CommonHelpers.GetAttribute(actionNode, this.WorkingDirectory, "UserNameKeyName");
			this.SaveFilePath                   = CommonHelpers.GetAttribute(actionNode, this.SaveFilePath, "PasswordKeyName");
			// Must read the same attribute name that SaveToXml writes, or saved projects lose the
			// proxy setting.
			this.EnableScript                   = CommonHelpers.GetAttribute(actionNode, this.EnableScript, "PreserveDuplicateTimestamp");
			this.URI                            = CommonHelpers.GetAttribute(actionNode, this.URI, "Url");
			this.DestinationFilePath            = CommonHelpers.GetAttribute(actionNode, this.DestinationFilePath, "DestinationFile");
		}

		internal override void CopyFrom(Action source)
		{
			base.CopyFrom(source);
			// Assumes the source is an HttpDownloadFile; any other Action type makes sourceQ null
			// and the next line throws.
			HttpDownloadFile sourceQ  = source as HttpDownloadFile;
			this.URL                  = sourceQ.URL;
			this.FileName             = sourceQ.FileName;
			this.Username             = sourceQ.Username;
			this.Password             = sourceQ.Password;
			this.WorkingDirectory     = sourceQ.WorkingDirectory;
			this.SaveFilePath         = sourceQ.SaveFilePath;
			this.EnableScript         = sourceQ.EnableScript;
			this.URI                  = sourceQ.URI;
			this.DestinationFilePath  = sourceQ.DestinationFilePath;
		}

		internal override bool Execute()
		{
			// Expanding variables overwrites the stored fields, so settings copied or saved after
			// Execute hold the expanded values, not the templates.
			this.URI = ConnectionLookup.ExpandVariables(this.URI);
			HttpWebRequest webReq = (HttpWebRequest)System.Net.WebRequest.Create(this.URI);
			webReq.UserAgent = "WelleNor";
			// Timeout is in milliseconds: 100 * 1000 gives 100 seconds to get the response.
			webReq.Timeout = 100 * 1000;
			if (this.EnableScript)
			{
				int port;
				try
				{
					// A failure to read the proxy port is turned into ActionPropertyException so
					// it surfaces as a settings error.
					port = ConnectionLookup.ParseIntOrDefault(this.FileName);
				}
				catch (Exception ex)
				{
					throw new ActionPropertyException("could not obtain existing file timestamp", ex);
				}
				this.URL          = ConnectionLookup.ExpandVariables(this.URL);
				this.Username      = ConnectionLookup.ExpandVariables(this.Username);
				this.Password      = ConnectionLookup.ExpandVariables(this.Password);
				webReq.Proxy            = new WebProxy(this.URL, port);

				// Proxy credentials are set only when a user name is given; otherwise the proxy is
				// used without login.
				if (CommonHelpers.HasText(this.Username))
				{
					webReq.Proxy.Credentials = new NetworkCredential(this.Username, this.Password);
				}
			}
			this.WorkingDirectory = ConnectionLookup.ExpandVariables(this.WorkingDirectory);
			this.SaveFilePath = ConnectionLookup.ExpandVariables(this.SaveFilePath);
			// Server credentials are set only when the user name has text; the password alone is
			// never sent.
			if (CommonHelpers.HasText(this.WorkingDirectory))
			{
				webReq.Credentials = new NetworkCredential(this.WorkingDirectory, this.SaveFilePath);
			}

			WebResponse webResp = webReq.GetResponse();
			try
			{
				// Stays 0 if ContentLength cannot be read; progress is then not reported.
				long totalBytes = 0L;
				try
				{
					totalBytes = webResp.ContentLength;
				}
				catch { }
				using (var source = webResp.GetResponseStream())
				{
					this.Log(string.Format("Downloading {0}", this.URI));
					this.DestinationFilePath = ConnectionLookup.ExpandVariables(this.DestinationFilePath);
					using (var dest = new FileStream(this.DestinationFilePath, FileMode.Create, FileAccess.Write, FileShare.None))
					{
						this.Log(string.Format("    To file: {0}", this.DestinationFilePath));
						this.Log("    Progress: ");
						const int BufferSize = 1024 * 10;
						var buffer = new byte[BufferSize];
						int totalBytesRead = 0;
						for (var readC = source.Read(buffer, 0, BufferSize); readC > 0; readC = source.Read(buffer, 0, BufferSize))
						{
							totalBytesRead += readC;
							// ContentLength is -1 when the server sends no length, so only a
							// positive total gives a percentage, e.g. 5120 of 10240 bytes reports
							// 50.
							if (totalBytes > 0)
							{
								ConnectionLookup.Action_SetCurrentActionProgress(this, (int)(totalBytesRead / (double)totalBytes * 100));
							}

							try
							{
								// Checked before each buffer is written, so a stop leaves the file
								// holding only the chunks written before it.
								this.CheckForStop();
							}
							catch (ActionStopException)
							{
								// Aborting the request closes the connection at once instead of
								// draining the rest of the response.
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
				// The response is disposed in every case, including a stop or a read or write
				// failure.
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
			// The first page added here becomes the one selected when the settings open; the
			// second is appended after it.
			currentIndex = list.Count - 1;
			list.Add(new HttpDownloadSettingsControl());
		}
	}
}
