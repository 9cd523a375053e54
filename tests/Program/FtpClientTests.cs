/*
 * Starts a pyftpdlib FTP server on a free loopback port over a fresh temp folder, and checks that
 * FTPClient reads multi-line replies in full against a scripted socket server. The fixture's
 * constructor launches python3, collects its stderr into log, and polls the port until a
 * connection succeeds. Dispose kills the process and deletes the folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using EvreRa.AchWizard;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Debian's pyftpdlib (python3-pyftpdlib) on a free 127.0.0.1 port, sharing a temp folder
	/// with a "sub" folder in it, for user "user" with password "pass".
	/// </summary>
	public class FtpServerFixture : IDisposable
	{
		public readonly string Root = Path.Combine(Path.GetTempPath(), "ftp" + Guid.NewGuid().ToString("N"));
		/// <summary>
		/// Field initializers run before the constructor body, so Port is already chosen when the
		/// command line below is built.
		/// </summary>
		public readonly int Port = FreePort();
		private Process server;
		private StringBuilder log = new StringBuilder();

		public FtpServerFixture()
		{
			Directory.CreateDirectory(Path.Combine(Root, "sub"));
			ProcessStartInfo info = new ProcessStartInfo("/usr/bin/python3", String.Format("-m pyftpdlib -i 127.0.0.1 -p {0} -w -d \"{1}\" -u user -P pass", Port, Root));
			info.UseShellExecute = false;
			info.RedirectStandardError = true;
			server = Process.Start(info);
			// The handler is attached before BeginErrorReadLine so that no stderr line is missed,
			// and the startup error message can quote them.
			server.ErrorDataReceived += (s, e) => { lock (log) log.AppendLine(e.Data); };
			server.BeginErrorReadLine();
			// Tries to connect every 100 ms. It gives up once the process has exited or after 100
			// tries, about ten seconds.
			for (int i = 0; ; i++)
			{
				if (server.HasExited || i == 100)
					throw new Exception("pyftpdlib did not start (apt-get install python3-pyftpdlib): " + log);
				try
				{
					new TcpClient("127.0.0.1", Port).Close();
					return;
				}
				catch (SocketException)
				{
					Thread.Sleep(100);
				}
			}
		}

		public static int FreePort()
		{
			// Binding to port 0 lets the system pick an unused port, which is read back and then
			// released for the server to bind.
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return port;
		}

		public void Dispose()
		{
			server.Kill();
			server.WaitForExit();
			Directory.Delete(Root, true);
		}
	}

	public class FtpClientTests
	{
		[Fact]
		public void MultiLineRepliesAreReadWhole()
		{
			// A scripted server: a multi-line greeting with a line that only looks like an end,
			// then a multi-line refusal of USER.
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			Thread script = new Thread(() =>
			{
				using (Socket s = listener.AcceptSocket())
				{
					// The second line starts with a space, so it does not end the reply even
					// though it contains "220 ". Only "220 Ready" ends the greeting.
					s.Send(Encoding.ASCII.GetBytes("220-Welcome\r\n 220 not the end\r\n220 Ready\r\n"));
					s.Receive(new byte[100]);
					s.Send(Encoding.ASCII.GetBytes("530-Not today\r\n530 Goodbye\r\n"));
				}
			});
			script.Start();
			FTPException e = Assert.Throws<FTPException>(() => new FTPClient("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port).Login("u", "p"));
			script.Join();
			listener.Stop();
			Assert.Equal(530, e.ReplyCode);
			// The expected message keeps the code once and joins the reply's lines with newlines,
			// with their code prefixes removed.
			Assert.Equal("530 Not today\nGoodbye", e.Message);
		}
	}
}
