// Stand-in for the product's licence service, whose address was a hidden string. A tiny HTTP server
// bound to 127.0.0.1 that ALWAYS REFUSES: every request (activation, checks, renewals) is answered
// 403 Forbidden with no licence. The licence store finds it through
// the environment variable WELLENOR_LICENSE_SERVICE (ComRegistryStore.ServiceUrlVariable), e.g.
//   mono LicenceServer.exe 8765   ->  WELLENOR_LICENSE_SERVICE=http://127.0.0.1:8765/
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace WelleNor.Stubs.LicenceServer
{
	/// <summary>
	/// A licence service on loopback that refuses everything.
	/// </summary>
	public sealed class RefusingLicenceServer : IDisposable
	{
		private readonly HttpListener listener = new HttpListener();

		private readonly Thread thread;

		/// <summary>
		/// Listens on the given port of 127.0.0.1; port 0 takes a free one.
		/// </summary>
		public RefusingLicenceServer(int port = 0)
		{
			if (port == 0)
				port = FreePort();
			BaseAddress = "http://" + IPAddress.Loopback + ":" + port + "/";
			listener.Prefixes.Add(BaseAddress);
			listener.Start();
			thread = new Thread(Serve);
			thread.IsBackground = true;
			thread.Start();
		}

		/// <summary>
		/// The address to give the store, ending in '/'.
		/// </summary>
		public string BaseAddress { get; private set; }

		private static int FreePort()
		{
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			return port;
		}

		private void Serve()
		{
			while (listener.IsListening)
			{
				HttpListenerContext context;
				try
				{
					context = listener.GetContext();
				}
				catch
				{
					return;
				}

				using (StreamReader reader = new StreamReader(context.Request.InputStream))
				{
					reader.ReadToEnd();
				}

				context.Response.StatusCode = (int)HttpStatusCode.Forbidden;
				context.Response.ContentLength64 = 0;
				context.Response.Close();
			}
		}

		public void Dispose()
		{
			listener.Close();
		}

		/// <summary>
		/// Runs the server until Enter is pressed: LicenceServer.exe [port].
		/// </summary>
		public static int Main(string[] args)
		{
			int port = args.Length > 0 ? int.Parse(args[0]) : 0;
			using (RefusingLicenceServer server = new RefusingLicenceServer(port))
			{
				Console.WriteLine(server.BaseAddress);
				Console.ReadLine();
			}
			return 0;
		}
	}
}
