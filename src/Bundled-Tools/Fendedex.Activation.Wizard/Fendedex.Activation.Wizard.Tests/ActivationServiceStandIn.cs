using System;

namespace Fendedex.Activation.Wizard.Tests
{
	/// <summary>
	/// Runs the activation service stand-in, stubs/activation_service.py, on a free port for the tests
	/// </summary>
	public class ActivationServiceStandIn : IDisposable
	{
		private readonly System.Diagnostics.Process _service;

		public ActivationServiceStandIn()
		{
			int port = FreePort();
			string folder = AppDomain.CurrentDomain.BaseDirectory;

			// Walks up from the test output folder to the one holding stubs/activation_service.py,
			// since the script is started there by a relative path.
			while (!System.IO.File.Exists(System.IO.Path.Combine(folder, "stubs", "activation_service.py")))
			{
				folder = System.IO.Path.GetDirectoryName(folder.TrimEnd(System.IO.Path.DirectorySeparatorChar));
			}

			this._service = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("python3", string.Format("stubs/activation_service.py {0}", port))
			{
				UseShellExecute = false,
				WorkingDirectory = folder,
			});
			this.Url = string.Format("http://localhost:{0}/ActivationService/service.asmx", port);

			// Retries the connection every 100 ms; after 10 seconds, or once the script has
			// exited, the SocketException leaves the constructor.
			for (DateTime end = DateTime.Now.AddSeconds(10); ; System.Threading.Thread.Sleep(100))
			{
				try
				{
					new System.Net.Sockets.TcpClient("localhost", port).Close();
					return;
				}
				catch (System.Net.Sockets.SocketException) when (DateTime.Now < end && !this._service.HasExited)
				{
				}
			}
		}

		/// <summary>
		/// The activation URL of the running stand-in
		/// </summary>
		public string Url { get; }

		/// <summary>
		/// A port of this machine on which nothing listens
		/// </summary>
		public static int FreePort()
		{
			// Port 0 lets the system pick an unused port, which is released again before it is
			// returned.
			System.Net.Sockets.TcpListener listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
			listener.Start();
			int port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return port;
		}

		public void Dispose()
		{
			this._service.Kill();
			this._service.Dispose();
		}
	}
}
